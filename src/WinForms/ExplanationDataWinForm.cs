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
    /// Справочник шаблонов объяснений нарушителя.
    /// </summary>
    public partial class ExplanationDataWinForm : FakeExplanationDataWinForm, IDataView<Explanation>
    {
        #region Fields

        /// <summary>
        /// <see cref="ExplanationDataViewModel"/>
        /// </summary>
        private ExplanationDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="ExplanationDataWinForm"/>
        /// </summary>
        public ExplanationDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="ExplanationDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="ExplanationDataViewModel"/></returns>
        protected override IAbstractDataViewModel<Explanation> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new ExplanationDataViewModel(executeType, this);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<Explanation> EditForm
        {
            get
            {
                return new ExplanationEditWinForm();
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
