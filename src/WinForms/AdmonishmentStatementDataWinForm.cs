namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    #region

    using System.Windows.Forms;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.Platform.DAL.Common;

    #endregion

    /// <summary>
    /// Справочник формулировок предостережений.
    /// </summary>
    public partial class AdmonishmentStatementDataWinForm : FakeAdmonishmentStatementDataWinForm, IDataView<AdministrativeAdmonishmentStatementTemplate>
    {
        #region Fields

        /// <summary>
        /// <see cref="AdmonishmentStatementDataViewModel"/>
        /// </summary>
        private AdmonishmentStatementDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="AdmonishmentStatementDataWinForm"/>
        /// </summary>
        public AdmonishmentStatementDataWinForm()
        {
            this.InitializeComponent();

            // Тип мероприятия, негативные последствия и способы решения ведутся только в регионе 38
            // (форма редактирования скрывает эти поля в остальных регионах).
            if (Current.RegionCode == 38)
            {
                this.colEventType.Visible = true;
                this.colNegativeConsequences.Visible = true;
                this.colSolutions.Visible = true;
            }
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="AdmonishmentStatementDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер</param>
        /// <returns><see cref="AdmonishmentStatementDataViewModel"/></returns>
        protected override IAbstractDataViewModel<AdministrativeAdmonishmentStatementTemplate> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new AdmonishmentStatementDataViewModel(executeType, this, properties);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Форма редактирования записи справочника.
        /// </summary>
        public IExecutableForm<AdministrativeAdmonishmentStatementTemplate> EditForm
        {
            get
            {
                return new AdmonishmentStatementEditWinForm();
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
