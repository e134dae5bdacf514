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
    /// Справочник шаблонов существа нарушения.
    /// </summary>
    public partial class ViolationTemplateDataWinForm : FakeViolationTemplateDataWinForm, IDataView<ViolationTemplate>
    {
        #region Fields

        /// <summary>
        /// <see cref="ViolationTemplateDataViewModel"/>
        /// </summary>
        private ViolationTemplateDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="ViolationTemplateDataWinForm"/>
        /// </summary>
        public ViolationTemplateDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="ViolationTemplateDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="ViolationTemplateDataViewModel"/></returns>
        protected override IAbstractDataViewModel<ViolationTemplate> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new ViolationTemplateDataViewModel(executeType, this);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<ViolationTemplate> EditForm
        {
            get
            {
                return new ViolationTemplateEditWinForm();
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
