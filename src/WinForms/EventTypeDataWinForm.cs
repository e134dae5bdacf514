namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    #region

    using System.Windows.Forms;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels;

    #endregion

    /// <summary>
    /// Справочник типов мероприятий работы на линии и рейдов.
    /// </summary>
    public partial class EventTypeDataWinForm : FakeEventTypeDataWinForm, IDataView<WorkOnLineRaidEventType>
    {
        #region Fields

        /// <summary>
        /// <see cref="EventTypeDataViewModel"/>
        /// </summary>
        private EventTypeDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="EventTypeDataWinForm"/>
        /// </summary>
        public EventTypeDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="EventTypeDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="EventTypeDataViewModel"/></returns>
        protected override IAbstractDataViewModel<WorkOnLineRaidEventType> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new EventTypeDataViewModel(executeType, this);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<WorkOnLineRaidEventType> EditForm
        {
            get
            {
                return new EventTypeEditWinForm();
            }
        }

        /// <summary>
        /// Освобождает ресурсы формы.
        /// </summary>
        /// <param name="disposing">true, если освобождаются и управляемые ресурсы.</param>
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
