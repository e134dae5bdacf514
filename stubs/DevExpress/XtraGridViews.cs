// Stand-in for DevExpress DevExpress.XtraGrid.Views.Base / .Views.Grid / .Views.Grid.ViewInfo / .Views.Layout
// (not served by any registry): views over the grid control's DataGridView. Row handles are indexes into the
// data source list; the focused row follows the DataGridView's current row; events come from the DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _initCount;

        protected System.Windows.Forms.DataGridView Grid { get; private set; }

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        internal void SetGridControl(GridControl control)
        {
            _gridControl = control;
        }

        public bool IsInitializing
        {
            get { return _initCount > 0 || (_gridControl != null && _gridControl.IsInitializing); }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;

        internal void Attach(System.Windows.Forms.DataGridView grid)
        {
            Grid = grid;
            grid.MouseClick += OnGridMouseClick;
            grid.MouseDoubleClick += OnGridMouseDoubleClick;
            OnAttached(grid);
        }

        internal void Detach(System.Windows.Forms.DataGridView grid)
        {
            grid.MouseClick -= OnGridMouseClick;
            grid.MouseDoubleClick -= OnGridMouseDoubleClick;
            OnDetached(grid);
            Grid = null;
        }

        protected virtual void OnAttached(System.Windows.Forms.DataGridView grid) { }
        protected virtual void OnDetached(System.Windows.Forms.DataGridView grid) { }
        internal virtual void BuildColumns() { }
        internal virtual void OnDataChanged() { }

        protected virtual void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            if (Click != null) Click(this, e);
        }

        protected virtual void OnGridMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DoubleClick != null) DoubleClick(this, e);
        }

        /// <summary>Re-reads the rows from the data source.</summary>
        public virtual void RefreshData()
        {
            if (_gridControl != null) _gridControl.RefreshDataSource();
        }

        public virtual void BeginInit()
        {
            _initCount++;
        }

        public virtual void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (!IsInitializing && Grid != null)
            {
                BuildColumns();
                OnDataChanged();
            }
        }
    }

    public abstract class ColumnView : BaseView
    {
        private string _filterString = string.Empty;
        private Func<object, bool> _filter;
        private int _lastFocused = GridControl.InvalidRowHandle;
        private bool _building;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;

        #region Columns

        internal void OnColumnsChanged()
        {
            if (!IsInitializing) BuildColumns();
        }

        /// <summary>The columns the grid shows, left to right.</summary>
        protected virtual IEnumerable<GridColumn> GetDisplayColumns()
        {
            return Columns.Where(c => c.Visible)
                .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex)
                .ThenBy(c => Columns.IndexOf(c));
        }

        protected virtual bool IsEditable { get { return true; } }
        protected virtual bool ColumnAutoWidth { get { return true; } }
        protected virtual bool RowAutoHeight { get { return false; } }

        internal override void BuildColumns()
        {
            var grid = Grid;
            if (grid == null || IsInitializing) return;
            CloseInplaceEditor();
            var props = GridControl.ItemProperties;
            int focused = FocusedRowHandle;
            _building = true;
            try { grid.CurrentCell = null; } catch (InvalidOperationException) { }
            grid.SuspendLayout();
            grid.Columns.Clear();
            foreach (var col in GetDisplayColumns())
            {
                var pd = props.Find(col.FieldName, false);
                Type type = pd == null ? typeof(object) : pd.PropertyType;
                Type plain = Nullable.GetUnderlyingType(type) ?? type;
                DataGridViewColumn dc = plain == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                if (plain != typeof(bool) && plain != typeof(object)) dc.ValueType = plain;
                dc.HeaderText = col.GetCaption();
                dc.Tag = col;
                dc.ReadOnly = !IsEditable || pd == null || pd.IsReadOnly || col.OptionsColumn.ReadOnly || !col.OptionsColumn.AllowEdit;
                // Column headers never sort rows in this stub. In DevExpress, clicking a column
                // header sorts the view by that column unless sorting is turned off.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (ColumnAutoWidth)
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dc.FillWeight = Math.Max(1, col.Width);
                }
                else
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dc.Width = Math.Max(5, col.Width);
                }
                if (plain == typeof(DateTime)) dc.DefaultCellStyle.Format = "d";
                if (RowAutoHeight || col.ColumnEdit is RepositoryItemMemoEdit) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                grid.Columns.Add(dc);
            }
            grid.ReadOnly = !IsEditable;
            grid.AutoSizeRowsMode = RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            ApplyOptions(grid);
            grid.ResumeLayout();
            GridControl.SyncRows();
            if (focused >= 0 && focused < grid.Rows.Count && grid.Rows[focused].Visible && grid.Columns.Count > 0)
                FocusedRowHandle = focused;
            _building = false;
            CheckFocusChanged();
            UpdateFooter();
        }

        protected virtual void ApplyOptions(System.Windows.Forms.DataGridView grid) { }
        protected virtual void UpdateFooter() { }

        #endregion

        #region Rows

        internal IList List { get { return GridControl == null ? new object[0] : GridControl.List; } }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < List.Count;
        }

        /// <summary>Handles of the rows that pass the filter, in display order.</summary>
        protected List<int> VisibleRowHandles()
        {
            var list = List;
            var result = new List<int>(list.Count);
            for (int i = 0; i < list.Count; i++)
                if (RowPassesFilter(i, list[i])) result.Add(i);
            return result;
        }

        /// <summary>
        /// Both counts give the same number in this stub, because it has no group rows. In
        /// DevExpress, RowCount also counts group rows, while DataRowCount counts data rows only.
        /// </summary>
        public int RowCount { get { return VisibleRowHandles().Count; } }
        public int DataRowCount { get { return VisibleRowHandles().Count; } }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            var rows = VisibleRowHandles();
            return rowVisibleIndex >= 0 && rowVisibleIndex < rows.Count ? rows[rowVisibleIndex] : GridControl.InvalidRowHandle;
        }

        public virtual object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            var pd = row == null || GridControl == null ? null : GridControl.ItemProperties.Find(fieldName, false);
            return pd == null ? null : pd.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!SetValueCore(rowHandle, column, value)) return;
            RefreshRow(rowHandle);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Writes a value (converted to the field's type; text is parsed) into the row's field.</summary>
        private bool SetValueCore(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            var pd = row == null || column == null ? null : GridControl.ItemProperties.Find(column.FieldName, false);
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(row, ConvertValue(value, pd.PropertyType));
            return true;
        }

        private static object ConvertValue(object value, Type propertyType)
        {
            if (value == null || value == DBNull.Value) return null;
            Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (type.IsInstanceOfType(value)) return value;
            var text = value as string;
            if (text != null)
            {
                if (text.Length == 0 && (!type.IsValueType || type != propertyType)) return null;
                return TypeDescriptor.GetConverter(type).ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, text);
            }
            if (type.IsEnum) return Enum.ToObject(type, value);
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture);
        }

        public void RefreshRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
            UpdateFooter();
        }

        public int FocusedRowHandle
        {
            get
            {
                if (Grid != null && Grid.CurrentRow != null && IsValidRowHandle(Grid.CurrentRow.Index)) return Grid.CurrentRow.Index;
                var bs = GridControl == null ? null : GridControl.BindingSource;
                if (bs != null && bs.Position >= 0 && IsValidRowHandle(bs.Position)) return bs.Position;
                return GridControl.InvalidRowHandle;
            }
            set
            {
                if (!IsValidRowHandle(value)) return;
                var bs = GridControl.BindingSource;
                if (bs != null && value < bs.Count) bs.Position = value;
                if (Grid != null && value < Grid.Rows.Count && Grid.Rows[value].Visible)
                {
                    var cell = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null) Grid.CurrentCell = cell;
                }
                CheckFocusChanged();
            }
        }

        public void MoveFirst()
        {
            var rows = VisibleRowHandles();
            if (rows.Count > 0) FocusedRowHandle = rows[0];
        }

        public void MoveNext()
        {
            var rows = VisibleRowHandles();
            int i = rows.IndexOf(FocusedRowHandle);
            if (i + 1 < rows.Count) FocusedRowHandle = rows[i + 1];
        }

        public int[] GetSelectedRows()
        {
            if (Grid != null && Grid.SelectedRows.Count > 0)
                return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(IsValidRowHandle).OrderBy(i => i).ToArray();
            int f = FocusedRowHandle;
            return IsValidRowHandle(f) ? new[] { f } : new int[0];
        }

        public void SelectRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count) Grid.Rows[rowHandle].Selected = true;
        }

        #endregion

        #region Filter

        /// <summary>Filter criteria such as "Contains([Name], 'abc')"; rows that fail it are hidden.</summary>
        public string ActiveFilterString
        {
            get { return _filterString; }
            set
            {
                _filterString = value ?? string.Empty;
                _filter = CriteriaFilter.Parse(_filterString, () => GridControl == null ? PropertyDescriptorCollection.Empty : GridControl.ItemProperties);
                OnFilterChanged();
            }
        }

        protected virtual bool RowPassesFilter(int rowHandle, object row)
        {
            return _filter == null || _filter(row);
        }

        protected void OnFilterChanged()
        {
            ApplyRowVisibility();
            UpdateFooter();
            CheckFocusChanged();
        }

        private void ApplyRowVisibility()
        {
            var grid = Grid;
            if (grid == null || grid.Rows.Count == 0) return;
            var list = List;
            Func<int, bool> visible = i => i < list.Count && RowPassesFilter(i, list[i]);
            var current = grid.CurrentRow;
            if (current != null && !visible(current.Index))
            {
                var first = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => visible(r.Index));
                var cell = first == null ? null : first.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                try { grid.CurrentCell = cell; } catch (InvalidOperationException) { }
            }
            foreach (DataGridViewRow r in grid.Rows)
            {
                bool v = visible(r.Index);
                if (r.Visible != v)
                    try { r.Visible = v; } catch (InvalidOperationException) { }
            }
        }

        #endregion

        #region Events from the grid

        internal override void OnDataChanged()
        {
            ApplyRowVisibility();
            UpdateFooter();
            CheckFocusChanged();
        }

        protected void CheckFocusChanged()
        {
            int now = FocusedRowHandle;
            if (_building || now == _lastFocused) return;
            int prev = _lastFocused;
            _lastFocused = now;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, now));
        }

        protected void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            UpdateFooter();
            if (CellValueChanged != null) CellValueChanged(this, e);
        }

        protected override void OnAttached(System.Windows.Forms.DataGridView grid)
        {
            grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            grid.CellValueNeeded += OnGridCellValueNeeded;
            grid.CellValuePushed += OnGridCellValuePushed;
            grid.CellFormatting += OnGridCellFormatting;
            grid.CellBeginEdit += OnGridCellBeginEdit;
            grid.Scroll += OnGridLayoutMoved;
            grid.ColumnWidthChanged += OnGridLayoutMoved;
            grid.SizeChanged += OnGridLayoutMoved;
        }

        protected override void OnDetached(System.Windows.Forms.DataGridView grid)
        {
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
            grid.CellValueNeeded -= OnGridCellValueNeeded;
            grid.CellValuePushed -= OnGridCellValuePushed;
            grid.CellFormatting -= OnGridCellFormatting;
            grid.CellBeginEdit -= OnGridCellBeginEdit;
            grid.Scroll -= OnGridLayoutMoved;
            grid.ColumnWidthChanged -= OnGridLayoutMoved;
            grid.SizeChanged -= OnGridLayoutMoved;
            CloseInplaceEditor();
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            CloseInplaceEditor();
            CheckFocusChanged();
        }

        /// <summary>A check box changes the value at once: CellValueChanging, then the value is committed.</summary>
        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var cell = Grid.CurrentCell;
            if (cell == null || !Grid.IsCurrentCellDirty) return;
            var column = Grid.Columns[cell.ColumnIndex].Tag as GridColumn;
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(cell.RowIndex, column, cell.EditedFormattedValue));
            _changingRaised = true;
            try { if (cell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }
            finally { _changingRaised = false; }
        }

        private bool _changingRaised;

        private void OnGridCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            e.Value = GetRowCellValue(e.RowIndex, Grid.Columns[e.ColumnIndex].Tag as GridColumn);
        }

        /// <summary>An edited cell: the value goes to the row's field, then CellValueChanged.</summary>
        private void OnGridCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // Mono sets a clicked check box's value at once, without the dirty-state notice
            if (!_changingRaised && Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && CellValueChanging != null
                && !Equals(GetRowCellValue(e.RowIndex, column), e.Value))
                CellValueChanging(this, new CellValueChangedEventArgs(e.RowIndex, column, e.Value));
            try
            {
                if (!SetValueCore(e.RowIndex, column, e.Value)) return;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException || ex is ArgumentException)
            {
                return;
            }
            RaiseCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
        }

        private void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var ce = new CancelEventArgs();
            OnShowingEditor(ce);
            e.Cancel = ce.Cancel;
            if (e.Cancel || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var item = column == null ? null : column.ColumnEdit;
            if (item == null || item.GetType() == typeof(RepositoryItemTextEdit) || item is RepositoryItemMemoEdit
                || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Cancel = true;
            ShowInplaceEditor(e.RowIndex, e.ColumnIndex, column);
        }

        #region In-place editor

        private DevExpress.XtraEditors.BaseEdit _inplace;
        private int _inplaceRow;
        private GridColumn _inplaceColumn;

        /// <summary>Edits a cell with the editor its column's ColumnEdit makes; each change goes to the row at once.</summary>
        private void ShowInplaceEditor(int rowHandle, int columnIndex, GridColumn column)
        {
            CloseInplaceEditor();
            var rect = Grid.GetCellDisplayRectangle(columnIndex, rowHandle, false);
            if (rect.Width <= 0 || rect.Height <= 0) return;
            var editor = column.ColumnEdit.CreateEditor();
            editor.EditValue = GetRowCellValue(rowHandle, column);
            editor.Bounds = rect;
            _inplace = editor;
            _inplaceRow = rowHandle;
            _inplaceColumn = column;
            editor.EditValueChanged += OnInplaceValueChanged;
            Grid.Controls.Add(editor);
            editor.Focus();
        }

        private void OnInplaceValueChanged(object sender, EventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.BaseEdit;
            if (editor == null || editor != _inplace) return;
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(_inplaceRow, _inplaceColumn, editor.EditValue));
            try
            {
                SetRowCellValue(_inplaceRow, _inplaceColumn, editor.EditValue);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException || ex is ArgumentException)
            {
                // the value does not fit the field: the row keeps its value
            }
        }

        private void CloseInplaceEditor()
        {
            var editor = _inplace;
            if (editor == null) return;
            _inplace = null;
            editor.EditValueChanged -= OnInplaceValueChanged;
            if (Grid != null) Grid.Controls.Remove(editor);
            editor.Dispose();
        }

        private void OnGridLayoutMoved(object sender, EventArgs e)
        {
            CloseInplaceEditor();
            OnGridLayoutChanged();
        }

        protected virtual void OnGridLayoutChanged() { }

        #endregion

        protected virtual void OnShowingEditor(CancelEventArgs e) { }

        /// <summary>A column with a ColumnEdit shows the editor's display text (lookups show names, not ids).</summary>
        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null && column.ColumnEdit != null && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = column.ColumnEdit.GetDisplayText(GetRowCellValue(e.RowIndex, column));
                e.FormattingApplied = true;
            }
            OnCellFormatting(e);
        }

        protected virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { }

        #endregion
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    /// <summary>Evaluates the small filter language ActiveFilterString uses: Contains/StartsWith/EndsWith([F], 'v'),
    /// comparisons [F] = / &lt;&gt; / &lt; / &gt; / &lt;= / &gt;= value, IsNull([F]), Not, And, Or and parentheses.</summary>
    internal class CriteriaFilter
    {
        private readonly string _text;
        private readonly Func<PropertyDescriptorCollection> _props;
        private int _pos;

        private CriteriaFilter(string text, Func<PropertyDescriptorCollection> props)
        {
            _text = text;
            _props = props;
        }

        public static Func<object, bool> Parse(string text, Func<PropertyDescriptorCollection> props)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var p = new CriteriaFilter(text, props);
            var f = p.ParseOr();
            p.SkipWs();
            if (p._pos < text.Length) throw new FormatException("Не удалось разобрать условие фильтра: " + text);
            return f;
        }

        private void SkipWs()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
        }

        private bool Keyword(string word)
        {
            SkipWs();
            if (string.Compare(_text, _pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int end = _pos + word.Length;
            if (char.IsLetter(word[0]) && end < _text.Length && char.IsLetterOrDigit(_text[end])) return false;
            _pos = end;
            return true;
        }

        private void Expect(string s)
        {
            if (!Keyword(s)) throw new FormatException("Ожидалось '" + s + "' в условии фильтра: " + _text);
        }

        private Func<object, bool> ParseOr()
        {
            var left = ParseAnd();
            while (Keyword("Or") || Keyword("||"))
            {
                var l = left; var r = ParseAnd();
                left = o => l(o) || r(o);
            }
            return left;
        }

        private Func<object, bool> ParseAnd()
        {
            var left = ParseNot();
            while (Keyword("And") || Keyword("&&"))
            {
                var l = left; var r = ParseNot();
                left = o => l(o) && r(o);
            }
            return left;
        }

        private Func<object, bool> ParseNot()
        {
            if (Keyword("Not") || Keyword("!"))
            {
                var inner = ParseNot();
                return o => !inner(o);
            }
            if (Keyword("("))
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            foreach (var fn in new[] { "Contains", "StartsWith", "EndsWith", "IsNullOrEmpty", "IsNull" })
            {
                if (!Keyword(fn)) continue;
                Expect("(");
                var a = ParseOperand();
                Func<object, object> b = null;
                if (Keyword(",")) b = ParseOperand();
                Expect(")");
                string name = fn;
                return o =>
                {
                    object av = a(o);
                    if (name == "IsNull") return av == null;
                    string s = av == null ? null : Convert.ToString(av);
                    if (name == "IsNullOrEmpty") return string.IsNullOrEmpty(s);
                    string t = b == null ? null : Convert.ToString(b(o));
                    if (s == null || t == null) return false;
                    var cmp = StringComparison.CurrentCultureIgnoreCase;
                    return name == "Contains" ? s.IndexOf(t, cmp) >= 0 : name == "StartsWith" ? s.StartsWith(t, cmp) : s.EndsWith(t, cmp);
                };
            }
            var left = ParseOperand();
            foreach (var op in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
            {
                if (!Keyword(op)) continue;
                var right = ParseOperand();
                string o2 = op;
                return o => Compare(left(o), right(o), o2);
            }
            return o => left(o) is bool && (bool)left(o);
        }

        private static bool Compare(object a, object b, string op)
        {
            int c;
            if (a == null || b == null) c = a == null && b == null ? 0 : (a == null ? -1 : 1);
            else if (a is string || b is string) c = string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            else if (a is DateTime || b is DateTime) c = Convert.ToDateTime(a).CompareTo(Convert.ToDateTime(b));
            else if (a is IConvertible && b is IConvertible) c = Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            else c = Equals(a, b) ? 0 : 1;
            switch (op)
            {
                case "<>": case "!=": return c != 0;
                case "<=": return c <= 0;
                case ">=": return c >= 0;
                case "<": return c < 0;
                case ">": return c > 0;
                default: return c == 0;
            }
        }

        private Func<object, object> ParseOperand()
        {
            SkipWs();
            if (_pos >= _text.Length) throw new FormatException("Неполное условие фильтра: " + _text);
            char ch = _text[_pos];
            if (ch == '[')
            {
                int end = _text.IndexOf(']', _pos);
                string field = _text.Substring(_pos + 1, end - _pos - 1);
                _pos = end + 1;
                return o =>
                {
                    if (o == null) return null;
                    var pd = _props().Find(field, false) ?? TypeDescriptor.GetProperties(o).Find(field, false);
                    return pd == null ? null : pd.GetValue(o);
                };
            }
            if (ch == '\'')
            {
                var sb = new System.Text.StringBuilder();
                _pos++;
                while (_pos < _text.Length)
                {
                    if (_text[_pos] == '\'')
                    {
                        if (_pos + 1 < _text.Length && _text[_pos + 1] == '\'') { sb.Append('\''); _pos += 2; continue; }
                        _pos++;
                        break;
                    }
                    sb.Append(_text[_pos++]);
                }
                string s = sb.ToString();
                return o => s;
            }
            if (ch == '#')
            {
                int end = _text.IndexOf('#', _pos + 1);
                var d = DateTime.Parse(_text.Substring(_pos + 1, end - _pos - 1), System.Globalization.CultureInfo.InvariantCulture);
                _pos = end + 1;
                return o => d;
            }
            if (Keyword("?") || Keyword("null")) return o => null;
            if (Keyword("true")) return o => true;
            if (Keyword("false")) return o => false;
            int start = _pos;
            while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.' || (_pos == start && _text[_pos] == '-'))) _pos++;
            if (start == _pos) throw new FormatException("Не удалось разобрать условие фильтра: " + _text);
            decimal n = decimal.Parse(_text.Substring(start, _pos - start), System.Globalization.CultureInfo.InvariantCulture);
            return o => n;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView(OnColumnsChanged);
            OptionsBehavior = new GridOptionsBehavior(OnColumnsChanged);
            OptionsSelection = new GridOptionsSelection(OnColumnsChanged);
            GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
        }

        #region Options

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        /// <summary>
        /// This stub only stores the mode. It has no grouping, so no group footer ever shows,
        /// whereas DevExpress uses the mode to show footers under grouped rows.
        /// </summary>
        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        protected override bool IsEditable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        protected override bool ColumnAutoWidth { get { return OptionsView.ColumnAutoWidth; } }
        protected override bool RowAutoHeight { get { return OptionsView.RowAutoHeight; } }

        protected override void ApplyOptions(System.Windows.Forms.DataGridView grid)
        {
            grid.MultiSelect = OptionsSelection.MultiSelect;
            SetupAutoFilterRow(grid);
        }

        #endregion

        #region Auto filter row

        private readonly Dictionary<GridColumn, string> _autoFilters = new Dictionary<GridColumn, string>();

        /// <summary>The filter row: a text box over each column; a row shows if each column's text contains what was typed.</summary>
        private void SetupAutoFilterRow(System.Windows.Forms.DataGridView grid)
        {
            var panel = GridControl.AutoFilterPanel;
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            panel.Visible = OptionsView.ShowAutoFilterRow;
            var shown = grid.Columns.Cast<DataGridViewColumn>().Select(dc => dc.Tag as GridColumn).ToList();
            foreach (var gone in _autoFilters.Keys.Where(k => !OptionsView.ShowAutoFilterRow || !shown.Contains(k)).ToList()) _autoFilters.Remove(gone);
            if (!OptionsView.ShowAutoFilterRow) return;
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                var col = dc.Tag as GridColumn;
                if (col == null) continue;
                var box = new TextBox { Tag = dc, BorderStyle = BorderStyle.FixedSingle };
                string text;
                if (_autoFilters.TryGetValue(col, out text)) box.Text = text;
                box.TextChanged += (s, e) =>
                {
                    if (box.Text.Length == 0) _autoFilters.Remove(col);
                    else _autoFilters[col] = box.Text;
                    OnFilterChanged();
                };
                panel.Controls.Add(box);
            }
            OnGridLayoutChanged();
        }

        protected override void OnGridLayoutChanged()
        {
            if (GridControl == null || Grid == null || !GridControl.AutoFilterPanel.Visible) return;
            foreach (var box in GridControl.AutoFilterPanel.Controls.OfType<TextBox>())
            {
                var dc = (DataGridViewColumn)box.Tag;
                var rect = dc.DataGridView == null ? Rectangle.Empty : Grid.GetColumnDisplayRectangle(dc.Index, false);
                box.Visible = rect.Width > 0;
                if (box.Visible) box.SetBounds(rect.X, 0, rect.Width, GridControl.AutoFilterPanel.Height);
            }
        }

        protected override bool RowPassesFilter(int rowHandle, object row)
        {
            if (!base.RowPassesFilter(rowHandle, row)) return false;
            foreach (var f in _autoFilters)
            {
                object value = GetRowCellValue(rowHandle, f.Key);
                string text = f.Key.ColumnEdit != null ? f.Key.ColumnEdit.GetDisplayText(value)
                    : value is DateTime ? ((DateTime)value).ToString("d") : Convert.ToString(value);
                if ((text ?? string.Empty).IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            }
            return true;
        }

        #endregion

        #region Events

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event CancelEventHandler ShowingEditor;

        /// <summary>RowStyle and RowCellStyle decide the colours and font of each cell as it is drawn.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (RowStyle == null && RowCellStyle == null) return;
            var appearance = new AppearanceObject();
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(e.RowIndex, appearance));
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column), appearance));
            // Only BackColor, ForeColor and Font from the appearance reach the cell in this stub.
            // DevExpress also draws other appearance settings, such as a second back colour for
            // gradients.
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }

        protected override void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            var hit = Grid.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0 && RowClick != null) RowClick(this, new RowClickEventArgs(e, hit.RowIndex));
            base.OnGridMouseClick(sender, e);
        }

        protected override void OnShowingEditor(CancelEventArgs e)
        {
            if (ShowingEditor != null) ShowingEditor(this, e);
        }

        #endregion

        /// <summary>Where a point (in grid control coordinates) falls: row, column, header.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, RowHandle = GridControl.InvalidRowHandle };
            if (Grid == null) return info;
            var hit = Grid.HitTest(pt.X - Grid.Left, pt.Y - Grid.Top);
            if (hit.ColumnIndex >= 0) info.Column = Grid.Columns[hit.ColumnIndex].Tag as GridColumn;
            if (hit.RowIndex >= 0) info.RowHandle = hit.RowIndex;
            info.InRow = hit.RowIndex >= 0;
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }

        public void BestFitColumns()
        {
            if (Grid == null) return;
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                if (dc.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) continue;
                dc.Width = dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                var col = dc.Tag as GridColumn;
                if (col != null) col.Width = dc.Width;
            }
        }

        /// <summary>Footer line: each column's summaries over the rows that pass the filter.</summary>
        protected override void UpdateFooter()
        {
            if (GridControl == null || Grid == null) return;
            if (!OptionsView.ShowFooter)
            {
                GridControl.SetFooter(null);
                return;
            }
            var rows = VisibleRowHandles();
            var parts = new List<string>();
            foreach (var col in GetDisplayColumns())
            {
                foreach (var item in col.Summary)
                {
                    if (item.SummaryType == DevExpress.Data.SummaryItemType.None) continue;
                    string field = string.IsNullOrEmpty(item.FieldName) ? col.FieldName : item.FieldName;
                    var values = rows.Select(h => GetRowCellValue(h, field)).Where(v => item.SummaryType == DevExpress.Data.SummaryItemType.Count || v != null).ToList();
                    item.SummaryValue = item.Calculate(values);
                    parts.Add(col.GetCaption() + " — " + item.GetDisplayText(item.SummaryValue));
                }
            }
            GridControl.SetFooter(string.Join("    ", parts));
        }
    }

    public class GridOptionsView
    {
        private readonly Action _changed;
        private bool _showFooter, _showGroupPanel = true, _columnAutoWidth = true, _rowAutoHeight, _showAutoFilterRow, _showDetailButtons = true;

        public GridOptionsView(Action changed)
        {
            _changed = changed ?? (() => { });
        }

        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; _changed(); } }
        /// <summary>
        /// This stub only stores ShowGroupPanel: setting it does not rebuild the view, and no group
        /// panel is ever shown. In DevExpress the grid view shows its group panel above the column
        /// headers while this option is on.
        /// </summary>
        public bool ShowGroupPanel { get { return _showGroupPanel; } set { _showGroupPanel = value; } }
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; _changed(); } }
        public bool RowAutoHeight { get { return _rowAutoHeight; } set { _rowAutoHeight = value; _changed(); } }
        public bool ShowAutoFilterRow { get { return _showAutoFilterRow; } set { _showAutoFilterRow = value; _changed(); } }
        /// <summary>
        /// This stub only stores ShowDetailButtons and has no master-detail rows, so no expand
        /// buttons appear. In DevExpress these buttons open the detail views of rows that have
        /// them.
        /// </summary>
        public bool ShowDetailButtons { get { return _showDetailButtons; } set { _showDetailButtons = value; } }
    }

    public class GridOptionsBehavior
    {
        private readonly Action _changed;
        private bool _editable = true, _readOnly;

        public GridOptionsBehavior(Action changed)
        {
            _changed = changed ?? (() => { });
        }

        public bool Editable { get { return _editable; } set { _editable = value; _changed(); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; _changed(); } }
    }

    public class GridOptionsSelection
    {
        private readonly Action _changed;
        private bool _multiSelect;

        public GridOptionsSelection(Action changed)
        {
            _changed = changed ?? (() => { });
        }

        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; _changed(); } }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
        /// <summary>
        /// Nothing in this stub reads Handled, so setting it changes nothing. In DevExpress,
        /// setting it to true stops the view's own handling of the click.
        /// </summary>
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public bool InRow { get; set; }
        public bool InRowCell { get; set; }
        public bool InColumn { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Card view; here it shows its rows like a grid view.</summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}
