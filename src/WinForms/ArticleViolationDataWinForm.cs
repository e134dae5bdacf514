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
    /// Справочник статей КоАП.
    /// </summary>
    public partial class ArticleViolationDataWinForm : FakeArticleViolationDataWinForm, IDataView<ArticleViolations>
    {
        #region Fields

        /// <summary>
        /// <see cref="ArticleViolationDataViewModel"/>
        /// </summary>
        private ArticleViolationDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="ArticleViolationDataWinForm"/>
        /// </summary>
        public ArticleViolationDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="ArticleViolationDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="ArticleViolationDataViewModel"/></returns>
        protected override IAbstractDataViewModel<ArticleViolations> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new ArticleViolationDataViewModel(executeType, this);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<ArticleViolations> EditForm
        {
            get
            {
                return new ArticleViolationEditWinForm();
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
