// Stand-in for DevExpress DevExpress.XtraGrid.Columns (not served by any registry): grid columns; each visible
// column becomes a DataGridView column of its view's grid, in VisibleIndex order, with its caption and width.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string _caption = string.Empty;
        private string _fieldName = string.Empty;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(Changed);
            Summary = new GridColumnSummaryItemCollection(Changed);
        }

        #region Properties

        public string Name { get; set; }
        public ColumnView View { get; internal set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Changed(); }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; Changed(); }
        }

        /// <summary>Shown in the grid; hiding resets VisibleIndex.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value) _visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value < 0 ? -1 : value;
                _visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set { _columnEdit = value; Changed(); }
        }

        /// <summary>The first summary item of the column (created on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                var item = Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
                if (item == null)
                {
                    item = new GridColumnSummaryItem { FieldName = FieldName };
                    Summary.Add(item);
                }
                return item;
            }
        }

        #endregion

        public string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }

        protected void Changed()
        {
            if (View != null) View.OnColumnsChanged();
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class OptionsColumn
    {
        private readonly Action _changed;
        private bool _allowEdit = true, _readOnly, _allowFocus = true;

        public OptionsColumn(Action changed)
        {
            _changed = changed ?? (() => { });
        }

        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; _changed(); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; _changed(); } }
        /// <summary>
        /// The value is stored and reported as a change, but nothing in this stub reads it, so the
        /// column's cells can still take focus. In DevExpress, turning AllowFocus off keeps the
        /// column's cells from being focused.
        /// </summary>
        public bool AllowFocus { get { return _allowFocus; } set { _allowFocus = value; _changed(); } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        /// <summary>The column bound to the field (or, failing that, named so).</summary>
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));
        }

        public GridColumn ColumnByName(string name)
        {
            return this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.Ordinal));
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            _view.OnColumnsChanged();
        }
    }
}
