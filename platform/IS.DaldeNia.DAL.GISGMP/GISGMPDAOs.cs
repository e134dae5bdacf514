/*
 * Reconciles a protocol's fine charges with the payments GIS GMP reports, storing both a GIS GMP
 * payment record and a payment document for the protocol. Both public CheckGisgmpPayment overloads
 * lead into Check, which goes from the protocol's decision to its charges (through
 * GISGMPChargeDAO) and then to the payments GisGmpServer returns for each bill id. New and already
 * known records are counted into a CheckResult shared across all charges. Changes are saved after
 * each payment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>Итог проверки оплаты в ГИС ГМП: сколько платежей ГИС ГМП и платежей загружено и сколько уже было.</summary>
    public class CheckResult
    {
        /// <summary>
        /// Each counter stays null until Check counts one payment of its kind, so null here means
        /// none were counted.
        /// </summary>
        public int? CreatedGisgmpPayment { get; set; }
        public int? AlreadyExistsGisgmpPayment { get; set; }
        public int? CreatedPayment { get; set; }
        public int? AlreadyExistsPayment { get; set; }
    }

    /// <summary>Начисления ГИС ГМП (строка начисления связана с документом полем "Operation_Id").</summary>
    public class GISGMPChargeDAO : BaseDAO<GISGMPCharge>
    {
        public GISGMPChargeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<GISGMPCharge> GetByOperation(long operationId)
        {
            return Query.Where(x => x.Operation_Id == operationId).ToList();
        }
    }

    /// <summary>Платежи ГИС ГМП; проверка оплаты обращается к ГИС ГМП (stubs/GisGmp).</summary>
    public class GISGMPPaymentDAO : BaseDAO<GISGMPPayment>
    {
        public GISGMPPaymentDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<GISGMPPayment> GetPaymentsBySupplierBillId(string supplierBillId)
        {
            // Matches SupplierBillID exactly; Check uses the result to spot payments it already
            // holds by PaymentId.
            return Query.Where(x => x.SupplierBillID == supplierBillId).ToList();
        }

        public int CheckGisgmpPayment(AdministrativeViolationView violation, long inspectorId, ref CheckResult checkResult, string versionSmev)
        {
            // A null checkResult is replaced by a new one that the caller gets back through ref;
            // an existing one keeps adding onto its counters. A null violation passes id 0 to
            // Check.
            return Check(violation == null ? 0 : violation.Id, inspectorId, checkResult ?? (checkResult = new CheckResult()));
        }

        public int CheckGisgmpPayment(AdministrativeViolationView violation, long? inspectorId, out CheckResult checkResult, string exportType)
        {
            checkResult = new CheckResult();
            // Always starts from a new CheckResult; a null inspectorId falls back to
            // Current.Inspector_Id.
            return Check(violation == null ? 0 : violation.Id, inspectorId ?? Current.Inspector_Id, checkResult);
        }

        /// <summary>
        /// Запрашивает в ГИС ГМП платежи по начислениям протокола и загружает новые.
        /// Коды: 21 - проверено (итог в checkResult), 4 - нет постановления, 5 - нет начисления, 10 - платёж не найден, 19 - сумма штрафа 0.
        /// </summary>
        private int Check(long violationId, long inspectorId, CheckResult result)
        {
            var violation = UnitOfWork.Find<Core.Data.AdministrativeViolation>(violationId);
            var decision = violation == null ? null : violation.AdministrationViolationDecision;
            // Codes are checked in order, so a protocol with no decision returns 4 and never
            // reaches the zero-fine test.
            if (decision == null) return 4;
            // A null FineSum counts as 0 and returns 19.
            if ((decision.FineSum ?? 0) == 0) return 19;
            // Charges are found by Operation_Id equal to the protocol id; if there are none the
            // result is 5.
            var charges = new GISGMPChargeDAO(UnitOfWork).GetByOperation(violationId);
            if (charges.Count == 0) return 5;
            var found = 0;
            foreach (var charge in charges)
            {
                var billId = charge.BillSupplierBillID;
                // Charges with no bill id are skipped; if all are skipped, found stays 0 and the
                // result is 10.
                if (string.IsNullOrEmpty(billId)) continue;
                // Known payments for this bill are read once, before the server is asked.
                var known = GetPaymentsBySupplierBillId(billId);
                foreach (var p in GisGmp.GisGmpServer.Current.GetPayments(billId))
                {
                    // found counts every payment the server returns, new or already known, so
                    // running the check again on fully loaded payments still returns 21.
                    found++;
                    if (known.Any(x => x.PaymentId == p.PaymentId))
                        result.AlreadyExistsGisgmpPayment = (result.AlreadyExistsGisgmpPayment ?? 0) + 1;
                    else
                    {
                        // Inspector_Id stores the inspector who ran the check.
                        UnitOfWork.Add(new GISGMPPayment
                        {
                            SupplierBillID = billId, PaymentId = p.PaymentId, Money = p.Amount,
                            PaymentDate = p.PaymentDate, KBK = p.KBK, Inspector_Id = inspectorId
                        });
                        result.CreatedGisgmpPayment = (result.CreatedGisgmpPayment ?? 0) + 1;
                    }
                    // платёж эксперта (документ оплаты протокола): по нему протокол считается оплаченным
                    if (UnitOfWork.DbSet<PaymentDocument>().Any(x => x.Operation_Id == violationId && x.Number == p.PaymentId))
                        result.AlreadyExistsPayment = (result.AlreadyExistsPayment ?? 0) + 1;
                    else
                    {
                        // The payment document takes the protocol's person and inspectorate;
                        // violation is not null here because the decision was reached through it.
                        UnitOfWork.Add(new PaymentDocument
                        {
                            Person_Id = violation.Person_Id, Operation_Id = violationId, Inspectorate_Id = violation.Inspectorate_Id,
                            Number = p.PaymentId, PaymentDate = p.PaymentDate, Sum = p.Amount, KBK = p.KBK
                        });
                        result.CreatedPayment = (result.CreatedPayment ?? 0) + 1;
                        // Only a newly created payment document sets the decision's
                        // PerfomanceDate, so with several new payments the last one handled wins:
                        // payments dated the 5th and then the 3rd leave the 3rd.
                        decision.PerfomanceDate = p.PaymentDate;
                    }
                    // Each payment is saved before the next one is handled, so a later failure
                    // does not undo the earlier ones.
                    UnitOfWork.SaveChanges();
                }
            }
            // 21 means the server returned at least one payment for some bill; 10 means it
            // returned none for any bill.
            return found == 0 ? 10 : 21;
        }
    }
}
