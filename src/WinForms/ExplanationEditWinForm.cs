/*
 * Edits one explanation template: each view model created here is shared with the button bar, and
 * its Model is bound to the single memo field, which is disabled when the view model is read-only.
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
    /// Форма редактирования шаблона объяснения нарушителя.
    /// </summary>
    public partial class ExplanationEditWinForm : FakeExplanationEditWinForm
    {
        public ExplanationEditWinForm()
        {
            this.InitializeComponent();
            // Marks the memo as mandatory; this must follow InitializeComponent because meFullText
            // only exists after it.
            MdiManager.SetMandatory(meFullText);
        }

        protected override IAbstractEditViewModel<Explanation> CreateEditViewModel(ExecuteType executeType, Explanation item, params object[] properties)
        {
            var viewModel = new ExplanationEditViewModel(executeType, item, this);
            _viewModel = viewModel;

            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;

            // Disabling layoutControl1 locks the memo but not the buttons, which sit outside it.
            layoutControl1.Enabled = !_viewModel.IsReadOnly;

            return viewModel;
        }
    }
}
