/*
 * Edits the attraction record of an admonishment. The constructor marks the required editors, and
 * CreateEditViewModel builds the view model and points the designer's four binding sources at its
 * data. The owner button passes the click to the view model's SelectOwner. Two lookup handlers
 * render each potential biomechanical risk as "code – title", both in the closed editor and in the
 * drop-down's CustomTitle column, which has no data field of its own.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    ///  Форма редактирования сведений об аттракционе, при эксплуатации которого допущено нарушение
    /// </summary>
    public partial class AdministrativeAdmonishmentAttractionEditWinForm : FakeAdministrativeAdmonishmentAttractionEditWinForm, IAdministrativeAdmonishmentAttractionEditView
    {
        public AdministrativeAdmonishmentAttractionEditWinForm()
        {
            InitializeComponent();
            // These calls run after InitializeComponent, because the controls must already exist
            // to be marked.
            MdiManager.SetMandatory(attractionMarkControl);
            MdiManager.SetMandatory(seIssueYear);
            MdiManager.SetMandatory(teFactoryNumber);
            MdiManager.SetMandatory(teRegistrationNumber);
            MdiManager.SetMandatory(attractionInstallationPosition);
            MdiManager.SetMandatory(edPotentialBiomechRisk);
            MdiManager.SetMandatory(teIspectorateName);
            MdiManager.SetMandatory(teAdministrativeAdmonishmentViolation);
        }

        protected override IAbstractEditViewModel<AdmonishmentObjectViolation> CreateEditViewModel(
            ExecuteType executeType,
            AdmonishmentObjectViolation item, object[] properties)
        {
            var viewModel = new AdministrativeAdmonishmentAttractionEditViewModel(executeType, item, this);

            // The designer typed each binding source only with a class. These assignments bind the
            // real instances, so the editors show and write this item's values.
            viewModelBindingSource.DataSource = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            AdministrativeAdmonishmentViolationListBindingSource.DataSource = viewModel.ViolationList;
            potentialBiomechRiskBindingSource.DataSource = viewModel.PBMRiskList;

            // The button bar gets the same binding source as the fields, so it sees the same view
            // model state.
            editFormButtonsControl.ViewModel = viewModel;
            editFormButtonsControl.ViewModelBindingSource = viewModelBindingSource;
            editFormButtonsControl.HidePayments(true);
            return viewModel;
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
        {
            // A new selection form is returned on every read.
            get { return new SelectedPersonDataWinForm(); }
        }

        private void beOwnerAttraction_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // _viewModel stays null until the edit view model has been created, so an early click
            // does nothing.
            if (_viewModel != null)
            {
                (_viewModel as AdministrativeAdmonishmentAttractionEditViewModel).SelectOwner();
            }
        }

        private void edPotentialBiomechRisk_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // An ItemIndex of -1 means no row matches the bound Id, so the empty NullText stays.
            if (edPotentialBiomechRisk.ItemIndex == -1)
            {
                return;
            }

            var title = (edPotentialBiomechRisk.GetColumnValue("Title")?.ToString()) ?? string.Empty;
            var code = (edPotentialBiomechRisk.GetColumnValue("Code")?.ToString()) ?? string.Empty;

            // The default text is replaced if either part has a value. Code "A" with an empty
            // title gives "A – ".
            if (!string.IsNullOrEmpty(title) || !string.IsNullOrEmpty(code))
            {
                e.DisplayText = string.Format(potentialRiskCustomTextFormat, code, title);
            }
        }

        private void edPotentialBiomechRisk_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            // CustomTitle is not a data field, so its value is built here for each row.
            if (e.FieldName == "CustomTitle")
            {
                var title = (edPotentialBiomechRisk.Properties.GetDataSourceValue("Title", e.RecordIndex)?.ToString()) ?? string.Empty;
                var code = (edPotentialBiomechRisk.Properties.GetDataSourceValue("Code", e.RecordIndex)?.ToString()) ?? string.Empty;
                e.Value = string.Format(potentialRiskCustomTextFormat, code, title);
            }
        }
    }
}
