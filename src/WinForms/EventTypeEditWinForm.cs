/*
 * Creates the edit view model for a work-on-line and raid event type and connects it to the form.
 * Only the name editor is marked mandatory. Unlike the template form, this form binds just the
 * model to its editors and gives the buttons control no view-model binding source.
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
    /// Форма редактирования типа мероприятия работы на линии и рейдов.
    /// </summary>
    public partial class EventTypeEditWinForm : FakeEventTypeEditWinForm
    {
        public EventTypeEditWinForm()
        {
            this.InitializeComponent();
            MdiManager.SetMandatory(teName);
        }

        protected override IAbstractEditViewModel<WorkOnLineRaidEventType> CreateEditViewModel(ExecuteType executeType, WorkOnLineRaidEventType item, params object[] properties)
        {
            var viewModel = new EventTypeEditViewModel(executeType, item, this);
            _viewModel = viewModel;

            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;

            // Read-only mode disables the name editor but not the docked buttons control.
            layoutControl1.Enabled = !_viewModel.IsReadOnly;

            return viewModel;
        }
    }
}
