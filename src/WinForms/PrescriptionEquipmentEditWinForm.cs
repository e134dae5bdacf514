/*
 * Edits the equipment data of a PrescriptionObjectViolation. CreateEditViewModel builds a
 * PrescriptionEquipmentEditViewModel and hands it, its Model and its ViolationList to the three
 * binding sources that the designer bound the editors to, so the fields show data only after that
 * call. The owner field's button calls the view model's SelectOwner. The view model can get a
 * person-selection form from this form through SelectedPersonDataWinForm.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.UI.Equipment.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class PrescriptionEquipmentEditWinForm : FakePrescriptionEquipmentEditWinForm, IPresentmentEquipmentEditView
    {
        public PrescriptionEquipmentEditWinForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the editors already exist when they are marked
            // mandatory.
            tePresentmentViolations.SetMandatory();
            teName.SetMandatory();
            teFactoryNumber.SetMandatory();
            teFactoryNumber.SetMandatory();
            equipmentMarkControl.SetMandatory();
            edInspectorateName.SetMandatory();
        }


        protected override IAbstractEditViewModel<PrescriptionObjectViolation> CreateEditViewModel(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType executeType, PrescriptionObjectViolation item, object[] properties)
        {
            var viewModel = new PrescriptionEquipmentEditViewModel(executeType, item, this, properties);
            // Assigning live objects replaces the design-time types, so the bound editors now read
            // and write this view model and its Model.
            viewModelBindingSource.DataSource = viewModel;

            modelBindingSource.DataSource = viewModel.Model;
            violationListBindingSource.DataSource = viewModel.ViolationList;

            // The buttons control gets both the view model and the binding source that wraps it.
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            editFormButtonsControl1.HidePayments(true);

            return viewModel;
        }
        private void beOwnerEquipment_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A click before CreateEditViewModel has run does nothing.
            if (_viewModel != null)
                (_viewModel as PrescriptionEquipmentEditViewModel).SelectOwner();
        }

        #region Implementation of IPresentmentEquipmentEditView

        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
        {
            // Each read creates a new form instance.
            get { return new SelectedPersonDataWinForm(); }
        }

        #endregion
    }
}
