/*
 * Builds the violation template edit form: the constructor marks three editors as mandatory, and
 * when the base form asks for an edit view model, this one is created and wired into the button
 * bar and the three binding sources.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма редактирования шаблона существа нарушения.
    /// </summary>
    public partial class ViolationTemplateEditWinForm : FakeViolationTemplateEditWinForm
    {
        public ViolationTemplateEditWinForm()
        {
            this.InitializeComponent();
            // These calls must come after InitializeComponent, which creates the editors.
            MdiManager.SetMandatory(leArticleViolations);
            MdiManager.SetMandatory(teName);
            MdiManager.SetMandatory(meTemplate);
        }

        protected override IAbstractEditViewModel<ViolationTemplate> CreateEditViewModel(ExecuteType executeType, ViolationTemplate item, params object[] properties)
        {
            var viewModel = new ViolationTemplateEditViewModel(executeType, item, this);
            _viewModel = viewModel;

            editFormButtonsControl1.ViewModel = viewModel;
            // Name and template editors bind to the model; the article lookup and norm checkbox
            // bind to the view model.
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            articleViolationsBindingSource.DataSource = viewModel.ListArticleViolations;

            // Only the editors are disabled; the button bar sits outside layoutControl1.
            layoutControl1.Enabled = !_viewModel.IsReadOnly;

            return viewModel;
        }
    }
}
