/*
 * WinForms control that lists a person's prescriptions in a read-only grid and serves as the
 * prescription data view for its view model. The view model is attached once through a write-only
 * property and handed on to the grid and the bar manager. Each form property builds a new form
 * instance on every read.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    /// <summary>
    /// Компонент данных "Операции Предписания" (в карточке лица)
    /// </summary>
    public partial class AdministrativePrescriptionDataWinControl : FakeAdministrativePrescriptionDataWinControl, IAdministrativePrescriptionDataView
    {
        #region Поля

        private AdministrativePrescriptionDataViewModel _viewModel;

        #endregion

        #region Конструктор

        public AdministrativePrescriptionDataWinControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация методов и свойств

        protected override string Text
        {
            get { return "Операции Предписания"; }
        }

        public AdministrativePrescriptionDataViewModel ViewModel
        {
            set
            {
                // Only the first non-null assignment takes effect. Later values, including null,
                // are ignored, so the grid and bar stay bound to the first view model.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;
                    gcData.ViewModel = value;
                    bmData.ViewModel = value;
                }
            }
        }

        /// <summary>
        /// Explicit implementation, so the edit form is reachable only through IDataView, and each
        /// access creates a new form.
        /// </summary>
        IExecutableForm<AdministrativePrescription> IDataView<AdministrativePrescription>.EditForm
        {
            get { return new WinForms.AdministrativePrescriptionEditWinForm(); }
        }

        public IExecutableForm<PersonPaymentView> PaymentDocumentEditForm
        {
            get { return new Payment.WinForms.PaymentDocumentEditWinForm(); }
        }

        public IExecutableDataForm<AdministrativeViolationView> SelectedAdministrativeViolationDataForm
        {
            get { return new WinForms.SelectedAdministrativeViolationDataWinForm(); }
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataForm
        {
            get { return new NSI.WinForms.SelectedPersonDataWinForm(); }
        }

        #endregion
    }
}
