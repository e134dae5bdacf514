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
    /// Справочник методов вручения предостережений.
    /// </summary>
    public partial class AdmonishmentDispatchMethodDataWinForm : FakeAdmonishmentDispatchMethodDataWinForm, IDataView<AdministrativeAdmonishmentDispatchMethod>
    {
        #region Fields

        /// <summary>
        /// <see cref="AdmonishmentDispatchMethodDataViewModel"/>
        /// </summary>
        private AdmonishmentDispatchMethodDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="AdmonishmentDispatchMethodDataWinForm"/>
        /// </summary>
        public AdmonishmentDispatchMethodDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="AdmonishmentDispatchMethodDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="AdmonishmentDispatchMethodDataViewModel"/></returns>
        protected override IAbstractDataViewModel<AdministrativeAdmonishmentDispatchMethod> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new AdmonishmentDispatchMethodDataViewModel(executeType, this, properties);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<AdministrativeAdmonishmentDispatchMethod> EditForm
        {
            get
            {
                return new AdmonishmentDispatchMethodEditWinForm();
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
