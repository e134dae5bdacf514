/*
 * Lets the user attach a GIS GMP charge to the fine of an administrative violation passed in the
 * call arguments. Execute finds the violation, fills the grid with charges not yet linked to any
 * operation and shows the form modally. The user then binds a listed charge, with the Select
 * button or a double click, or creates a new charge through the charge edit form. Both paths store
 * the outcome in _result and set DialogResult to OK. Only then does Execute hand _result to the
 * caller's callback.
 */
namespace IS.DaldeNia.UI.GISGMP.WinForms
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.GISGMP;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    #endregion

    /// <summary>
    /// Привязка начисления ГИС ГМП к штрафу по административному правонарушению (параметр - строка реестра
    /// правонарушений): выбор начисления, ещё не связанного с правонарушением, или создание нового начисления на сумму штрафа.
    /// </summary>
    public partial class GISGMPChargeOnAdministrativeViolationDataWinForm : AbstractWinForm, IExecutableDataForm<GISGMPChargeView>
    {
        #region Nested type: ChargeRow

        /// <summary>Строка списка начислений</summary>
        private class ChargeRow
        {
            public long Id { get; set; }
            public string BillSupplierBillID { get; set; }
            public DateTime? BillBillDate { get; set; }
            public decimal? Money { get; set; }
            public string BillBillFor { get; set; }
            public string PersonName { get; set; }
            public string State { get; set; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Violation the form was opened for. It is set at the start of each Execute call, and the
        /// button handlers read it without a null check.
        /// </summary>
        private AdministrativeViolationView _violation;

        /// <summary>
        /// Set by Bind or by the create callback; Execute reports success only when it is non-null.
        /// </summary>
        private GISGMPChargeView _result;

        #endregion

        #region Constructors

        public GISGMPChargeOnAdministrativeViolationDataWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableDataForm<GISGMPChargeView> Members

        /// <summary>
        /// The executeType argument is not used. The callback is skipped when the form was
        /// cancelled or no violation was passed.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<GISGMPChargeView> afterExecuteAction, params object[] properties)
        {
            if (ShowForViolation(properties) && afterExecuteAction != null)
            {
                afterExecuteAction(_result);
            }
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<GISGMPChargeView> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            if (ShowForViolation(properties) && afterExecuteAction != null)
            {
                afterExecuteAction(new List<GISGMPChargeView> { _result });
            }
        }

        #endregion

        #region Methods

        private bool ShowForViolation(object[] properties)
        {
            // Takes the first AdministrativeViolationView among the arguments and ignores
            // everything else; a null array counts as empty.
            _violation = (properties ?? new object[0]).OfType<AdministrativeViolationView>().FirstOrDefault();
            if (_violation == null)
            {
                ShowMessage("Не выбрано административное правонарушение.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            Text = "Начисление ГИС ГМП по постановлению " + _violation.PersonName;
            RefreshCharges();
            // The null check covers the form being closed with OK when neither bind path has set
            // _result.
            return ShowModal() == DialogResult.OK && _result != null;
        }

        /// <summary>Начисления, не связанные с правонарушением</summary>
        private void RefreshCharges()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var persons = new PersonDAO(unitOfWork);
                // Leaves out charges already tied to an operation and charges whose ChangeStatus
                // is "3". Each charge's person name is looked up through the same unit of work,
                // and ToList runs all of these lookups before that unit of work is disposed. The
                // newest bill date comes first.
                gcData.DataSource = new GISGMPChargeDAO(unitOfWork).GetAll()
                    .Where(x => x.Operation_Id == null && x.ChangeStatus != "3")
                    .Select(x =>
                    {
                        // A missing person leaves the name column empty rather than failing.
                        var person = persons.GetById(x.Person_Id);
                        return new ChargeRow
                        {
                            Id = x.Id,
                            BillSupplierBillID = x.BillSupplierBillID,
                            BillBillDate = x.BillBillDate,
                            Money = x.Money,
                            BillBillFor = x.BillBillFor,
                            PersonName = person == null ? null : person.Name,
                            State = x.IsSended ? "Отправлено" : "Не отправлено"
                        };
                    })
                    .OrderByDescending(x => x.BillBillDate)
                    .ToList();
            }
        }

        /// <summary>Связывает начисление с правонарушением</summary>
        private void Bind(long chargeId)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new GISGMPChargeDAO(unitOfWork);
                var charge = dao.GetById(chargeId);
                // The link is made by writing the violation Id into Operation_Id. That same field
                // is what drops the charge from the list built by RefreshCharges.
                charge.Operation_Id = _violation.Id;
                // A person already on the charge is kept; only an empty one takes the violation's
                // person.
                if (charge.Person_Id == null)
                {
                    charge.Person_Id = _violation.Person_Id;
                }
                dao.Save(charge);
                _result = new GISGMPChargeView
                {
                    Id = charge.Id,
                    AdministrativeViolation_Id = _violation.Id,
                    BillSupplierBillID = charge.BillSupplierBillID,
                    Money = charge.Money,
                    IsSended = charge.IsSended,
                    ChangeStatus = charge.ChangeStatus
                };
            }
            // Set after the save call has returned, so the dialog closes only after a completed
            // save.
            DialogResult = DialogResult.OK;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            var row = gvData.GetFocusedRow() as ChargeRow;
            if (row == null)
            {
                ShowMessage("Выберите начисление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // Compares nullable amounts. A charge of 500 against a fine of 1000, or an amount
            // missing on only one side, asks for confirmation. Equal amounts, or both missing,
            // bind at once.
            if (row.Money != _violation.FineSum
                && ShowMessage("Сумма начисления отличается от суммы штрафа. Привязать начисление?", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }
            Bind(row.Id);
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            if (gvData.GetFocusedRow() != null)
            {
                btnSelect_Click(sender, e);
            }
        }

        /// <summary>Новое начисление на сумму штрафа</summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The new charge is already linked to the violation through Operation_Id. It gets the
            // fine sum, or 0 when the fine is empty, and today's date.
            var charge = new GISGMPCharge
            {
                Person_Id = _violation.Person_Id,
                Money = _violation.FineSum ?? 0M,
                BillBillDate = DateTime.Today,
                BillBillFor = "Штраф по постановлению по делу об административном правонарушении",
                Operation_Id = _violation.Id
            };
            // КБК платежа по штрафу и ОКТМО постановления
            using (var unitOfWork = new UnitOfWork())
            {
                var paidAction = unitOfWork.DbSet<IS.DaldeNia.Platform.Core.Data.PaidAction>().FirstOrDefault(x => x.Operation_Id == _violation.Id);
                var paidActionType = paidAction == null || paidAction.PaidActionType_Id == null ? null : unitOfWork.DbSet<PaidActionType>().FirstOrDefault(x => x.Id == paidAction.PaidActionType_Id);
                // KBK comes from the payment record linked to the violation, falling back to that
                // payment type's KBK. With no payment record it stays null.
                charge.KBK = paidAction == null ? null : paidAction.KBK ?? (paidActionType == null ? null : paidActionType.KBK);
                var decision = unitOfWork.DbSet<AdministrationViolationDecision>().FirstOrDefault(x => x.Id == _violation.AdministrationViolationDecision_Id);
                charge.OKATO = decision == null ? null : decision.OkatoCode;
            }
            // The charge is saved only through the edit form. If that form closes without calling
            // back, this dialog stays open and _result is unchanged.
            new GISGMPChargeEditWinForm().Execute(ExecuteType.Add, null, item =>
            {
                _result = item;
                DialogResult = DialogResult.OK;
            }, charge);
        }

        #endregion
    }
}
