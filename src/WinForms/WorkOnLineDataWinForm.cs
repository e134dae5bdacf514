/*
 * Shows a register of WorkOnLine records in a grid. CreateDataViewModel builds a
 * WorkOnLineRegisterViewModel and binds it to both the grid and the binding source. The IDataView
 * EditForm property hands out an edit form, and the Refresh button runs the view model's refresh
 * command.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    ///<summary>
    /// Форма реестра работы на линии
    ///</summary>
    public partial class WorkOnLineDataWinForm : FakeWorkOnLineDataWinForm, IDataView<WorkOnLine>
    {
        #region Поля

        /// <summary>
        /// Null until CreateDataViewModel runs; btnRefresh_Click dereferences it with no check, so
        /// it needs this override to have run first.
        /// </summary>
        private WorkOnLineRegisterViewModel _viewModel;

        #endregion

        #region Конструктор

        public WorkOnLineDataWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация методов и свойств

        IExecutableForm<WorkOnLine> IDataView<WorkOnLine>.EditForm
        {
            // Every read builds a new edit form, so no form state is shared between two edits.
            get { return new WorkOnLineEditWinForm(); }
        }

        protected override IAbstractDataViewModel<WorkOnLineView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new WorkOnLineRegisterViewModel(this);
            gcData.ViewModel = _viewModel;
            viewModelBindingSource.DataSource = _viewModel;

            return _viewModel;
        }

        #endregion

        #region Обработчики событий

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _viewModel.RefreshCommand.Execute(null);
        }

        #endregion
    }
}
