/*
 * Data access for payment documents. One DAO filters stored payment documents by the operation
 * they pay. The other projects every payment document into a per-person payment view and looks up
 * the payer, optionally limited to one inspectorate.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>Платёжные документы.</summary>
    public class PaymentDocumentDAO : BaseDAO<PaymentDocument>
    {
        public PaymentDocumentDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Платёжные документы, которыми оплачен документ (операция).</summary>
        public List<PaymentDocument> GetOnOperation(long operationId)
        {
            // Returns an empty list, not null, when no payment document references the operation.
            return Query.Where(x => x.Operation_Id == operationId).ToList();
        }
    }

    /// <summary>Платежи лиц.</summary>
    public class PaymentDocumentViewDAO : BaseViewDAO<PersonPaymentView>
    {
        public PaymentDocumentViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<PersonPaymentView> Build()
        {
            // The whole table is read with ToList before projecting, so the mapping runs in
            // memory; the view's Id is the payment document's own Id.
            return UnitOfWork.DbSet<PaymentDocument>().ToList().Select(x => new PersonPaymentView
            {
                Id = x.Id, Person_Id = x.Person_Id, DatePay = x.PaymentDate, Sum = x.Sum, PaymentDocument = x.Number
            }).ToList();
        }

        /// <summary>Плательщик для платёжного документа: лицо по id (в инспекции, если она задана).</summary>
        public PersonView GetPerson(long personId, long? inspectorateId)
        {
            var p = new NSI.PersonViewDAO(UnitOfWork).GetById(personId);
            // A person found in a different inspectorate gives null; without an inspectorate
            // filter the found person, or null, is returned as is.
            return p == null || inspectorateId == null || p.Inspectorate_Id == inspectorateId ? p : null;
        }
    }
}
