/*
 * Shows a view model's collection view in a DevExpress grid and keeps the grid's focused row and
 * the collection's current item in step both ways. Setting ViewModel hands its DataCollection to
 * the grid, which hooks the main view's focus and double-click events; the _syncing flag stops
 * each side's change from echoing back.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Таблица списка модели: показывает её DataCollection, держит выбранную запись модели равной строке в фокусе,
    /// двойной щелчок - выбор (в режиме выбора) или изменение записи.
    /// </summary>
    public class DataGridControl : GridControl
    {
        private IAbstractDataViewModel _viewModel;
        private RangeListCollectionView _dataCollection;
        private ColumnView _view;
        /// <summary>
        /// True while one side is being moved to match the other; both change handlers do nothing
        /// then.
        /// </summary>
        private bool _syncing;

        /// <summary> Модель списка. </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAbstractDataViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // The collection is read once here; if the model replaces it later, the grid does
                // not follow.
                DataCollection = value == null ? null : value.DataCollection;
            }
        }

        /// <summary> Показываемый список. </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RangeListCollectionView DataCollection
        {
            get { return _dataCollection; }
            set
            {
                if (_dataCollection != null)
                    _dataCollection.CurrentChanged -= DataCollection_CurrentChanged;
                _dataCollection = value;
                DataSource = value;
                // Re-hooked each time the source changes, in case the grid's main view is now
                // another one.
                AttachView();
                if (_dataCollection != null)
                {
                    _dataCollection.CurrentChanged += DataCollection_CurrentChanged;
                    // Moves the grid to the collection's existing current item.
                    FocusCurrent();
                }
            }
        }

        private void AttachView()
        {
            var view = MainView as ColumnView;
            // Same view: handlers are already attached, so subscribing again is avoided.
            if (ReferenceEquals(view, _view)) return;
            if (_view != null)
            {
                _view.FocusedRowChanged -= View_FocusedRowChanged;
                _view.DoubleClick -= View_DoubleClick;
            }
            _view = view;
            if (_view != null)
            {
                _view.FocusedRowChanged += View_FocusedRowChanged;
                _view.DoubleClick += View_DoubleClick;
            }
        }

        private void View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_syncing || _dataCollection == null) return;
            var row = _view.GetRow(e.FocusedRowHandle);
            // No row at the handle, or the row is already current: nothing to move.
            if (row == null || ReferenceEquals(row, _dataCollection.CurrentItem)) return;
            _syncing = true;
            try
            {
                _dataCollection.MoveCurrentTo(row);
            }
            finally
            {
                _syncing = false;
            }
        }

        private void View_DoubleClick(object sender, EventArgs e)
        {
            // The double click runs the model's default action only when a record is selected.
            if (_viewModel != null && _viewModel.SelectedObject != null)
                _viewModel.DefaultAction();
        }

        private void DataCollection_CurrentChanged(object sender, EventArgs e)
        {
            if (!_syncing)
                FocusCurrent();
        }

        private void FocusCurrent()
        {
            AttachView();
            if (_view == null || _dataCollection == null || _dataCollection.CurrentItem == null) return;
            // The item's position in the collection view, after its filtering and sorting, is used
            // directly as the row handle; e.g. the third shown item gives handle 2. Not found (-1)
            // or already focused: nothing to do.
            var index = _dataCollection.IndexOf(_dataCollection.CurrentItem);
            if (index < 0 || _view.FocusedRowHandle == index) return;
            _syncing = true;
            try
            {
                _view.FocusedRowHandle = index;
            }
            finally
            {
                _syncing = false;
            }
        }
    }

    /// <summary> Табличное представление списка модели. </summary>
    public class DataGridView : GridView
    {
    }
}
