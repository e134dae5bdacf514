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
    /// Справочник шаблонов установленных обстоятельств постановления.
    /// </summary>
    public partial class EstablishedTemplateDataWinForm : FakeEstablishedTemplateDataWinForm, IDataView<EstablishedTemplate>
    {
        #region Fields

        /// <summary>
        /// <see cref="EstablishedTemplateDataViewModel"/>
        /// </summary>
        private EstablishedTemplateDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="EstablishedTemplateDataWinForm"/>
        /// </summary>
        public EstablishedTemplateDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="EstablishedTemplateDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="EstablishedTemplateDataViewModel"/></returns>
        protected override IAbstractDataViewModel<EstablishedTemplate> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new EstablishedTemplateDataViewModel(executeType, this);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<EstablishedTemplate> EditForm
        {
            get
            {
                return new EstablishedTemplateEditWinForm();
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
