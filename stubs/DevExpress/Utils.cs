// Stand-in for DevExpress DevExpress.Utils, DevExpress.Utils.Menu, DevExpress.Data (not served by any registry): enums,
// appearance objects, formats, key shortcuts and tooltips on top of System.Windows.Forms; appearance values are kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }
    public enum VertAlignment { Default = 0, Top = 1, Center = 2, Bottom = 3 }
    public enum WordWrap { Default = 0, Wrap = 1, NoWrap = 2 }
    public enum Trimming { Default = 0, None = 1, Character = 2, Word = 3, EllipsisCharacter = 4, EllipsisWord = 5, EllipsisPath = 6 }
    public enum HKeyPrefix { Default = 0, None = 1, Show = 2, Hide = 3 }
    public enum FormatType { None = 0, Numeric = 1, DateTime = 2, Custom = 3 }
    public enum Locations { Default = 0, Left = 1, Top = 2, Right = 3, Bottom = 4 }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Look of an element; values are kept, and Options.UseXxx tells whether each one applies.</summary>
    public class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        readonly TextOptions textOptions = new TextOptions();
        Color backColor, foreColor, borderColor, backColor2;
        Font font;
        public event EventHandler Changed;

        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; options.UseFont = value != null; OnChanged(); } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        /// <summary>
        /// Unlike DevExpress, whose Assign copies every appearance setting, this stub leaves Image,
        /// GradientMode, Options.UseImage and TextOptions.HotkeyPrefix as they were on the target.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor; font = source.font;
            options.UseBackColor = source.options.UseBackColor; options.UseForeColor = source.options.UseForeColor;
            options.UseBorderColor = source.options.UseBorderColor; options.UseFont = source.options.UseFont;
            options.UseTextOptions = source.options.UseTextOptions;
            textOptions.HAlignment = source.textOptions.HAlignment; textOptions.VAlignment = source.textOptions.VAlignment;
            textOptions.WordWrap = source.textOptions.WordWrap; textOptions.Trimming = source.textOptions.Trimming;
            OnChanged();
        }

        /// <summary>
        /// Text options, Image, GradientMode and Options.UseImage keep their values here, whereas
        /// the DevExpress Reset returns them to their defaults as well.
        /// </summary>
        public void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null;
            options.UseBackColor = options.UseForeColor = options.UseBorderColor = options.UseFont = options.UseTextOptions = false;
            OnChanged();
        }

        /// <summary>Puts the kept colours and font on a WinForms control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            if (options.UseBackColor && !backColor.IsEmpty && backColor.A == 255) control.BackColor = backColor;
            if (options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (options.UseFont && font != null) control.Font = font;
        }

        protected virtual void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                string fs = FormatString.Contains("{") ? null : FormatString;
                return fs != null ? f.ToString(fs, Format) : string.Format(Format, FormatString, value);
            }
            return Convert.ToString(value);
        }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key); }
    }

    /// <summary>Shows tool tips for controls through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
        public string GetToolTip(Control control) { return tip.GetToolTip(control); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What shows menus for controls (the bar manager).</summary>
    public interface IDXMenuManager { }

    /// <summary>A menu that a drop-down button opens under itself.</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum = 0, Min = 1, Max = 2, Count = 3, Average = 4, Custom = 5, None = 6 }
}

