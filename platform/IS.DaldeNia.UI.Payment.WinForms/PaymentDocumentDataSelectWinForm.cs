/*
 * Lists payment documents not yet linked to any operation, newest first, optionally limited to one
 * person, and returns the document the user picks. Both Execute overloads call ShowSelect, which
 * finds the person id, fills the grid with PersonPaymentView rows and runs the dialog;
 * btnSelect_Click, reached also by double-click, replaces _selected with the chosen row and closes
 * with OK.
 */
namespace IS.DaldeNia.UI.Payment.WinForms
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.Payment;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    #endregion

    /// <summary>
    /// Выбор платёжных документов, ещё не связанных с операцией (параметр - лицо: PersonPaymentView или Id лица,
    /// ограничивает список его документами). Выбранные документы передаются вызывающему.
    /// </summary>
    public partial class PaymentDocumentDataSelectWinForm : AbstractWinForm, IExecutableDataForm<PersonPaymentView>
    {
        #region Fields

        /// <summary>
        /// Starts empty so a cancelled dialog fails the Count check in ShowSelect; after a pick it
        /// holds exactly one row.
        /// </summary>
        private List<PersonPaymentView> _selected = new List<PersonPaymentView>();

        #endregion

        #region Constructors

        public PaymentDocumentDataSelectWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableDataForm<PersonPaymentView> Members

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<PersonPaymentView> afterExecuteAction, params object[] properties)
        {
            if (ShowSelect(properties) && afterExecuteAction != null)
            {
                _selected.ForEach(x => afterExecuteAction(x));
            }
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<PersonPaymentView> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            if (ShowSelect(properties) && afterExecuteAction != null)
            {
                afterExecuteAction(_selected);
            }
        }

        #endregion

        #region Methods

        private bool ShowSelect(object[] properties)
        {
            properties = properties ?? new object[0];
            // Person_Id of the first PersonPaymentView is taken; if there is none or it is null,
            // the first long parameter is used, and null means documents of all persons are
            // listed.
            long? personId = properties.OfType<PersonPaymentView>().Select(x => x.Person_Id).FirstOrDefault()
                             ?? properties.OfType<long>().Cast<long?>().FirstOrDefault();
            using (var unitOfWork = new UnitOfWork())
            {
                var persons = new PersonDAO(unitOfWork);
                // Display text is the number plus the person's text in brackets, e.g. Number "15"
                // for a person shown as "P" becomes "15 (P)"; documents without a person show the
                // bare number. GetById is called once per such row while the unit of work is open.
                gcData.DataSource = new PaymentDocumentDAO(unitOfWork).GetAll()
                    .Where(x => x.Operation_Id == null && (personId == null || x.Person_Id == personId))
                    .OrderByDescending(x => x.PaymentDate)
                    .Select(x => new PersonPaymentView
                    {
                        Id = x.Id,
                        Person_Id = x.Person_Id,
                        DatePay = x.PaymentDate,
                        Sum = x.Sum,
                        PaymentDocument = x.Number + (x.Person_Id == null ? string.Empty : " (" + Convert.ToString(persons.GetById(x.Person_Id.Value)) + ")")
                    })
                    .ToList();
            }
            // False on cancel or when nothing was selected, so no callback runs.
            return ShowModal() == DialogResult.OK && _selected.Count > 0;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            var row = gvData.GetFocusedRow() as PersonPaymentView;
            if (row == null)
            {
                // The dialog stays open until a row is focused or the user cancels.
                ShowMessage("Выберите платёжный документ.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            _selected = new List<PersonPaymentView> { row };
            DialogResult = DialogResult.OK;
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking with no focused row does nothing instead of showing the warning.
            if (gvData.GetFocusedRow() != null)
            {
                btnSelect_Click(sender, e);
            }
        }

        #endregion
    }
}
