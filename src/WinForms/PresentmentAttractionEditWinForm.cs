/*
 * Edits a PresentmentObjectViolation's attraction details. The constructor marks the required
 * editors for MdiManager highlighting. CreateEditViewModel then builds the view model and points
 * the four binding sources at it, its Model and its two lookup lists. The remaining handlers open
 * owner selection and show each potential biomechanical risk row as code and title joined by one
 * shared format.
 */
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Attraction.WinControls;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class PresentmentAttractionEditWinForm : FakePresentmentAttractionEditWinForm, IPresentmentAttractionEditView
    {
        /// <summary>
        /// Used by both risk handlers, so the dropdown column and the closed editor's text match;
        /// Code "A" and Title "B" give "A – B".
        /// </summary>
        private string potentialRiskCustomTextFormat = "{0} – {1}";

        public PresentmentAttractionEditWinForm()
        {
            InitializeComponent();
            //связка с mdi_manager чтобы подсвечивались обязательные поля
            MdiManager.SetMandatory(attractionMarkControl);
            MdiManager.SetMandatory(seIssueYear);
            MdiManager.SetMandatory(teFactoryNumber);
            MdiManager.SetMandatory(teRegistrationNumber);
            MdiManager.SetMandatory(attractionInstallationPosition);

            MdiManager.SetMandatory(edPotentialBiomechRisk);
            MdiManager.SetMandatory(teIspectorateName);
            MdiManager.SetMandatory(tePresentmentViolation);
        }

        /// <summary>
        /// The binding sources hold only design-time types until this runs, so the editors bind to
        /// live data only after these assignments. The buttons control is given the same view model
        /// and binding source.
        /// </summary>
        protected override IAbstractEditViewModel<PresentmentObjectViolation> CreateEditViewModel(ExecuteType executeType, PresentmentObjectViolation item, object[] properties)
        {
            var vm = new PresentmentAttractionEditViewModel(executeType, item, this);

            viewModelBindingSource.DataSource = vm;
            modelBindingSource.DataSource = vm.Model;
            presentmentViolationListBindingSource.DataSource = vm.ViolationList;
            potentialBiomechRiskBindingSource.DataSource = vm.PBMRiskList;

            editFormButtonsControl.ViewModel = vm;
            editFormButtonsControl.ViewModelBindingSource = viewModelBindingSource;
            editFormButtonsControl.HidePayments(true);

            return vm;
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
        {
            get { return new SelectedPersonDataWinForm(); }
        }


        private void beOwnerAttraction_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Before a view model exists the button click does nothing.
            if (_viewModel != null)
            {
                (_viewModel as PresentmentAttractionEditViewModel).SelectOwner();
            }
        }

        private void edPotentialBiomechRisk_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // ItemIndex -1 means no list row matches the current value, so the default text, empty
            // because NullText is "", is kept.
            if (edPotentialBiomechRisk.ItemIndex == -1) return;
            string title = edPotentialBiomechRisk.GetColumnValue("Title")?.ToString() ?? string.Empty;
            string code = edPotentialBiomechRisk.GetColumnValue("Code")?.ToString() ?? string.Empty;
            // If both Code and Title are empty, the editor keeps its default display text instead
            // of showing a bare " – ".
            if (!string.IsNullOrEmpty(title) || !string.IsNullOrEmpty(code))
            {
                e.DisplayText = string.Format(potentialRiskCustomTextFormat, code, title);
            }
        }

        private void edPotentialBiomechRisk_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            // CustomTitle is the lookup column set up in the designer; its value is built here for
            // each row from that row's Title and Code.
            if (e.FieldName == "CustomTitle")
            {
                string title = edPotentialBiomechRisk.Properties.GetDataSourceValue("Title", e.RecordIndex)?.ToString() ?? string.Empty;
                string code = edPotentialBiomechRisk.Properties.GetDataSourceValue("Code", e.RecordIndex)?.ToString() ?? string.Empty;
                e.Value = string.Format(potentialRiskCustomTextFormat, code, title);
            }
        }
    }
}
