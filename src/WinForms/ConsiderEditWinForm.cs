/*
 * Edit form for one Consider record: the constructor builds the controls, then CreateEditViewModel
 * wraps the item in a view model, gives it to the button bar and binds the text editor to its
 * Model.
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
    /// Форма редактирования шаблона обстоятельств, установленных при рассмотрении дела.
    /// </summary>
    public partial class ConsiderEditWinForm : FakeConsiderEditWinForm
    {
        public ConsiderEditWinForm()
        {
            this.InitializeComponent();
            MdiManager.SetMandatory(meFulText);
        }

        protected override IAbstractEditViewModel<Consider> CreateEditViewModel(ExecuteType executeType, Consider item, params object[] properties)
        {
            var viewModel = new ConsiderEditViewModel(executeType, item, this);
            _viewModel = viewModel;

            editFormButtonsControl1.ViewModel = viewModel;
            // The designer binds meFulText to FulText with OnPropertyChanged, so typing updates
            // this model at once.
            modelBindingSource.DataSource = viewModel.Model;

            // In read-only mode only the editor area is disabled; the button bar sits outside
            // layoutControl1 and stays usable.
            layoutControl1.Enabled = !_viewModel.IsReadOnly;

            return viewModel;
        }
    }
}
