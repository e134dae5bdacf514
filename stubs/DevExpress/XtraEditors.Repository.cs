// Stand-in for DevExpress DevExpress.XtraEditors.Repository (not served by any registry): the editors' settings
// objects ("repository items"). An editor keeps its settings in one; a grid column uses one to show and edit cells
// (CreateEditor gives an editor that shares the item, GetDisplayText formats a cell value).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        string nullText = "";
        BorderStyles borderStyle;
        internal BaseEdit owner;

        public RepositoryItem()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get { return owner; } }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public bool ReadOnly { get { return readOnly; } set { if (readOnly == value) return; readOnly = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler PropertiesChanged;

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }

        protected internal virtual void OnPropertiesChanged()
        {
            owner?.OnPropertiesChanged();
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text shown for a value (display format, then CustomDisplayText).</summary>
        public virtual string GetDisplayText(object editValue) { return GetDisplayText(owner, editValue); }

        protected internal string GetDisplayText(object sender, object editValue)
        {
            string text = FormatValue(editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(sender ?? this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected virtual string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            return DisplayFormat.GetDisplayText(editValue);
        }

        /// <summary>Makes an editor of this kind that uses this item as its settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = CreateEditorCore();
            edit.UseProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            readOnly = item.readOnly; nullText = item.nullText; borderStyle = item.borderStyle; AutoHeight = item.AutoHeight;
            AllowFocused = item.AllowFocused; AllowMouseWheel = item.AllowMouseWheel; EditValueChangedFiringMode = item.EditValueChangedFiringMode;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
            Appearance.Assign(item.Appearance);
            EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging; CustomDisplayText += item.CustomDisplayText;
            OnPropertiesChanged();
        }

        /// <summary>
        /// BeginInit and BeginUpdate do nothing in this stub, so every property set before EndInit
        /// or EndUpdate still raises PropertiesChanged and updates the owner at once. DevExpress
        /// instead holds those notifications until the matching EndInit or EndUpdate call. EndInit
        /// and EndUpdate here just raise one more PropertiesChanged.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing characterCasing;
        int maxLength;
        char passwordChar;

        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }

        public override string EditorTypeName { get { return "TextEdit"; } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public string NullValuePrompt { get; set; }

        protected virtual string DefaultEditMask { get { return ""; } }
        internal MaskChecker CreateMaskChecker() { return Mask.CreateChecker(DefaultEditMask); }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None)
            {
                var checker = CreateMaskChecker();
                if (checker != null) return checker.ToDisplayText(editValue);
            }
            return base.FormatValue(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            if (item is RepositoryItemTextEdit t)
            {
                Mask.Assign(t.Mask); characterCasing = t.characterCasing; maxLength = t.maxLength; passwordChar = t.passwordChar;
                AllowNullInput = t.AllowNullInput;
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            Buttons.Add(Buttons.DefaultButton = new EditorButton());
        }

        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item)
        {
            if (item is RepositoryItemButtonEdit b)
            {
                Buttons.Clear();
                foreach (var btn in b.Buttons)
                    Buttons.Add(new EditorButton(btn.Kind, btn.Caption, btn.Width, btn.Enabled, btn.Visible, btn.IsLeft, btn.ImageLocation,
                        btn.Image, btn.Shortcut, btn.Appearance, btn.ToolTip, btn.Tag, null, true));
                textEditStyle = b.textEditStyle;
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
    }

    /// <summary>Rows of a data source (a list, a BindingSource, a DataTable...) read by member name.</summary>
    public abstract class RepositoryItemDataBoundPopup : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        IBindingList boundList;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is BindingSource bs) bs.DataMemberChanged += (s, e) => { if (bs.DataMember.Length > 0) droppedMember = bs.DataMember; };
                boundList = GetList() as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                OnDataChanged();
            }
        }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataChanged(); } }

        void OnListChanged(object sender, ListChangedEventArgs e) { OnDataChanged(); }
        protected virtual void OnDataChanged() { OnPropertiesChanged(); }

        // Mono's BindingSource drops a DataMember given before its DataSource (the designer's order): the list is
        // then read through the member from the source's current row.
        string droppedMember;

        internal IList GetList()
        {
            object ds = dataSource;
            if (ds is BindingSource bs && bs.DataMember.Length == 0 && droppedMember != null) ds = GetMemberValue(bs.Current, droppedMember);
            if (ds == null) return null;
            if (ds is IListSource ls) return ls.GetList();
            if (ds is IList list) return list;
            if (ds is IEnumerable en) { var l = new ArrayList(); foreach (var o in en) l.Add(o); return l; }
            return null;
        }

        public int RowCount { get { var l = GetList(); return l == null ? 0 : l.Count; } }
        public object GetRow(int index) { var l = GetList(); return l == null || index < 0 || index >= l.Count ? null : l[index]; }

        /// <summary>Value of a member of a row: a property, a DataRowView column, or the row itself for an empty name.</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            object cur = row;
            foreach (string part in member.Split('.'))
            {
                if (cur == null) return null;
                var prop = TypeDescriptor.GetProperties(cur).Find(part, true);
                if (prop == null) return NoMember;
                cur = prop.GetValue(cur);
            }
            return cur;
        }

        internal static readonly object NoMember = new object();

        public object GetRowValue(object row) { var v = GetMemberValue(row, valueMember); return v == NoMember ? null : v; }

        public int GetIndexByValue(object value)
        {
            var l = GetList();
            if (l == null || value == null || value is DBNull) return -1;
            for (int i = 0; i < l.Count; i++) if (BaseEdit.ValuesEqual(GetRowValue(l[i]), value)) return i;
            return -1;
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemDataBoundPopup
    {
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        public int DropDownRows { get; set; } = 7;
        public bool CaseSensitiveSearch { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { }
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public int AutoSearchColumnIndex { get; set; }
        public int SortColumnIndex { get; set; }

        public event GetNotInListValueEventHandler GetNotInListValue;

        /// <summary>Value of a field of a data-source row; fields the rows lack come from GetNotInListValue.</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            object row = GetRow(rowIndex);
            if (row == null) return null;
            object v = GetMemberValue(row, fieldName);
            if (v != NoMember) return v;
            var e = new GetNotInListValueEventArgs(fieldName, rowIndex);
            GetNotInListValue?.Invoke(owner ?? (object)this, e);
            return e.Value;
        }

        public object GetDataSourceValue(LookUpColumnInfo column, int rowIndex) { return GetDataSourceValue(column.FieldName, rowIndex); }
        public object GetDataSourceRowByKeyValue(object keyValue) { return GetRow(GetIndexByValue(keyValue)); }
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            int i = GetIndexByValue(keyValue);
            return i < 0 ? null : GetDataSourceValue(DisplayMember, i);
        }
        public object GetKeyValueByDisplayText(string displayText)
        {
            for (int i = 0; i < RowCount; i++)
                if (string.Equals(Convert.ToString(GetDataSourceValue(DisplayMember, i)), displayText, StringComparison.CurrentCultureIgnoreCase))
                    return GetRowValue(GetRow(i));
            return null;
        }

        /// <summary>Text of a row: its display member (or the row itself when there is none).</summary>
        public string GetRowDisplayText(int rowIndex)
        {
            object v = string.IsNullOrEmpty(DisplayMember) ? GetRow(rowIndex) : GetDataSourceValue(DisplayMember, rowIndex);
            return v == null ? "" : Convert.ToString(v);
        }

        /// <summary>The columns the drop-down shows (the display member when none are set).</summary>
        internal List<LookUpColumnInfo> VisibleColumns()
        {
            var list = new List<LookUpColumnInfo>();
            foreach (var c in Columns) if (c.Visible) list.Add(c);
            if (list.Count == 0) list.Add(new LookUpColumnInfo(DisplayMember, ""));
            return list;
        }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            int i = GetIndexByValue(editValue);
            return i < 0 ? "" : GetRowDisplayText(i);
        }

        public override void Assign(RepositoryItem item)
        {
            if (item is RepositoryItemLookUpEdit l)
            {
                Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c);
                ShowHeader = l.ShowHeader; ShowFooter = l.ShowFooter; GetNotInListValue += l.GetNotInListValue;
                DisplayMember = l.DisplayMember; ValueMember = l.ValueMember; DataSource = l.DataSource;
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool CycleOnDblClick { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemDataBoundPopup
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            TextEditStyle = TextEditStyles.Standard;
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; } = "(Выделить все)";
        public int DropDownRows { get; set; } = 7;

        protected override void OnDataChanged()
        {
            var list = GetList();
            if (list != null)
            {
                var old = new Dictionary<object, CheckState>();
                foreach (var i in Items) if (i.Value != null && !old.ContainsKey(i.Value)) old[i.Value] = i.CheckState;
                Items.Clear();
                foreach (var row in list)
                {
                    object v = GetRowValue(row), d = GetMemberValue(row, DisplayMember);
                    old.TryGetValue(v ?? "", out var st);
                    Items.Add(new CheckedListBoxItem(v, d == NoMember || d == null ? Convert.ToString(row) : Convert.ToString(d), st));
                }
            }
            base.OnDataChanged();
        }

        /// <summary>The checked values joined with the separator ("1, 3"), as the edit value.</summary>
        public object GetCheckedItems()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", parts);
        }

        /// <summary>Checks the items whose values the edit value lists.</summary>
        public void SetEditValueChecks(object editValue)
        {
            var values = new HashSet<string>();
            if (editValue != null && !(editValue is DBNull))
                foreach (var s in Convert.ToString(editValue).Split(SeparatorChar)) if (s.Trim().Length > 0) values.Add(s.Trim());
            foreach (var i in Items) i.CheckState = values.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            var texts = new List<string>();
            foreach (var s in Convert.ToString(editValue).Split(SeparatorChar))
            {
                string key = s.Trim(); if (key.Length == 0) continue;
                string text = key;
                foreach (var i in Items) if (Convert.ToString(i.Value) == key) { text = i.ToString(); break; }
                texts.Add(text);
            }
            return string.Join(SeparatorChar + " ", texts);
        }

        protected override BaseEdit CreateEditorCore() { return new CheckedComboBoxEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { Mask.MaskType = MaskType.DateTime; }
        public override string EditorTypeName { get { return "DateEdit"; } }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        protected override string DefaultEditMask { get { return "d"; } }

        /// <summary>The value kept within MinValue/MaxValue (a MaxValue of DateTime.MinValue means no upper bound).</summary>
        public DateTime Clamp(DateTime value)
        {
            if (value < MinValue) value = MinValue;
            if (MaxValue > DateTime.MinValue && value > MaxValue) value = MaxValue;
            return value;
        }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            if (editValue is DateTime d)
            {
                if (d == NullDate && NullDate == DateTime.MinValue) return "";
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(d);
                var checker = CreateMaskChecker();
                return checker != null ? checker.ToDisplayText(d) : d.ToShortDateString();
            }
            return base.FormatValue(editValue);
        }

        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This stub clears the inherited default button, so a time editor made from this item has
        /// no buttons at all. The DevExpress time editor shows a spin button by default.
        /// </summary>
        public RepositoryItemTimeEdit() { Buttons.Clear(); Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; }
        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Mask.MaskType = MaskType.Numeric;
        }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        protected override string DefaultEditMask { get { return IsFloatValue ? "N" : "N0"; } }

        /// <summary>The value kept within MinValue/MaxValue (both zero means no bounds).</summary>
        public decimal Clamp(decimal value)
        {
            if (!IsFloatValue) value = decimal.Round(value);
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Min(Math.Max(value, MinValue), MaxValue);
        }

        protected override string FormatValue(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            if (string.IsNullOrEmpty(DisplayFormat.FormatString) && !Mask.UseMaskAsDisplayFormat)
            {
                try { decimal d = Convert.ToDecimal(editValue); return IsFloatValue ? d.ToString("0.##") : d.ToString("0"); } catch { }
            }
            return base.FormatValue(editValue);
        }

        protected override BaseEdit CreateEditorCore() { return new SpinEdit(); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
        public override string EditorTypeName { get { return "CalcEdit"; } }
        public int Precision { get; set; } = 6;
        protected override string DefaultEditMask { get { return "G"; } }
        protected override BaseEdit CreateEditorCore() { return new CalcEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public CheckState GetCheckState(object editValue)
        {
            if (BaseEdit.ValuesEqual(editValue, ValueChecked)) return CheckState.Checked;
            if (BaseEdit.ValuesEqual(editValue, ValueUnchecked)) return CheckState.Unchecked;
            if (editValue is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public object GetValue(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        protected override string FormatValue(object editValue) { return GetCheckState(editValue) == CheckState.Checked ? "Да" : "Нет"; }
        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        protected override string FormatValue(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i < 0 ? "" : Items[i].Description;
        }
        protected override BaseEdit CreateEditorCore() { return new RadioGroup(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new ProgressBarControl(); }
    }
}
