/*
 * Connects an admonishment data view model to this control's grid and bar manager, and supplies
 * the caption and the edit form. The control owns the view model: the designer-side Dispose casts
 * it to AbstractViewModel and disposes it.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;


namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    public partial class AdministrativeAdmonishmentDataWinControl : FakeAdministrativeAdmonishmentDataWinControl, IAdministrativeAdmonishmentDataView
    {
        #region fields

        private AdministrativeAdmonishmentDataViewModel _viewModel;

        
        #endregion

        #region ctor

        public AdministrativeAdmonishmentDataWinControl()
        {
            InitializeComponent();
        }

        #endregion

        #region IDataView<AdministrativeAdmonishment> Members

       

        protected override string Text
        {
            get { return "Операции Предостережение"; }
        }

        public AdministrativeAdmonishmentDataViewModel ViewModel
       {
           set
           {
               // Only the first non-null value is kept; later assignments, including null, are
               // ignored, so the grid and the toolbar keep sharing one view model.
               if (value != null && _viewModel == null)
               {
                   _viewModel = value;
                   gcData.ViewModel = value;
                   bmData.ViewModel = value;
               }
           }
       }

       IExecutableForm<AdministrativeAdmonishment> IDataView<AdministrativeAdmonishment>.EditForm
       {
           // Each access builds a new edit form rather than reusing one.
           get { return new AdministrativeAdmonishmentEditWinForm(); }
       }

       #endregion
       private void gvData_RowStyle(object sender, RowStyleEventArgs e)
       {
           // Negative handles denote non-data rows such as the auto-filter row, which have no
           // AdministrativeAdmonishmentView to cast.
           if (e.RowHandle > -1)
           {
               var gridView = (AdministrativeAdmonishmentView)gvData.GetRow(e.RowHandle);
           }

       }
    }
}
