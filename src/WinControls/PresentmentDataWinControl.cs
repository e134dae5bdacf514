/*
 * Shows presentment records in a read-only banded grid and binds it to a view model, exposing
 * properties that build the related forms. The view model is accepted once through the ViewModel
 * setter and passed to both the grid and the bar manager; the designer half's Dispose also
 * disposes it.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout.Utils;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.AdministrativeViolation.Views;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.GISGMP.WinForms;
    using IS.DaldeNia.UI.NSI.WinForms;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using IS.DaldeNia.UI.Common.WinControls;
    using IS.DaldeNia.UI.AdministrativeViolation.WinForms;

    public partial class PresentmentDataWinControl : FakePresentmentDataWinControl, IPresentmentDataView
    {
        private PresentmentDataViewModel _viewModel;

        public PresentmentDataWinControl()
        {
            InitializeComponent();
        }

        protected override string Text
        {
            get { return "Операции Представления"; }
        }

        public PresentmentDataViewModel ViewModel
        {
            set
            {
                // Only the first non-null value takes effect; null or later values are ignored, so
                // the grid and toolbar keep one view model.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;

                    // The grid and the bar manager share this one view model instance.
                    gcData.ViewModel = _viewModel;
                    bmData.ViewModel = _viewModel;
                }
            }
        }

        IExecutableForm<Presentment> IDataView<Presentment>.EditForm
        {
            // Each read builds a new form instance rather than reusing one.
            get { return new PresentmentEditWinForm(); }
        }

        public IExecutableDataForm<AdministrativeViolationView> SelectedAdministrativeViolationDataForm
        {
            get { return new SelectedAdministrativeViolationDataWinForm(); }
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataForm
        {
            get { return new SelectedPersonDataWinForm(); }
        }

        private void gvData_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative row handles are skipped, so only data rows are read as PresentmentView.
            if (e.RowHandle > -1)
            {
                var entity = (PresentmentView)gvData.GetRow(e.RowHandle);
            }
        }


        public IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm
        {
            get { return new GISGMPChargeOnAdministrativeViolationDataWinForm(); }
        }
    }
}
