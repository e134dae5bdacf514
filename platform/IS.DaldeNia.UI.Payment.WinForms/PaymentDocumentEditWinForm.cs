/*
 * Shows a payment document (fine payment) in a modal dialog for adding, editing or viewing.
 * Execute either loads the existing document by the item's Id or builds a new one from the passed
 * properties, and FillFromOperation prefills the KBK and the amount still owed. The document is
 * bound to the form, and the OK button validates it and saves it. One unit of work is opened in
 * Execute and shared by FillFromOperation and btnOk_Click, so saving happens while ShowModal is
 * still running inside that using block. After the dialog closes, a successful save is reported to
 * the callback as a new PersonPaymentView.
 */
namespace IS.DaldeNia.UI.Payment.WinForms
{
    #region

    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.AdministrativeViolation;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.Payment;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    using Current = IS.DaldeNia.Platform.DAL.Common.Current;

    #endregion

    /// <summary>
    /// Платёжный документ лица (оплата штрафа): номер документа, дата оплаты и сумма.
    /// Параметры: лицо (PersonPaymentView), вид документа, признак, Id операции, признак оплаты половины штрафа.
    /// Сохранённый документ передаётся вызывающему.
    /// </summary>
    public partial class PaymentDocumentEditWinForm : AbstractWinForm, IExecutableForm<PersonPaymentView>
    {
        #region Fields

        /// <summary>
        /// Created in Execute and disposed when the modal dialog returns. FillFromOperation and the
        /// OK handler only work while Execute's using block is still open.
        /// </summary>
        private UnitOfWork _unitOfWork;

        private PaymentDocument _document;

        /// <summary>
        /// Set only after a successful save. Execute checks it after the dialog closes to decide
        /// whether to call the callback.
        /// </summary>
        private bool _saved;

        /// <summary>Оплата половины суммы штрафа</summary>
        private bool _isHalfFine;

        #endregion

        #region Constructors

        public PaymentDocumentEditWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableForm<PersonPaymentView> Members

        public void Execute(ExecuteType executeType, PersonPaymentView item, AfterExecuteAction<PersonPaymentView> afterExecuteAction = null, params object[] properties)
        {
            // A null params array becomes an empty one, so the OfType and Length checks below
            // cannot throw.
            properties = properties ?? new object[0];
            using (_unitOfWork = new UnitOfWork())
            {
                var dao = new PaymentDocumentDAO(_unitOfWork);
                // Add mode or a null item skips the lookup. A GetById that returns null also leads
                // to the new-document branch.
                _document = item != null && executeType != ExecuteType.Add ? dao.GetById(item.Id) : null;
                if (_document == null)
                {
                    // The person is the first PersonPaymentView found in properties, otherwise the
                    // item itself. If neither exists, the first PersonView's Id is used.
                    var person = properties.OfType<PersonPaymentView>().FirstOrDefault() ?? item;
                    // The half-fine flag is read only from position 4, and only when it holds a
                    // boxed bool. For an existing document it stays false, so the plain title is
                    // shown.
                    _isHalfFine = properties.Length > 4 && properties[4] is bool && (bool)properties[4];
                    _document = new PaymentDocument
                    {
                        Person_Id = person != null ? person.Person_Id : properties.OfType<PersonView>().Select(x => (long?)x.Id).FirstOrDefault(),
                        Operation_Id = properties.OfType<long>().Cast<long?>().FirstOrDefault(),
                        Inspectorate_Id = Current.Inspectorate_Id,
                        PaymentDate = DateTime.Today
                    };
                    // Must follow the flag assignment above, because FillFromOperation halves the
                    // fine when _isHalfFine is set.
                    FillFromOperation(_document);
                }
                modelBindingSource.DataSource = _document;
                // The payer's name is looked up separately and shown in tePersonName. It is not a
                // field of the bound document.
                var payer = new PersonDAO(_unitOfWork).GetById(_document.Person_Id);
                tePersonName.EditValue = payer == null ? null : payer.Name;
                if (executeType == ExecuteType.View)
                {
                    SetReadOnly();
                }
                Text = _isHalfFine ? "Платёжный документ (половина суммы штрафа)" : "Платёжный документ";
                // Blocks until the dialog closes. The OK click saves during this call, while the
                // unit of work is still open.
                ShowModal();
            }
            // Runs after the unit of work has been disposed, so the callback gets only values
            // already held in _document.
            if (_saved && afterExecuteAction != null)
            {
                afterExecuteAction(new PersonPaymentView
                {
                    Id = _document.Id,
                    Person_Id = _document.Person_Id,
                    DatePay = _document.PaymentDate,
                    Sum = _document.Sum,
                    PaymentDocument = _document.Number
                });
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// КБК платежа операции и сумма к оплате: неоплаченный остаток штрафа (от половины штрафа - при оплате половины)
        /// </summary>
        private void FillFromOperation(PaymentDocument document)
        {
            // Without an operation, KBK and Sum keep their current values.
            if (document.Operation_Id == null)
            {
                return;
            }
            var violation = new AdministrativeViolationDAO(_unitOfWork).GetById(document.Operation_Id.Value);
            if (violation == null)
            {
                return;
            }
            // The KBK comes from the violation's first paid action. It is null when there is none.
            var paidAction = violation.PaidAction.FirstOrDefault();
            document.KBK = paidAction == null ? null : paidAction.KBK;
            var fine = violation.AdministrationViolationDecision == null ? null : violation.AdministrationViolationDecision.FineSum;
            if (fine == null)
            {
                return;
            }
            if (_isHalfFine)
            {
                // For example, a fine of 5000 becomes 2500.
                fine = fine / 2;
            }
            // Adds up every payment document already recorded on this operation, counting a null
            // sum as 0.
            decimal paid = new PaymentDocumentDAO(_unitOfWork).GetOnOperation(document.Operation_Id.Value).Sum(x => x.Sum ?? 0M);
            // The remainder is clamped at zero. With a fine of 2500 and 1000 paid, the sum is
            // 1500. With 3000 paid, it is 0, and the OK check rejects that until the user enters a
            // positive sum.
            document.Sum = Math.Max(0M, fine.Value - paid);
        }

        /// <summary>
        /// View mode makes the three editors read-only and hides the OK button's layout item, which
        /// removes the way to save.
        /// </summary>
        private void SetReadOnly()
        {
            teDocumentNumber.Properties.ReadOnly = true;
            deDatePay.Properties.ReadOnly = true;
            ceSum.Properties.ReadOnly = true;
            liBtnOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Pushes pending editor values into the bound _document before they are checked.
            Validate();
            // The checks run in order (number, then date, then sum). The first failure shows a
            // message and leaves the dialog open.
            if (string.IsNullOrWhiteSpace(_document.Number))
            {
                ShowMessage("Укажите номер платёжного документа.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (_document.PaymentDate == null)
            {
                ShowMessage("Укажите дату оплаты.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (_document.Sum == null || _document.Sum <= 0)
            {
                ShowMessage("Сумма оплаты должна быть больше нуля.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // If Save throws, the error text is shown, the dialog stays open and _saved remains
            // false.
            try
            {
                new PaymentDocumentDAO(_unitOfWork).Save(_document);
            }
            catch (Exception ex)
            {
                ShowMessage("Невозможно сохранить платёжный документ: " + ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            _saved = true;
            // Setting DialogResult closes the modal dialog and returns control to Execute.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
