/*
 * Edits a PrescriptionObjectViolation record that describes an attraction. The constructor builds
 * the controls and then marks the required editors. CreateEditViewModel builds the view model and
 * points the four binding sources at it, at its Model and at its two lists. It also hands the view
 * model to the button panel. The owner field's button passes the choice to the view model. The
 * risk lookup shows each entry as code and title through two handlers that share one format
 * string.
 */
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.NSI.ViewModels;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма ввода сведений об аттракционе для предписания.
    /// </summary>
    public partial class PrescriptionAttractionEditWinForm : FakePrescriptionAttractionEditWinForm, IS.DaldeNia.UI.AdministrativeViolation.Views.IPresentmentAttractionEditView
    {
        /// <summary>
        /// Создает форму. 
        /// </summary>
        public PrescriptionAttractionEditWinForm()
        {
            InitializeComponent();

            // These calls need the controls that InitializeComponent has just created, so they
            // must stay after it.
            MdiManager.SetMandatory(attractionMarkControl);
            MdiManager.SetMandatory(seIssueYear);
            MdiManager.SetMandatory(teFactoryNumber);
            MdiManager.SetMandatory(teRegistrationNumber);
            MdiManager.SetMandatory(attractionInstallationPosition);
            MdiManager.SetMandatory(edPotentialBiomechRisk);
            MdiManager.SetMandatory(teIspectorateName);
            MdiManager.SetMandatory(tePrescriptionViolation);
        }

        protected override IAbstractEditViewModel<PrescriptionObjectViolation> CreateEditViewModel(ExecuteType executeType, PrescriptionObjectViolation item, object[] properties)
        {
            var viewModel = new PrescriptionAttractionEditViewModel(executeType, item, this, properties);

            // At design time the binding sources only knew the types, so the editors show data
            // only once these real objects are assigned.
            viewModelBindingSource.DataSource = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            PrescriptionViolationListBindingSource.DataSource = viewModel.ViolationList;
            potentialBiomechRiskBindingSource.DataSource = viewModel.PBMRiskList;

            editFormButtonsControl.ViewModel = viewModel;
            editFormButtonsControl.ViewModelBindingSource = this.viewModelBindingSource;
            editFormButtonsControl.HidePayments(true);

            return viewModel;
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
        {
            // Each read returns a new form instance, so a caller never reuses an old one.
            get { return new SelectedPersonDataWinForm(); }
        }

        private void beOwnerAttraction_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clicking before a view model exists does nothing.
            if (_viewModel != null)
            {
                (_viewModel as PrescriptionAttractionEditViewModel).SelectOwner();
            }
        }

        #region Методы обработки событий компоненты edPotentialBiomechRisk

        /// <summary>
        /// Both handlers use this format: the code comes first, then the title, joined by an en
        /// dash.
        /// </summary>
        private string potentialRiskCustomTextFormat = "{0} – {1}";
        private void edPotentialBiomechRisk_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // An index of -1 means no row matches, so the editor keeps its default text.
            if (edPotentialBiomechRisk.ItemIndex == -1) return;

            string title = edPotentialBiomechRisk.GetColumnValue("Title")?.ToString() ?? string.Empty;
            string code = edPotentialBiomechRisk.GetColumnValue("Code")?.ToString() ?? string.Empty;

            // The default text is replaced unless both values are empty; code "A" and title "B"
            // give "A – B".
            if (!string.IsNullOrEmpty(title) || !string.IsNullOrEmpty(code))
            {
                e.DisplayText = string.Format(potentialRiskCustomTextFormat, code, title);
            }
        }

        private void edPotentialBiomechRisk_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            // The designer's only lookup column is CustomTitle. The event supplies its value for
            // each record, built from that record's Code and Title.
            if (e.FieldName == "CustomTitle")
            {
                string title = edPotentialBiomechRisk.Properties.GetDataSourceValue("Title", e.RecordIndex)?.ToString() ?? string.Empty;
                string code = edPotentialBiomechRisk.Properties.GetDataSourceValue("Code", e.RecordIndex)?.ToString() ?? string.Empty;
                e.Value = string.Format(potentialRiskCustomTextFormat, code, title);
            }
        }
        #endregion
    }
}
