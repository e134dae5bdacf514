// Stand-in for DevExpress DevExpress.XtraEditors (not served by any registry): the editors (text, button, memo,
// spin, calc, date, check, radio, lookup, combo, checked combo), buttons, labels, panels and progress bars,
// built on System.Windows.Forms. Each editor keeps its value in EditValue (bindable: EditValueChanged) and
// its settings in Properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    #region BaseEdit

    /// <summary>Something whose look editors share (the layout control).</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }

    /// <summary>An editor: a control with an EditValue and its settings object (Properties).</summary>
    [DefaultBindingProperty("EditValue"), DefaultEvent("EditValueChanged"), DefaultProperty("EditValue")]
    public class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;
        int lockDisplay;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.owner = this;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            DataBindings.CollectionChanged += (s, e) => WatchSources();
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        /// <summary>Leaving the editor hands its value to the bound source, as validation does (Mono skips
        /// validation when the focus moves into another container, e.g. onto a form's buttons panel).</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            WriteBindings();
        }

        /// <summary>Hands the value to the bound source (Mono takes the focus from an editor whose button opened a
        /// dialog without raising Leave, so the button click hands it too); a source that refuses the value keeps its
        /// own, as in validation.</summary>
        protected void WriteBindings()
        {
            if (!edited) return;
            foreach (Binding binding in DataBindings)
            {
                if (binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation && binding.IsBinding)
                    try { binding.WriteValue(); edited = false; } catch (Exception) { }
            }
        }

        // As in WinForms, only an editor whose value changed since it last showed or handed over its source's value
        // hands it back (Mono's binding pulls every editor's value when its form closes); reading: a binding is
        // showing its source's value.
        bool edited, reading;

        protected override void OnValidating(CancelEventArgs e)
        {
            var kept = edited ? new List<Binding>() : DataBindings.Cast<Binding>().Where(b => b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation).ToList();
            kept.ForEach(b => b.DataSourceUpdateMode = DataSourceUpdateMode.Never);
            try { base.OnValidating(e); }
            finally { kept.ForEach(b => b.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation); }
        }

        void Binding_Format(object sender, ConvertEventArgs e) { reading = typeof(Control).GetProperty(((Binding)sender).PropertyName) == null; }

        #region Bound object's changes (Mono's Binding does not listen to INotifyPropertyChanged)

        BoundSourceWatcher watcher;

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            AttachBindings();
            WatchSources();
        }

        /// <summary>An editor shown again (its tab page back in its tab control) finds its bindings' manager and
        /// shows the bound value at once, not on the first click.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && DataBindings.Cast<Binding>().Any(b => b.BindingManagerBase == null)) { AttachBindings(); WatchSources(); }
        }

        protected override void OnEnter(EventArgs e)
        {
            AttachBindings();
            base.OnEnter(e);
        }

        /// <summary>Mono leaves a binding without its manager when the editor's tab page was out of its tab
        /// control as the form bound; added again, the binding finds its manager.</summary>
        void AttachBindings()
        {
            if (IsDisposed || BindingContext == null) return;
            foreach (var b in DataBindings.Cast<Binding>().Where(b => b.BindingManagerBase == null).ToList())
            {
                DataBindings.Remove(b);
                DataBindings.Add(b);
            }
        }

        void WatchSources()
        {
            (watcher ?? (watcher = BoundSourceWatcher.AfterChange(this, () => edited = false))).Watch(IsDisposed ? null : DataBindings);
            if (IsDisposed) return;
            foreach (Binding b in DataBindings)
            {
                b.Parse -= Binding_Parse;
                b.Parse += Binding_Parse;
                b.Format -= Binding_Format;
                b.Format += Binding_Format;
            }
        }

        // Mono turns an empty editor's value into DBNull, which the bound property cannot take (.NET gives null): a
        // nullable or reference property gets null, so a field only passed through keeps its null. A number reaches a
        // nullable number in its own type.
        static void Binding_Parse(object sender, ConvertEventArgs e)
        {
            var type = e.DesiredType;
            if (type == null) return;
            var underlying = Nullable.GetUnderlyingType(type);
            if (e.Value == null || e.Value is DBNull)
            {
                if (!type.IsValueType || underlying != null) e.Value = null;
            }
            else if (underlying != null && !underlying.IsInstanceOfType(e.Value) && e.Value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying) && !underlying.IsEnum)
                e.Value = Convert.ChangeType(e.Value, underlying, CultureInfo.CurrentCulture);
        }

        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public virtual string EditorTypeName { get { return properties.EditorTypeName; } }

        /// <summary>Makes the editor use a shared settings object (a grid column's repository item).</summary>
        protected internal virtual void UseProperties(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties = item;
            item.owner = this;
            OnPropertiesChanged();
        }

        #region EditValue

        [Bindable(true), RefreshProperties(RefreshProperties.All)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>Changes the value; a change made by the user may be refused by EditValueChanging.</summary>
        protected internal virtual bool SetEditValue(object value, bool byUser)
        {
            bool read = reading;
            reading = false;
            if (read) edited = false;
            value = NormalizeEditValue(value);
            if (ValuesEqual(editValue, value) && (editValue == null) == (value == null))
            {
                if (!ReferenceEquals(editValue, value)) { editValue = value; UpdateDisplay(); }
                return true;
            }
            if (byUser)
            {
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { UpdateDisplay(); return false; }
                value = e.NewValue;
                IsModified = true;
            }
            OldEditValue = editValue;
            editValue = value;
            edited = !read;
            UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual object NormalizeEditValue(object value) { return value is DBNull ? null : value; }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Equality of edit values: null and DBNull alike, numbers of any type by value, enums by number.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an && bn;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            }
            if (a is string sa && b is string sb) return sa == sb;
            if ((a is Enum || b is Enum) && (IsNumber(a) || a is Enum) && (IsNumber(b) || b is Enum))
                return Convert.ToInt64(a) == Convert.ToInt64(b);
            return false;
        }

        static bool IsNumber(object o)
        {
            return o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte
                || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        #endregion

        #region Display

        /// <summary>The text shown for the current value (with CustomDisplayText applied).</summary>
        public virtual string DisplayText { get { return properties.GetDisplayText(this, editValue); } }

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        protected internal virtual void OnPropertiesChanged()
        {
            ApplyProperties();
            UpdateDisplay();
        }

        protected virtual void ApplyProperties()
        {
            properties.Appearance.ApplyTo(this);
        }

        protected void LockDisplay() { lockDisplay++; }
        protected void UnlockDisplay() { lockDisplay--; }
        protected bool IsDisplayLocked { get { return lockDisplay > 0; } }

        protected virtual void UpdateDisplay()
        {
            Invalidate();
            OnTextChanged(EventArgs.Empty);
        }

        #endregion

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        /// <summary>
        /// StyleController and MenuManager are only stored in this stub; nothing reads them. In the
        /// library, the controller's appearance is applied to the editor and the menu manager
        /// supplies its context menus.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>Hint shown when the mouse rests on the editor.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; EditorErrors.SetToolTip(this, value); }
        }
        string toolTip;
        public virtual bool EditorContainsFocus { get { return ContainsFocus; } }
        /// <summary>
        /// In this stub, setting ErrorText only holds the text; an error mark appears only where
        /// EditorErrors.Show is called with it. In the library, setting ErrorText on an editor
        /// shows an error icon whose hint is the text.
        /// </summary>
        public string ErrorText { get; set; }

        /// <summary>Commits what the user typed; false when it is not a valid value.</summary>
        public virtual bool DoValidate() { return true; }

        public virtual void Reset() { EditValue = null; }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }

    #endregion

    #region TextEdit

    [DefaultBindingProperty("EditValue")]
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox MaskBox;
        MaskChecker mask;
        string lastValidText = "";
        bool editing;

        public TextEdit()
        {
            MaskBox = CreateTextBox();
            MaskBox.Dock = DockStyle.Fill;
            MaskBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MaskBox.TextChanged += (s, e) => OnMaskBoxTextChanged();
            MaskBox.Enter += (s, e) => BeginEditing();
            MaskBox.Leave += (s, e) => EndEditing();
            MaskBox.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) OnMaskBoxKeyDown(e); };
            MaskBox.KeyPress += (s, e) => OnKeyPress(e);
            MaskBox.KeyUp += (s, e) => OnKeyUp(e);
            MaskBox.Click += (s, e) => OnClick(e);
            MaskBox.DoubleClick += (s, e) => OnDoubleClick(e);
            MaskBox.MouseDown += (s, e) => OnMouseDown(e);
            MaskBox.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(MaskBox);
            ApplyProperties();
        }

        protected virtual TextBox CreateTextBox() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return MaskBox.Text; }
            set { EditValue = value; }
        }

        public int SelectionStart { get { return MaskBox.SelectionStart; } set { MaskBox.SelectionStart = value; } }
        public int SelectionLength { get { return MaskBox.SelectionLength; } set { MaskBox.SelectionLength = value; } }
        public string SelectedText { get { return MaskBox.SelectedText; } set { MaskBox.SelectedText = value; } }
        public void SelectAll() { MaskBox.SelectAll(); }
        public void Select(int start, int length) { MaskBox.Select(start, length); }
        public void DeselectAll() { MaskBox.DeselectAll(); }
        public override bool EditorContainsFocus { get { return MaskBox.Focused || ContainsFocus; } }
        protected bool IsEditing { get { return editing; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (MaskBox.CanFocus) MaskBox.Focus(); }

        /// <summary>The editor's back colour paints its edit box (a mandatory field's colour).</summary>
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; if (MaskBox != null) MaskBox.BackColor = value; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (MaskBox == null) return;
            var p = Properties;
            MaskBox.ReadOnly = p.ReadOnly || !TextEditable;
            MaskBox.CharacterCasing = p.CharacterCasing;
            MaskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            MaskBox.PasswordChar = p.PasswordChar;
            MaskBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            MaskBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty && p.Appearance.BackColor != Color.Transparent) MaskBox.BackColor = p.Appearance.BackColor;
            if (p.Appearance.Options.UseForeColor) MaskBox.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseFont && p.Appearance.Font != null) MaskBox.Font = p.Appearance.Font;
            mask = p.CreateMaskChecker();
        }

        /// <summary>Whether the user may type in the text box (TextEditStyle of button editors).</summary>
        protected virtual bool TextEditable { get { return true; } }

        /// <summary>Whether each typed change becomes the EditValue at once (else on leaving or Enter).</summary>
        protected virtual bool CommitOnTyping { get { return true; } }

        #region Text and value

        protected override void UpdateDisplay()
        {
            if (MaskBox == null) return;
            LockDisplay();
            try
            {
                string text = editing ? GetEditText(EditValue) : DisplayText;
                bool showNull = !editing && (EditValue == null) && !string.IsNullOrEmpty(Properties.NullText);
                if (showNull) text = Properties.NullText;
                if (MaskBox.Text != text) MaskBox.Text = text;
                MaskBox.ForeColor = showNull ? SystemColors.GrayText : (Properties.Appearance.Options.UseForeColor ? Properties.Appearance.ForeColor : SystemColors.WindowText);
                lastValidText = editing ? text : GetEditText(EditValue);
            }
            finally { UnlockDisplay(); }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>The text to edit for a value (the mask's edit form, else the value as text).</summary>
        protected virtual string GetEditText(object value)
        {
            if (value == null) return "";
            if (mask != null) return mask.ToEditText(value);
            if (!string.IsNullOrEmpty(Properties.EditFormat.FormatString)) return Properties.EditFormat.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        void BeginEditing()
        {
            if (editing) return;
            editing = true;
            UpdateDisplay();
        }

        void EndEditing()
        {
            if (!editing) return;
            CommitText();
            editing = false;
            UpdateDisplay();
        }

        void OnMaskBoxTextChanged()
        {
            if (IsDisplayLocked) return;
            if (!editing) { editing = true; }
            string t = MaskBox.Text;
            int caret = MaskBox.SelectionStart;
            if (mask != null)
            {
                if (!mask.IsValidPartial(t))
                {
                    string fixedText = mask.FixCase(t);
                    if (mask.IsValidPartial(fixedText)) SetBoxText(fixedText, caret);
                    else { SetBoxText(lastValidText, Math.Max(0, Math.Min(caret - 1, lastValidText.Length))); return; }
                    t = fixedText;
                }
                if (t.Length > lastValidText.Length && t.StartsWith(lastValidText, StringComparison.Ordinal))
                {
                    string full = mask.AppendLiterals(t);
                    if (full != t) { SetBoxText(full, caret >= t.Length - 1 ? full.Length : caret); t = full; }
                }
            }
            lastValidText = t;
            OnTextEdited(t);
            OnTextChanged(EventArgs.Empty);
        }

        void SetBoxText(string text, int caret)
        {
            LockDisplay();
            try { MaskBox.Text = text; MaskBox.SelectionStart = Math.Min(caret, text.Length); }
            finally { UnlockDisplay(); }
        }

        /// <summary>Called when the user changed the text.</summary>
        protected virtual void OnTextEdited(string text)
        {
            if (CommitOnTyping) CommitText(false);
        }

        /// <summary>Turns the typed text into the EditValue.</summary>
        protected bool CommitText() { return CommitText(true); }

        bool CommitText(bool final)
        {
            if (!editing || Properties.ReadOnly) return true;
            string t = MaskBox.Text;
            object value;
            if (!TryParseText(t, final, out value)) return false;
            LockDisplay();
            try { return SetEditValue(value, true); }
            finally { UnlockDisplay(); if (!editing) UpdateDisplay(); }
        }

        /// <summary>The value for a typed text; false while the text is not (yet) a value.</summary>
        protected virtual bool TryParseText(string text, bool final, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text))
            {
                value = mask != null || Properties.AllowNullInput == DefaultBoolean.True || EditValue == null ? null : (object)"";
                return true;
            }
            if (mask != null)
            {
                if (mask.Kind == MaskType.RegEx) { value = text; return true; }
                if (!mask.IsComplete(text)) return false;
                value = mask.ToValue(text, EditValue?.GetType());
                return true;
            }
            if (EditValue != null && !(EditValue is string))
            {
                try
                {
                    var conv = TypeDescriptor.GetConverter(EditValue.GetType());
                    value = conv.ConvertFromString(null, CultureInfo.CurrentCulture, text);
                    return true;
                }
                catch { if (!final) return false; }
            }
            value = text;
            return true;
        }

        /// <summary>Whether the typed text is a whole value of the mask.</summary>
        public bool IsMaskComplete { get { return mask == null || mask.IsComplete(MaskBox.Text); } }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (editing && mask != null && !string.IsNullOrEmpty(MaskBox.Text) && !mask.IsComplete(MaskBox.Text))
            {
                ErrorText = "Значение введено не полностью";
                EditorErrors.Show(this, ErrorText);
                e.Cancel = true;
                return;
            }
            if (!CommitText()) { e.Cancel = true; return; }
            if (ErrorText == "Значение введено не полностью") { ErrorText = null; EditorErrors.Show(this, null); }
            base.OnValidating(e);
        }

        public override bool DoValidate()
        {
            if (mask != null && !mask.IsComplete(MaskBox.Text)) return false;
            return CommitText();
        }

        protected virtual void OnMaskBoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && editing)
            {
                SetBoxText(GetEditText(EditValue), int.MaxValue);
                lastValidText = MaskBox.Text;
            }
            else if (e.KeyCode == Keys.Enter && !(this is MemoEdit)) CommitText();
            else if (e.Control && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.D0) && Properties.AllowNullInput == DefaultBoolean.True && !Properties.ReadOnly)
            {
                SetEditValue(null, true);
                e.Handled = true;
            }
        }

        #endregion

        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }

    /// <summary>Shows the error marks and hints of editors.</summary>
    internal static class EditorErrors
    {
        static ErrorProvider provider;
        static ToolTip tips;

        public static void SetToolTip(Control control, string text)
        {
            if (tips == null) tips = new ToolTip();
            tips.SetToolTip(control, text);
            foreach (Control c in control.Controls) tips.SetToolTip(c, text);
        }

        public static void Show(Control control, string text)
        {
            if (provider == null) provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            provider.SetError(control, text ?? "");
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
            ApplyProperties();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return MaskBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (MaskBox == null || !(base.Properties is RepositoryItemMemoEdit)) return;
            MaskBox.Multiline = true;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn;
            MaskBox.AcceptsTab = Properties.AcceptsTab;
            MaskBox.ScrollBars = Properties.ScrollBars;
        }

        protected override Size DefaultSize { get { return new Size(100, 96); } }
    }

    #endregion

    #region ButtonEdit and popups

    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonsPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        readonly Panel leftButtonsPanel = new Panel { Dock = DockStyle.Left, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttonsPanel);
            Controls.Add(leftButtonsPanel);
            buttonsPanel.Resize += (s, e) => StretchButtons();
            MaskBox.BringToFront();
            MaskBox.KeyDown += (s, e) => { if (!e.Handled) ProcessShortcut(e); };
            RebuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override bool TextEditable { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (buttonsPanel == null) return;
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            RebuildButtons();
        }

        void RebuildButtons()
        {
            if (buttonsPanel == null) return;
            buttonsPanel.Controls.Clear();
            leftButtonsPanel.Controls.Clear();
            int right = 0, left = 0;
            var list = new List<EditorButton>(Properties.Buttons);
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var b = list[i];
                if (!b.Visible || b.IsLeft) continue;
                var ctl = MakeButton(b);
                ctl.Dock = DockStyle.Left;
                buttonsPanel.Controls.Add(ctl);
                right += ctl.Width;
            }
            foreach (var b in list)
            {
                if (!b.Visible || !b.IsLeft) continue;
                var ctl = MakeButton(b);
                ctl.Dock = DockStyle.Left;
                leftButtonsPanel.Controls.Add(ctl);
                ctl.BringToFront();
                left += ctl.Width;
            }
            buttonsPanel.Width = right;
            leftButtonsPanel.Width = left;
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor) { buttonsPanel.Dock = DockStyle.Fill; } else buttonsPanel.Dock = DockStyle.Right;
            StretchButtons();
        }

        /// <summary>With the text box hidden the buttons share the editor's whole width.</summary>
        void StretchButtons()
        {
            if (Properties.TextEditStyle != TextEditStyles.HideTextEditor) return;
            int n = buttonsPanel.Controls.Count, w = buttonsPanel.Width;
            for (int i = 0; i < n; i++) buttonsPanel.Controls[i].Width = w * (i + 1) / n - w * i / n;
        }

        protected virtual Button MakeButton(EditorButton b)
        {
            var ctl = new Button
            {
                Text = b.Image == null ? b.DisplayText : "",
                Image = b.Image,
                Width = b.Width > 0 ? b.Width : (b.Caption.Length > 1 ? TextRenderer.MeasureText(b.Caption, Font).Width + 8 : 18),
                Enabled = b.Enabled && Enabled,
                TabStop = false,
                FlatStyle = FlatStyle.System,
                Tag = b,
                Margin = Padding.Empty,
            };
            ctl.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnPressButton(b); };
            ctl.Click += (s, e) => { OnClickButton(b); if (!IsDisposed && !ContainsFocus) WriteBindings(); };
            return ctl;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); RebuildButtons(); }

        void ProcessShortcut(KeyEventArgs e)
        {
            foreach (var b in Properties.Buttons)
                if (b.Visible && b.Enabled && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData)
                {
                    OnPressButton(b); OnClickButton(b); e.Handled = true; return;
                }
        }

        /// <summary>Raises ButtonPressed for a button.</summary>
        public virtual void PerformPress(EditorButton button) { OnPressButton(button); }
        /// <summary>Raises ButtonClick for a button.</summary>
        public virtual void PerformClick(EditorButton button) { OnClickButton(button); }

        protected virtual void OnPressButton(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>A button editor with a drop-down window under it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown popup, closedPopup;
        bool accept;

        public PopupBaseEdit()
        {
            MaskBox.KeyDown += (s, e) =>
            {
                if (e.Handled) return;
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
            };
            MaskBox.MouseUp += (s, e) => { if (!TextEditable && e.Button == MouseButtons.Left && !IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        public bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        /// <summary>The content of the drop-down window.</summary>
        protected virtual Control CreatePopupControl() { return null; }

        /// <summary>The value the drop-down window chose, or false to keep the value.</summary>
        protected virtual bool GetPopupValue(out object value) { value = EditValue; return false; }

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || IsPopupOpen) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            var content = CreatePopupControl();
            if (content == null) return;
            closedPopup?.Dispose();
            closedPopup = null;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            popup.Items.Add(host);
            accept = false;
            popup.Closed += OnPopupWindowClosed;
            popup.Show(this, new Point(0, Height));
            content.Focus();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }

        void OnPopupWindowClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            var closing = popup;
            popup = null;
            object value;
            bool has = GetPopupValue(out value);
            var args = new CloseUpEventArgs(value, accept && has);
            CloseUp?.Invoke(this, args);
            Properties.RaiseCloseUp(this, args);
            if (args.AcceptValue) SetEditValue(args.Value, true);
            var closed = new ClosedEventArgs(accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            Closed?.Invoke(this, closed);
            Properties.RaiseClosed(this, closed);
            // the closed window is not disposed here (Mono's modal message loop may still reach it), but with the
            // editor or when the next one opens: left to the finalizer, its host would kill the process
            closing.Closed -= OnPopupWindowClosed;
            closedPopup = closing;
            ReleaseKeyboard(closing);
            if (MaskBox.CanFocus) MaskBox.Focus();
        }

        /// <summary>Mono's drop-down keeps the keyboard (Application.KeyboardCapture) after it closes, so that typed
        /// keys went to the closed window until the next click; the closed window hands it back.</summary>
        static void ReleaseKeyboard(ToolStripDropDown closed)
        {
            var active = typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.NonPublic | BindingFlags.Instance);
            if (active != null && (bool)active.GetValue(closed)) active.SetValue(closed, false);
        }

        /// <summary>Closes the drop-down window, taking its value.</summary>
        public void ClosePopup() { accept = true; popup?.Close(ToolStripDropDownCloseReason.ItemClicked); }
        /// <summary>Closes the drop-down window, keeping the old value.</summary>
        public void CancelPopup() { accept = false; popup?.Close(ToolStripDropDownCloseReason.Keyboard); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) { popup.Closed -= OnPopupWindowClosed; popup.Dispose(); popup = null; }
            if (disposing && closedPopup != null) { closedPopup.Dispose(); closedPopup = null; }
            base.Dispose(disposing);
        }
    }

    #endregion

    #region Lookup, combo and checked combo

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        protected override bool CommitOnTyping { get { return false; } }
    }

    /// <summary>Chooses a row of Properties.DataSource from a drop-down list; EditValue is the row's ValueMember.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        ListView list;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>Index of the chosen row in the data source, -1 when none.</summary>
        public event GetNotInListValueEventHandler GetNotInListValue
        {
            add { Properties.GetNotInListValue += value; }
            remove { Properties.GetNotInListValue -= value; }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Properties.CustomDisplayText += value; }
            remove { Properties.CustomDisplayText -= value; }
        }

        public int ItemIndex
        {
            get { return Properties.GetIndexByValue(EditValue); }
            set { EditValue = value < 0 ? null : Properties.GetRowValue(Properties.GetRow(value)); }
        }

        public object GetColumnValue(string fieldName)
        {
            int i = ItemIndex;
            return i < 0 ? null : Properties.GetDataSourceValue(fieldName, i);
        }
        public object GetColumnValue(LookUpColumnInfo column) { return GetColumnValue(column.FieldName); }
        public object GetSelectedDataRow() { return Properties.GetRow(ItemIndex); }

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var cols = p.VisibleColumns();
            list = new ListView
            {
                View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false,
                HeaderStyle = p.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None,
                GridLines = p.ShowLines, BorderStyle = System.Windows.Forms.BorderStyle.None,
            };
            int totalWeight = 0;
            foreach (var c in cols) totalWeight += Math.Max(1, c.Width);
            int width = Math.Max(Width, p.PopupFormMinSize.Width);
            if (p.PopupFormSize.Width > width) width = p.PopupFormSize.Width;
            foreach (var c in cols)
            {
                var align = c.Alignment == HorzAlignment.Far ? HorizontalAlignment.Right : c.Alignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                list.Columns.Add(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, Math.Max(20, (width - 22) * Math.Max(1, c.Width) / totalWeight), align);
            }
            int current = ItemIndex;
            for (int i = 0; i < p.RowCount; i++)
            {
                var texts = new string[cols.Count];
                for (int k = 0; k < cols.Count; k++)
                {
                    object v = string.IsNullOrEmpty(cols[k].FieldName) ? p.GetRow(i) : p.GetDataSourceValue(cols[k].FieldName, i);
                    texts[k] = FormatCell(v, cols[k]);
                }
                var item = new ListViewItem(texts) { Tag = i };
                list.Items.Add(item);
                if (i == current) { item.Selected = true; item.Focused = true; }
            }
            // a narrow editor's list widens to show its rows' texts whole
            int needed = 26;
            for (int k = 0; k < cols.Count; k++)
            {
                int colWidth = TextRenderer.MeasureText(list.Columns[k].Text, list.Font).Width + 12;
                foreach (ListViewItem item in list.Items)
                    colWidth = Math.Max(colWidth, TextRenderer.MeasureText(item.SubItems[k].Text, list.Font).Width + 12);
                needed += colWidth;
            }
            if (needed > width)
            {
                width = Math.Min(needed, Math.Max(width, 600));
                for (int k = 0; k < cols.Count; k++) list.Columns[k].Width = Math.Max(20, (width - 22) * Math.Max(1, cols[k].Width) / totalWeight);
            }
            int rows = Math.Max(1, Math.Min(p.DropDownRows, Math.Max(1, p.RowCount)));
            // Mono draws a row in the drop-down's (menu) font 2 px higher than its text and the header 3 px higher than a
            // row; grid lines take 2 px, and a list with a vertical scroll bar has a horizontal one under its rows too
            int rowHeight = TextRenderer.MeasureText("Ag", SystemFonts.MenuFont).Height + 2;
            int height = (p.ShowHeader ? rowHeight + 3 : 0) + rows * rowHeight + (p.ShowLines ? 2 : 0)
                + (p.RowCount > rows ? SystemInformation.HorizontalScrollBarHeight : 0);
            if (p.PopupFormMinSize.Height > height) height = p.PopupFormMinSize.Height;
            list.Size = new Size(width, height);
            list.ItemActivate += (s, e) => ClosePopup();
            list.MouseClick += (s, e) => { if (list.GetItemAt(e.X, e.Y) != null) ClosePopup(); };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            };
            if (current >= 0 && current < list.Items.Count) list.Items[current].EnsureVisible();
            return list;
        }

        static string FormatCell(object v, LookUpColumnInfo c)
        {
            if (v == null || v is DBNull) return "";
            if (!string.IsNullOrEmpty(c.FormatString) && v is IFormattable f)
                return c.FormatString.Contains("{") ? string.Format(c.FormatString, v) : f.ToString(c.FormatString, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        protected override bool GetPopupValue(out object value)
        {
            value = EditValue;
            if (list == null || list.SelectedItems.Count == 0) return false;
            value = Properties.GetRowValue(Properties.GetRow((int)list.SelectedItems[0].Tag));
            return true;
        }

        protected override string GetEditText(object value) { return Properties.GetDisplayText(this, value); }

        /// <summary>Typed text chooses the row whose display text is it or starts with it; an erased text clears the
        /// value unless AllowNullInput forbids it (the value comes back).</summary>
        protected override bool TryParseText(string text, bool final, out object value)
        {
            value = EditValue;
            if (string.IsNullOrEmpty(text)) { if (Properties.AllowNullInput != DefaultBoolean.False) value = null; return true; }
            if (text == Properties.GetDisplayText(this, EditValue)) return true;
            var p = Properties;
            int found = -1;
            for (int i = 0; i < p.RowCount && found < 0; i++)
                if (string.Equals(p.GetRowDisplayText(i), text, StringComparison.CurrentCultureIgnoreCase)) found = i;
            for (int i = 0; i < p.RowCount && found < 0; i++)
                if (p.GetRowDisplayText(i).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) found = i;
            if (found >= 0) { value = p.GetRowValue(p.GetRow(found)); return true; }
            if (final && p.RaiseProcessNewValue(this, new ProcessNewValueEventArgs(text)))
            {
                found = -1;
                for (int i = 0; i < p.RowCount && found < 0; i++)
                    if (string.Equals(p.GetRowDisplayText(i), text, StringComparison.CurrentCultureIgnoreCase)) found = i;
                if (found >= 0) { value = p.GetRowValue(p.GetRow(found)); return true; }
            }
            return true;
        }
    }

    /// <summary>A text editor with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (ValuesEqual(Properties.Items[i], EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; } set { EditValue = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal List<object> SortedItems()
        {
            var items = new List<object>(Properties.Items);
            if (Properties.Sorted) items.Sort((a, b) => string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase));
            return items;
        }

        protected override Control CreatePopupControl()
        {
            var items = SortedItems();
            if (items.Count == 0) return null;
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var i in items) list.Items.Add(i);
            list.SelectedItem = EditValue;
            list.Size = new Size(Math.Max(Width, Properties.PopupFormMinSize.Width), Math.Min(Properties.DropDownRows, items.Count) * list.ItemHeight + 4);
            list.MouseClick += (s, e) => ClosePopup();
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            };
            return list;
        }

        protected override bool GetPopupValue(out object value)
        {
            value = list?.SelectedItem;
            return value != null;
        }
    }

    /// <summary>A drop-down list of check boxes; EditValue lists the checked values ("1, 3").</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBox list;

        public CheckedComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override bool TextEditable { get { return false; } }

        protected internal override bool SetEditValue(object value, bool byUser)
        {
            bool ok = base.SetEditValue(value, byUser);
            Properties.SetEditValueChecks(EditValue);
            return ok;
        }

        public void SetEditValue(object value) { EditValue = value; }
        protected override string GetEditText(object value) { return Properties.GetDisplayText(this, value); }
        protected override bool TryParseText(string text, bool final, out object value) { value = EditValue; return true; }
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; RefreshEditValue(); }
        public void RefreshEditValue() { EditValue = Properties.GetCheckedItems(); }

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var panel = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.None };
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var i in p.Items) list.Items.Add(i, i.CheckState);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 24 };
            ok.Click += (s, e) => ClosePopup();
            panel.Controls.Add(list);
            panel.Controls.Add(ok);
            if (p.SelectAllItemVisible && p.Items.Count > 0)
            {
                var all = new CheckBox { Text = p.SelectAllItemCaption, Dock = DockStyle.Top, Height = 20 };
                all.CheckedChanged += (s, e) => { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, all.Checked); };
                panel.Controls.Add(all);
            }
            panel.Size = new Size(Math.Max(Width, 150), Math.Min(p.DropDownRows, Math.Max(1, p.Items.Count)) * 18 + 50);
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return panel;
        }

        protected override bool GetPopupValue(out object value)
        {
            value = EditValue;
            if (list == null) return false;
            var parts = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
                if (list.GetItemChecked(i)) parts.Add(Convert.ToString(((CheckedListBoxItem)list.Items[i]).Value));
            value = string.Join(Properties.SeparatorChar + " ", parts);
            return true;
        }
    }

    #endregion

    #region Date, spin and calc

    /// <summary>A date editor: typed by its date mask or chosen from a calendar; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public event EventHandler DateTimeChanged;

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            if (value is string s)
            {
                if (s.Length == 0) return null;
                DateTime d;
                return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : null;
            }
            if (value is DateTime dt && dt == Properties.NullDate && Properties.NullDate == DateTime.MinValue) return null;
            return value;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override bool TryParseText(string text, bool final, out object value)
        {
            if (!base.TryParseText(text, final, out value)) return false;
            if (value is DateTime d)
            {
                var c = Properties.Clamp(d);
                if (c != d) { if (!final) return false; value = c; }
            }
            return true;
        }

        protected override Control CreatePopupControl()
        {
            calendar = new MonthCalendar { MaxSelectionCount = 1, Font = SystemFonts.MenuFont };
            if (Properties.MinValue > DateTime.MinValue) calendar.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTime.MinValue) calendar.MaxDate = Properties.MaxValue;
            var cur = EditValue is DateTime d ? d : DateTime.Today;
            if (cur >= calendar.MinDate && cur <= calendar.MaxDate) calendar.SetDate(cur);
            calendar.DateSelected += (s, e) => ClosePopup();
            calendar.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) ClosePopup();
                else if (e.KeyCode == Keys.Escape) CancelPopup();
            };
            calendar.Size = calendar.PreferredSize;
            return calendar;
        }

        protected override bool GetPopupValue(out object value)
        {
            value = EditValue;
            if (calendar == null) return false;
            var date = calendar.SelectionStart.Date;
            if (EditValue is DateTime old) date = date.Add(old.TimeOfDay);
            value = Properties.Clamp(date);
            return true;
        }
    }

    /// <summary>
    /// In this stub, TimeEdit is a plain button editor with no time mask and no spinning. The
    /// library's TimeEdit is a spin editor for time values.
    /// </summary>
    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
    }

    /// <summary>A number editor with up/down buttons; EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            MaskBox.KeyDown += (s, e) =>
            {
                if (e.Handled || Properties.ReadOnly) return;
                if (e.KeyCode == Keys.Up) { Spin(1); e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Spin(-1); e.Handled = true; }
            };
            MaskBox.MouseWheel += (s, e) => { if (Properties.AllowMouseWheel && !Properties.ReadOnly) Spin(Math.Sign(e.Delta)); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { try { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch { return 0m; } }
            set { EditValue = Properties.Clamp(value); }
        }

        bool pressedUp;

        /// <summary>The default-kind button (the one the designer lists) is the spin button: ▲ over ▼, its upper half
        /// spins up and its lower half down.</summary>
        static bool IsSpinButton(EditorButton b) { return b.Kind == ButtonPredefines.Ellipsis && b.Image == null; }

        protected override Button MakeButton(EditorButton b)
        {
            var ctl = base.MakeButton(b);
            if (!IsSpinButton(b)) return ctl;
            ctl.Text = "";
            ctl.Width = 16;
            ctl.MouseDown += (s, e) => pressedUp = e.Y < ctl.Height / 2;
            ctl.Paint += (s, e) =>
            {
                int x = ctl.Width / 2, h = ctl.Height / 2;
                var brush = ctl.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
                e.Graphics.FillPolygon(brush, new[] { new Point(x - 3, h - 2), new Point(x + 4, h - 2), new Point(x, h - 6) });
                e.Graphics.FillPolygon(brush, new[] { new Point(x - 3, h + 2), new Point(x + 4, h + 2), new Point(x, h + 6) });
            };
            return ctl;
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly) return;
            if (IsSpinButton(button)) Spin(pressedUp ? 1 : -1);
            else if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinRight) Spin(1);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.SpinLeft) Spin(-1);
        }

        void Spin(int direction)
        {
            CommitText();
            SetEditValue(Properties.Clamp(Value + direction * Properties.Increment), true);
        }

        protected override bool TryParseText(string text, bool final, out object value)
        {
            if (!base.TryParseText(text, final, out value)) return false;
            if (value != null)
            {
                decimal d;
                try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch { return false; }
                var c = Properties.Clamp(d);
                if (c != d) { if (!final) return false; }
                value = c;
            }
            // an erased number becomes the nearest allowed one; an editor only passed through stays empty
            else if (Properties.AllowNullInput != DefaultBoolean.True && EditValue != null) value = final ? Properties.Clamp(0m) : (object)null;
            return value != null || final;
        }
    }

    /// <summary>A number editor (numeric mask); EditValue is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// CreatePopupControl is not overridden, so it returns null and the drop-down button opens
        /// nothing in this stub. The library's CalcEdit drops down a calculator.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { try { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch { return 0m; } }
            set { EditValue = value; }
        }
    }

    #endregion

    #region CheckEdit and RadioGroup

    /// <summary>A check box; EditValue is Properties.ValueChecked/ValueUnchecked (true/false).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, UseVisualStyleBackColor = true };
        bool syncing;

        public CheckEdit()
        {
            Controls.Add(box);
            box.CheckStateChanged += (s, e) =>
            {
                if (syncing) return;
                if (Properties.ReadOnly) { Sync(); return; }
                if (!SetEditValue(Properties.GetValue(box.CheckState), true)) Sync();
            };
            box.Click += (s, e) => OnClick(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            base.SetEditValue(false, false);
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { EditValue = Properties.GetValue(value ? CheckState.Checked : CheckState.Unchecked); }
        }
        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValue(value); }
        }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (box == null) return;
            box.Text = Properties.Caption;
            box.ThreeState = Properties.AllowGrayed;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            Properties.Appearance.ApplyTo(box);
        }

        protected override void UpdateDisplay() { Sync(); }

        void Sync()
        {
            if (box == null) return;
            syncing = true;
            try { box.CheckState = Properties.GetCheckState(EditValue); }
            finally { syncing = false; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override Size DefaultSize { get { return new Size(75, 19); } }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        bool syncing;

        public RadioGroup()
        {
            Properties.Items.CollectionChanged += (s, e) => Rebuild();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (buttons == null) return;
            Rebuild();
        }

        void Rebuild()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled, AutoSize = false, AutoCheck = false, UseVisualStyleBackColor = true };
                Properties.Appearance.ApplyTo(rb);
                rb.Click += (s, e) =>
                {
                    if (Properties.ReadOnly || syncing) return;
                    if (!SetEditValue(Properties.Items[index].Value, true)) Sync();
                    OnClick(e);
                };
                buttons.Add(rb);
                Controls.Add(rb);
            }
            ResumeLayout(false);
            LayoutButtons();
            Sync();
        }

        void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : (ClientSize.Height >= n * 22 ? 1 : n);
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, (ClientSize.Width - 4) / cols), h = Math.Max(1, (ClientSize.Height - 2) / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(2 + (i % cols) * w, 1 + (i / cols) * h, w, Math.Min(h, Math.Max(18, h)));
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }

        protected override void UpdateDisplay() { Sync(); }

        void Sync()
        {
            syncing = true;
            try
            {
                int sel = SelectedIndex;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel;
            }
            finally { syncing = false; }
        }

        protected override Size DefaultSize { get { return new Size(100, 96); } }
    }

    #endregion

    #region Buttons, labels, panels, progress

    public enum LabelAutoSizeMode { Default = 0, None = 1, Horizontal = 2, Vertical = 3 }

    /// <summary>A push button; Appearance keeps its look.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; SetStyle(ControlStyles.Selectable, value); } }
        /// <summary>
        /// This ImageLocation is kept but never read, so the image stays where Button places it. In
        /// the library it sets where the image sits relative to the text.
        /// </summary>
        public new ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// Appearance is copied onto the button only here, when the control is first created, so
        /// later changes to it have no effect in this stub. The library repaints the button with
        /// changed appearance settings.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); Watch(); }

        // Enabled and Text follow the bound object.
        BoundSourceWatcher watcher;

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Watch();
        }

        void Watch() { (watcher ?? (watcher = BoundSourceWatcher.AfterChange(this))).Watch(DataBindings); }
    }

    /// <summary>Mono's Binding does not listen to INotifyPropertyChanged: the watcher follows the objects the bindings
    /// show and re-reads the bindings of a property they announce.</summary>
    internal sealed class BoundSourceWatcher
    {
        readonly List<INotifyPropertyChanged> watched = new List<INotifyPropertyChanged>();
        readonly Action<Action> invoke;
        ControlBindingsCollection bindings;
        Action announced;

        public BoundSourceWatcher(Action<Action> invoke) { this.invoke = invoke; }

        /// <summary>For a control: after the change in progress (a binding may be writing this very object now);
        /// announced is told at once that a bound property changed.</summary>
        public static BoundSourceWatcher AfterChange(Control control, Action announced = null)
        {
            return new BoundSourceWatcher(read =>
            {
                if (control.IsDisposed || !control.IsHandleCreated) return;
                control.BeginInvoke((Action)(() => { if (!control.IsDisposed) read(); }));
            }) { announced = announced };
        }

        public void Watch(ControlBindingsCollection bindings)
        {
            this.bindings = bindings;
            foreach (var w in watched) w.PropertyChanged -= Source_PropertyChanged;
            watched.Clear();
            if (bindings == null) return;
            foreach (Binding b in bindings)
            {
                var bm = b.BindingManagerBase;
                if (bm == null) continue;
                bm.CurrentChanged -= Manager_CurrentChanged;
                bm.CurrentChanged += Manager_CurrentChanged;
                var src = (bm.Count > 0 && bm.Position >= 0 ? bm.Current : null) as INotifyPropertyChanged;
                if (src != null && !watched.Contains(src)) { src.PropertyChanged += Source_PropertyChanged; watched.Add(src); }
            }
        }

        void Manager_CurrentChanged(object sender, EventArgs e) { Watch(bindings); }

        void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var current = bindings;
            if (current == null) return;
            Func<Binding, bool> bound = b => b.IsBinding && (string.IsNullOrEmpty(e.PropertyName) || string.Equals(b.BindingMemberInfo.BindingField, e.PropertyName, StringComparison.OrdinalIgnoreCase));
            if (announced != null && current.Cast<Binding>().Any(bound)) announced();
            invoke(() =>
            {
                foreach (Binding b in current)
                    if (bound(b)) b.ReadValue();
            });
        }
    }

    /// <summary>A button that opens its DropDownControl (a popup menu) under itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public IDXDropDownControl DropDownControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool ShowArrowButton { get; set; } = true;
        public bool ActAsDropDown { get; set; }

        /// <summary>
        /// Every click opens DropDownControl in this stub, and ShowArrowButton and ActAsDropDown
        /// are never read. In the library, a button that does not act as a drop-down opens its menu
        /// only from its arrow part, and its main part raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDownControl?.Show(MenuManager, this, new Point(0, Height));
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored, so the label draws its text as plain text with any tags
        /// showing. The library renders HTML-style tags in the text when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // In this stub, Vertical turns AutoSize off, so the label keeps both its width and its
            // height. In the library, Vertical keeps the width and grows the height to fit the
            // wrapped text.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // As with SimpleButton, the appearance is applied only once, when the control is
            // created; later changes are not shown in this stub.
            Appearance.ApplyTo(this);
            var h = Appearance.TextOptions.HAlignment;
            if (Appearance.Options.UseTextOptions)
                TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    /// <summary>A progress bar; Position moves within Properties.Minimum..Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };

        public ProgressBarControl()
        {
            Controls.Add(bar);
            TabStop = false;
            base.SetEditValue(0, false);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public event EventHandler PositionChanged;

        public int Position
        {
            get { try { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } catch { return 0; } }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void PerformStep() { Position += Properties.Step; }
        public void Increment(int value) { Position += value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            PositionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Properties.Maximum;
            bar.Step = Properties.Step;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); }
        protected override Size DefaultSize { get { return new Size(100, 18); } }
    }

    #endregion
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None = 0, Default = 1, Information = 2, Warning = 3, Critical = 4, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Keeps an error text per control and shows it with an icon (a WinForms ErrorProvider).</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, KeyValuePair<string, ErrorType>> errors = new Dictionary<Control, KeyValuePair<string, ErrorType>>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) errors.Remove(control);
            else errors[control] = new KeyValuePair<string, ErrorType>(errorText, errorType);
            // In this stub, every error type shows the same ErrorProvider icon; the type is only
            // stored for GetErrorType. The library picks the icon by ErrorType, for example
            // information, warning or critical.
            provider.SetError(control, errors.ContainsKey(control) ? errorText : "");
        }

        public string GetError(Control control)
        {
            return control != null && errors.TryGetValue(control, out var e) ? e.Key : "";
        }

        public ErrorType GetErrorType(Control control)
        {
            return control != null && errors.TryGetValue(control, out var e) ? e.Value : ErrorType.None;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { provider.SetIconAlignment(control, alignment); }

        public bool HasErrors { get { return errors.Count > 0; } }

        public Control[] GetControlsWithError()
        {
            var list = new List<Control>(errors.Keys);
            return list.ToArray();
        }

        public void ClearErrors()
        {
            foreach (var c in new List<Control>(errors.Keys)) provider.SetError(c, "");
            errors.Clear();
        }

        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
