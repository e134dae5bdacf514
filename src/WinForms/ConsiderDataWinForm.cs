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
    /// Справочник шаблонов обстоятельств, установленных при рассмотрении дела.
    /// </summary>
    public partial class ConsiderDataWinForm : FakeConsiderDataWinForm, IDataView<Consider>
    {
        #region Fields

        /// <summary>
        /// <see cref="ConsiderDataViewModel"/>
        /// </summary>
        private ConsiderDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="ConsiderDataWinForm"/>
        /// </summary>
        public ConsiderDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="ConsiderDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="ConsiderDataViewModel"/></returns>
        protected override IAbstractDataViewModel<Consider> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new ConsiderDataViewModel(executeType, this);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<Consider> EditForm
        {
            get
            {
                return new ConsiderEditWinForm();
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
