// Stand-in for DevExpress DevExpress.XtraGrid (not served by any registry): GridControl hosts a WinForms
// DataGridView (in virtual mode) that shows the rows of its DataSource through its MainView; row handles are indexes
// into the data source list; a BindingSource's position follows the focused row; summaries show in a footer line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly System.Windows.Forms.DataGridView _grid;
        private readonly Label _footer;
        private Panel _filterPanel;
        private BaseView _mainView;
        private object _dataSource;
        private string _dataMember = string.Empty;
        private IList _list;
        private PropertyDescriptorCollection _properties;
        private IBindingList _observed;
        private System.Collections.Specialized.INotifyCollectionChanged _observedCollection;
        private BindingSource _bindingSource;
        private int _initCount;

        public GridControl()
        {
            _grid = new System.Windows.Forms.DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                EditMode = DataGridViewEditMode.EditOnEnter,
                VirtualMode = true
            };
            _grid.CurrentCellChanged += (s, e) =>
            {
                var row = _grid.CurrentRow;
                // The grid row index is used directly as the BindingSource position. In
                // DevExpress, a row handle is instead mapped to a data source row index, and the
                // two differ once rows are sorted or grouped.
                if (_bindingSource != null && row != null && row.Index < _bindingSource.Count && _bindingSource.Position != row.Index)
                    _bindingSource.Position = row.Index;
            };
            _grid.DataError += (s, e) => e.ThrowException = false;
            // Mono keeps the scroll offset a grid got while it had no height (the focused row scrolled into view): clamp it
            // when the grid is resized, else its rows stay scrolled out of sight until the next scroll.
            _grid.SizeChanged += (s, e) =>
            {
                int max = Math.Max(0, _grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + _grid.ColumnHeadersHeight - _grid.ClientSize.Height);
                foreach (var bar in _grid.Controls.OfType<VScrollBar>()) if (bar.Value > max) bar.Value = max;
            };
            _footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(_grid);
            Controls.Add(_footer);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new List<RepositoryItem>();
            Size = new Size(400, 200);
        }

        #region Properties

        [DefaultValue(null)]
        public virtual object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Rebind(); }
        }

        [DefaultValue("")]
        public virtual string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? string.Empty; Rebind(); }
        }

        public virtual BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value) return;
                if (_mainView != null) _mainView.Detach(_grid);
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.SetGridControl(this);
                    value.Attach(_grid);
                }
                Rebind();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        #endregion

        #region Data

        /// <summary>The list the rows come from (after resolving IListSource, BindingSource and DataMember).</summary>
        internal IList List { get { return _list ?? (IList)new object[0]; } }

        internal PropertyDescriptorCollection ItemProperties
        {
            get { return _properties ?? PropertyDescriptorCollection.Empty; }
        }

        internal System.Windows.Forms.DataGridView Grid { get { return _grid; } }

        internal bool IsInitializing { get { return _initCount > 0; } }

        /// <summary>The binding source the rows come from, if any; its position is the focused row.</summary>
        internal BindingSource BindingSource { get { return _bindingSource; } }

        private void Rebind()
        {
            if (_initCount > 0) return;
            if (_observed != null) _observed.ListChanged -= OnListChanged;
            if (_observedCollection != null) _observedCollection.CollectionChanged -= OnCollectionChanged;
            if (_bindingSource != null) _bindingSource.PositionChanged -= OnPositionChanged;
            object source = _dataSource;
            if (source != null && (!string.IsNullOrEmpty(_dataMember) || (!(source is IList) && !(source is IListSource) && source is IEnumerable)))
                source = new BindingSource(source, _dataMember);
            _bindingSource = source as BindingSource;
            _list = ResolveList(source);
            _properties = ItemPropertiesOf(_list);
            _observed = _list as IBindingList;
            _observedCollection = _observed == null ? _list as System.Collections.Specialized.INotifyCollectionChanged : null;
            if (_observed != null) _observed.ListChanged += OnListChanged;
            if (_observedCollection != null) _observedCollection.CollectionChanged += OnCollectionChanged;
            if (_bindingSource != null) _bindingSource.PositionChanged += OnPositionChanged;
            if (_mainView != null) _mainView.BuildColumns();
            SyncRows();
        }

        /// <summary>Makes the grid's row count that of the list and redraws the rows.</summary>
        internal void SyncRows()
        {
            if (_initCount > 0) return;
            int count = List.Count;
            if (_grid.RowCount != count)
            {
                if (_grid.CurrentRow != null && _grid.CurrentRow.Index >= count)
                    try { _grid.CurrentCell = null; } catch (InvalidOperationException) { }
                _grid.RowCount = count;
            }
            _grid.Invalidate();
            if (_mainView != null) _mainView.OnDataChanged();
        }

        internal static IList ResolveList(object source)
        {
            var ls = source as IListSource;
            return ls != null ? ls.GetList() : source as IList;
        }

        /// <summary>The properties of the list's rows (typed list, element type of the list or of the collection it
        /// views, or first row).</summary>
        internal static PropertyDescriptorCollection ItemPropertiesOf(IList list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            var typed = list as ITypedList;
            if (typed != null) return new PathPropertyCollection(typed.GetItemProperties(null));
            Type type = ElementTypeOf(list);
            if (type != null) return new PathPropertyCollection(TypeDescriptor.GetProperties(type));
            return list.Count > 0 && list[0] != null ? new PathPropertyCollection(TypeDescriptor.GetProperties(list[0])) : PropertyDescriptorCollection.Empty;
        }

        /// <summary>The row's properties; a field name such as "TypePerson.Name" finds the nested property.</summary>
        private sealed class PathPropertyCollection : PropertyDescriptorCollection
        {
            public PathPropertyCollection(PropertyDescriptorCollection properties)
                : base(properties.Cast<PropertyDescriptor>().ToArray())
            {
            }

            public override PropertyDescriptor Find(string name, bool ignoreCase)
            {
                var found = base.Find(name, ignoreCase);
                if (found != null || string.IsNullOrEmpty(name) || name.IndexOf('.') < 0) return found;
                var parts = name.Split('.');
                var chain = new List<PropertyDescriptor>();
                var current = base.Find(parts[0], ignoreCase);
                for (int i = 0; current != null; i++)
                {
                    chain.Add(current);
                    if (i == parts.Length - 1) return new PathPropertyDescriptor(name, chain);
                    current = TypeDescriptor.GetProperties(current.PropertyType).Find(parts[i + 1], ignoreCase);
                }
                return null;
            }
        }

        private sealed class PathPropertyDescriptor : PropertyDescriptor
        {
            private readonly List<PropertyDescriptor> _chain;

            public PathPropertyDescriptor(string name, List<PropertyDescriptor> chain) : base(name, null) { _chain = chain; }

            public override object GetValue(object component)
            {
                foreach (var pd in _chain)
                {
                    if (component == null) return null;
                    component = pd.GetValue(component);
                }
                return component;
            }

            public override Type ComponentType { get { return _chain[0].ComponentType; } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return _chain[_chain.Count - 1].PropertyType; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        private static Type ElementTypeOf(object list)
        {
            Type t = list.GetType();
            if (t.IsArray) return t.GetElementType();
            var generic = t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (generic != null && generic.GetGenericArguments()[0] != typeof(object)) return generic.GetGenericArguments()[0];
            var indexer = t.GetProperty("Item", new[] { typeof(int) });
            if (indexer != null && indexer.PropertyType != typeof(object)) return indexer.PropertyType;
            var source = t.GetProperty("SourceCollection");
            object inner = source == null ? null : source.GetValue(list, null);
            return inner == null || ReferenceEquals(inner, list) ? null : ElementTypeOf(inner);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || (ItemProperties.Count == 0 && List.Count > 0))
            {
                _properties = ItemPropertiesOf(_list);
                if (_mainView != null) _mainView.BuildColumns();
            }
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < _grid.RowCount)
            {
                _grid.InvalidateRow(e.NewIndex);
                if (_mainView != null) _mainView.OnDataChanged();
            }
            else SyncRows();
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (ItemProperties.Count == 0 && List.Count > 0)
            {
                _properties = ItemPropertiesOf(_list);
                if (_mainView != null) _mainView.BuildColumns();
            }
            SyncRows();
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            var view = _mainView as ColumnView;
            if (view != null && _bindingSource.Position >= 0 && view.FocusedRowHandle != _bindingSource.Position)
                view.FocusedRowHandle = _bindingSource.Position;
        }

        /// <summary>Re-reads the data source (lists that do not report their changes).</summary>
        public virtual void RefreshDataSource()
        {
            if (_bindingSource != null) _bindingSource.ResetBindings(false);
            SyncRows();
        }

        public void ForceInitialize()
        {
            _initCount = 0;
            Rebind();
        }

        /// <summary>The strip over the rows that holds the view's auto filter row.</summary>
        internal Panel AutoFilterPanel
        {
            get
            {
                if (_filterPanel == null)
                {
                    _filterPanel = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
                    Controls.Add(_filterPanel);
                }
                return _filterPanel;
            }
        }

        internal void SetFooter(string text)
        {
            _footer.Text = text ?? string.Empty;
            _footer.Visible = !string.IsNullOrEmpty(text);
        }

        #endregion

        #region ISupportInitialize

        public virtual void BeginInit()
        {
            _initCount++;
        }

        public virtual void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount == 0) Rebind();
        }

        #endregion

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _grid.Enabled = Enabled;
        }
    }

    /// <summary>The views a grid control owns; the main view is the one shown.</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl _owner;

        public ViewRepositoryCollection(GridControl owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (var v in views) Add(v);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item != null && item.GridControl == null) item.SetGridControl(_owner);
        }
    }

    /// <summary>A summary (count, sum...) shown in the footer under a column.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
            SummaryType = DevExpress.Data.SummaryItemType.None;
        }

        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object SummaryValue { get; internal set; }

        /// <summary>Computes the value over the given field values.</summary>
        internal object Calculate(IList<object> values)
        {
            switch (SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Count:
                    return values.Count;
                case DevExpress.Data.SummaryItemType.Sum:
                    decimal sum = 0;
                    foreach (var v in values)
                        if (v != null && v != DBNull.Value) sum += Convert.ToDecimal(v);
                    return sum;
                // Only Count and Sum are computed in this stub, and every other summary type gives
                // null. DevExpress also computes Min, Max and Average over the column's values.
                default:
                    return null;
            }
        }

        public virtual string GetDisplayText(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value);
            return DisplayFormat.Contains("{") ? string.Format(DisplayFormat, value) : string.Format("{0:" + DisplayFormat + "}", value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        private readonly Action _changed;

        internal GridColumnSummaryItemCollection(Action changed)
        {
            _changed = changed;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items) Add(i);
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed();
        }
    }
}
