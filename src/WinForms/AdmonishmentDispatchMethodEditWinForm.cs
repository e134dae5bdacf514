/*
 * Edit form for one dispatch-method record. The designer binds the title text box and the method
 * memo to the view model's Title and Method, updating on each property change. CreateEditViewModel
 * supplies that view model and wires the bottom button strip to it.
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
    /// Форма редактирования метода вручения предостережения.
    /// </summary>
    public partial class AdmonishmentDispatchMethodEditWinForm : FakeAdmonishmentDispatchMethodEditWinForm
    {
        public AdmonishmentDispatchMethodEditWinForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because both editors are created there.
            MdiManager.SetMandatory(teTitle);
            MdiManager.SetMandatory(meMethod);
        }

        protected override IAbstractEditViewModel<AdministrativeAdmonishmentDispatchMethod> CreateEditViewModel(ExecuteType executeType, AdministrativeAdmonishmentDispatchMethod item, params object[] properties)
        {
            var viewModel = new AdmonishmentDispatchMethodEditViewModel(executeType, item, this, properties);
            _viewModel = viewModel;

            editFormButtonsControl1.ViewModel = viewModel;
            // Replacing the designer-time type with the live view model is what makes the Title
            // and Method bindings read and write real data.
            viewModelBindingSource.DataSource = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;

            // With a read-only view model the whole editor layout is disabled, while the docked
            // button strip sits outside it and stays enabled.
            layoutControl1.Enabled = !_viewModel.IsReadOnly;

            return viewModel;
        }
    }
}
