/*
 * Shows raid records in a read-only grid and links the grid and its toolbar to one view model,
 * which is passed in through the write-only ViewModel property. The edit form that the interface
 * exposes is built fresh on each read.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    /// <summary>
    /// Компонент данных "Рейды (работа на линии)"
    /// </summary>
    public partial class WorkOnLineRaidDataWinControl : FakeWorkOnLineRaidDataWinControl, IDataView<WorkOnLineRaid>
    {
        #region Поля

        private WorkOnLineRaidDataViewModel _viewModel;

        #endregion

        #region Конструктор

        public WorkOnLineRaidDataWinControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация методов и свойств

        protected override string Text
        {
            get { return "Рейды"; }
        }

        public WorkOnLineRaidDataViewModel ViewModel
        {
            set
            {
                // Only the first non-null value is taken. Later assignments, including null, are
                // ignored, so the grid and toolbar never switch to another view model.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;
                    gcData.ViewModel = value;
                    bmData.ViewModel = value;
                }
            }
        }

        IExecutableForm<WorkOnLineRaid> IDataView<WorkOnLineRaid>.EditForm
        {
            // Each read returns a new edit form instance.
            get { return new WinForms.WorkOnLineRaidEditWinForm(); }
        }

        #endregion
    }
}
