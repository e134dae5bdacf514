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
    /// The selected administrative violation data win form.
    /// </summary>
    public partial class SelectedAdministrativeViolationDataWinForm : FakeSelectedAdministrativeViolationDataWinForm, IDataView<AdministrativeViolation>
    {
        #region Fields

        /// <summary>
        /// <see cref="SelectedAdministrativeViolationDataViewModel"/>
        /// </summary>
        private SelectedAdministrativeViolationDataViewModel _viewModel;

        #endregion // Fields

        #region Constructors and Destructors

        /// <summary>
        /// <see cref="SelectedAdministrativeViolationDataWinForm"/> 
        /// </summary>
        public SelectedAdministrativeViolationDataWinForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать Model для контроллера <see cref="SelectedAdministrativeViolationDataWinForm"/>
        /// </summary>
        /// <param name="executeType">Тип формы, в которой выполняется контроллер.</param>
        /// <param name="properties">Дополнительные параметры, которые передаются в контроллер <see cref="SelectedAdministrativeViolationDataWinForm"/></param>
        /// <returns>
        /// <see cref="SelectedAdministrativeViolationDataViewModel"/>
        /// </returns>
        protected override IAbstractDataViewModel<AdministrativeViolationView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            this._viewModel = new SelectedAdministrativeViolationDataViewModel(executeType, this, properties);
            this.gcData.ViewModel = this._viewModel;
            return this._viewModel;
        }

        /// <summary>
        /// Gets the edit form.
        /// </summary>
        public IExecutableForm<AdministrativeViolation> EditForm
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Referenced from <see cref="T:System.ComponentModel.Component"/> and <see cref="T:System.Windows.Forms.Form"/>. 
        /// Releases the unmanaged resources used by the <see cref="SelectedAdministrativeViolationDataWinForm"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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
