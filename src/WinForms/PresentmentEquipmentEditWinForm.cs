/*
 * Edit form for one equipment record of a violation. The constructor builds the designer controls
 * and flags the required editors. CreateEditViewModel then creates the view model and points the
 * three binding sources and the button bar at it, so the designer bindings start reading and
 * writing live data. The owner field's button passes the choice to the view model.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.GISGMP.WinForms;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма редактирования АПК
    /// </summary>
#pragma warning disable 1591
    public partial class PresentmentEquipmentEditWinForm :FakePresentmentEquipmentEditWinForm,
        AdministrativeViolation.Views.IPresentmentEquipmentEditView
    {
        public PresentmentEquipmentEditWinForm()
        {
            InitializeComponent();
            MdiManager.SetMandatory(tePresentmentViolations);
            MdiManager.SetMandatory(teName);
            MdiManager.SetMandatory(teFactoryNumber);
            MdiManager.SetMandatory(teFactoryNumber);
            MdiManager.SetMandatory(equipmentMarkControl);
            MdiManager.SetMandatory(edInspectorateName);
        }

        protected override IAbstractEditViewModel<PresentmentObjectViolation> CreateEditViewModel(ExecuteType executeType, PresentmentObjectViolation item, object[] properties)
        {
            var viewModel = new AdministrativeViolation.ViewModels.PresentmentEquipmentEditViewModel(executeType, item, this);

            // The binding sources were designed against types only. Assigning instances here feeds
            // the view-model bindings (mark, violations text), the model field bindings, and the
            // checked combo's item list (Name shown, Id stored).
            viewModelBindingSource.DataSource = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            presentmentViolationListBindingSource.DataSource = viewModel.PresentmentViolationList;
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            editFormButtonsControl1.HidePayments(true);
            return viewModel;
        }

        private void beOwnerEquipment_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clicks before a view model is assigned do nothing.
            if (_viewModel == null) return;
            (_viewModel as AdministrativeViolation.ViewModels.PresentmentEquipmentEditViewModel).SelectOwner();
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
        {
            // Each read creates a new form.
            get { return new SelectedPersonDataWinForm(); }
        }
    }
#pragma warning restore 1591
}
