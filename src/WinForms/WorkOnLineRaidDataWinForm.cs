/*
 * Lists raid rows in a read-only grid whose view model comes from the CreateDataViewModel
 * override, which the base form calls with an execute type. The override builds the view model
 * with this form as its view, gives that one instance to the grid, keeps it in a field and returns
 * it to the base. EditForm supplies the edit dialog.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    #region

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels;

    #endregion

    /// <summary>
    /// Форма "Поиск рейда" (выбор рейда для работы на линии)
    /// </summary>
    public partial class WorkOnLineRaidDataWinForm : FakeWorkOnLineRaidDataWinForm, IDataView<WorkOnLineRaid>
    {
        #region Fields

        /// <summary>
        /// <see cref="WorkOnLineRaidDataViewModel"/>
        /// </summary>
        private WorkOnLineRaidDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        public WorkOnLineRaidDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="WorkOnLineRaidDataWinForm"/>
        /// </summary>
        protected override IAbstractDataViewModel<WorkOnLineRaidView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new WorkOnLineRaidDataViewModel(executeType, this);
            // The grid and the base form hold this same instance, so state set through either is
            // seen by both.
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования рейда
        /// </summary>
        public IExecutableForm<WorkOnLineRaid> EditForm
        {
            get
            {
                // Each read builds a new form, so two reads yield two separate instances.
                return new WorkOnLineRaidEditWinForm();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion // Constructors and Destructors
    }
}
