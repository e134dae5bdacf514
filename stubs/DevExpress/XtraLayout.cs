// Stand-in for DevExpress DevExpress.XtraLayout and DevExpress.XtraLayout.Utils (not served by any registry): the
// layout control places each item's control at the item's Location and Size (relative to its group's client area)
// with the item's caption drawn left of or above it; hidden items and groups give their rows up, items added in code
// go to the bottom of their group, and the items on the right and bottom edges stretch with the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    [TypeConverter(typeof(LayoutVisibilityConverter))]
    public enum LayoutVisibility { Always = 0, Never = 1, OnlyInCustomization = 2, OnlyInRuntime = 3 }

    /// <summary>Lets a bool be bound to Visibility: true shows the item (Always), false hides it (Never).</summary>
    public class LayoutVisibilityConverter : EnumConverter
    {
        public LayoutVisibilityConverter() : base(typeof(LayoutVisibility)) { }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(bool) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is bool b) return b ? LayoutVisibility.Always : LayoutVisibility.Never;
            return base.ConvertFrom(context, culture, value);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(bool) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(bool) && value is LayoutVisibility v) return v == LayoutVisibility.Always || v == LayoutVisibility.OnlyInRuntime;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static readonly Padding Empty = new Padding(0);
    }

    /// <summary>The items of a layout group.</summary>
    public class BaseItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        readonly LayoutGroup owner;

        public BaseItemCollection(LayoutGroup owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public BaseLayoutItem this[int index] { get { return items[index]; } }
        public BaseLayoutItem this[string name] { get { return items.Find(i => i.Name == name); } }
        public bool Contains(BaseLayoutItem item) { return items.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return items.IndexOf(item); }

        public void Add(BaseLayoutItem item) { if (item == null || items.Contains(item)) return; items.Add(item); owner?.OnItemAdded(item); }
        public void AddRange(BaseLayoutItem[] list) { foreach (var i in list) Add(i); }
        public void Remove(BaseLayoutItem item) { if (items.Remove(item)) owner?.OnItemRemoved(item); }
        public void Clear() { foreach (var i in items.ToArray()) Remove(i); }

        public IEnumerator<BaseLayoutItem> GetEnumerator() { return ((IEnumerable<BaseLayoutItem>)items.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions = 0, AutoSize = 1, CustomSize = 2, AlignInGroups = 3, AlignInLayoutControl = 4, AlignLeft = 5 }
    public enum SizeConstraintsType { Default = 0, SupportHorzAlignment = 1, Custom = 2 }

    #region Items

    /// <summary>A layout item: a rectangle of its group (Location, Size) with a caption.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class BaseLayoutItem : Component, ISupportInitialize, IBindableComponent
    {
        ControlBindingsCollection dataBindings;
        BindingContext bindingContext;
        string text = "";
        LayoutVisibility visibility;
        bool textVisible = true;
        Point location;
        Size size;
        internal Rectangle Bounds;

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public bool AllowHotTrack { get; set; }
        public Point Location { get { return location; } set { location = value; HasLocation = true; Changed(); } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public int X { get { return location.X; } }
        public int Y { get { return location.Y; } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        /// <summary>
        /// MinSize is read only when AddItem gives a new item its height, and MaxSize only caps the
        /// control's width in ControlRect when the constraints are Custom. With Custom constraints,
        /// DevExpress applies both sizes to the item itself in the layout.
        /// </summary>
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        /// <summary>
        /// Spacing is stored, but neither Arrange nor ControlRect reads it; only Padding shrinks
        /// the item's area. DevExpress keeps Spacing as room outside the item and Padding as room
        /// inside it.
        /// </summary>
        public Utils.Padding Spacing { get; set; }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        /// <summary>
        /// CaptionSize reads this only to tell AutoSize apart from the other modes.
        /// UseParentOptions and the Align modes do not line captions up across items here, so each
        /// caption keeps its own TextSize or measured width. DevExpress aligns captions within
        /// groups or across the whole control under AlignInGroups and AlignInLayoutControl.
        /// </summary>
        public TextAlignModeItem TextAlignMode { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public bool ShowInCustomizationForm { get; set; } = true;
        public int Id { get; set; }
        public Utils.Padding CaptionImagePadding { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { if (visibility == value) return; visibility = value; Changed(); }
        }

        #region Binding

        /// <summary>Bindings of the item's properties (e.g. Visibility to a bool of the view model).</summary>
        public ControlBindingsCollection DataBindings { get { return dataBindings ?? (dataBindings = new ControlBindingsCollection(this)); } }

        public BindingContext BindingContext
        {
            get { return bindingContext ?? Owner?.BindingContext; }
            set { bindingContext = value; UpdateBindings(); }
        }

        /// <summary>Connects the bindings to the data once the layout control has a binding context (Mono's
        /// BindingContext.UpdateBinding does nothing: a binding added again finds its manager).</summary>
        internal void UpdateBindings()
        {
            if (dataBindings == null) return;
            var context = BindingContext;
            if (context == null) return;
            foreach (var b in dataBindings.Cast<Binding>().Where(b => b.BindingManagerBase == null).ToList())
            {
                dataBindings.Remove(b);
                dataBindings.Add(b);
            }
            WatchSources();
        }

        // the bound object's changes are read here (at once: an item has no handle to wait on)
        readonly DevExpress.XtraEditors.BoundSourceWatcher watcher = new DevExpress.XtraEditors.BoundSourceWatcher(read => read());

        void WatchSources() { watcher.Watch(dataBindings); }

        #endregion

        /// <summary>Whether the item takes part in the layout at run time.</summary>
        public bool IsVisible
        {
            get
            {
                for (BaseLayoutItem i = this; i != null; i = i.Parent)
                    if (i.visibility == LayoutVisibility.Never || i.visibility == LayoutVisibility.OnlyInCustomization) return false;
                return true;
            }
        }

        public bool HasLocation { get; private set; }
        public LayoutGroup Parent { get; internal set; }
        public virtual LayoutControl Owner { get { return Parent?.Owner; } }

        internal void SetAutoBounds(Point p, Size s) { location = p; size = s; }

        protected void Changed() { Owner?.RequestLayout(); }

        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }

    /// <summary>An item holding a control, with its caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                var owner = Owner;
                if (owner != null && control != null && control.Parent != owner) owner.Controls.Add(control);
                Changed();
            }
        }

        /// <summary>
        /// ControlAlignment and FillControlToClientArea are never read: ControlRect always
        /// stretches the control over the item's area, less the padding and caption. In DevExpress,
        /// turning FillControlToClientArea off keeps the control at its own size and places it by
        /// ControlAlignment.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
        public bool FillControlToClientArea { get; set; } = true;
        public double BestFitWeight { get; set; } = 100;
        /// <summary>
        /// Image and ImageIndex are stored only; PaintGroup draws captions as text alone.
        /// DevExpress shows an item's image beside its caption.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public HorzAlignment TextAlignment { get; set; }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; Padding = Utils.Padding.Empty; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
    }

    public class SimpleLabelItem : EmptySpaceItem
    {
        public SimpleLabelItem() { TextVisible = true; Padding = new Utils.Padding(2); }
    }


    #endregion

    #region Groups

    /// <summary>A group of items; with borders it draws a frame and its caption.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;

        public LayoutGroup()
        {
            Items = new BaseItemCollection(this);
            Padding = new Utils.Padding(5);
        }

        public BaseItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public int ItemCount { get { return Items.Count; } }

        internal LayoutControl OwnerControl;
        public override LayoutControl Owner { get { return OwnerControl ?? Parent?.Owner; } }

        internal void OnItemAdded(BaseLayoutItem item)
        {
            item.Parent?.Items.Remove(item);
            item.Parent = this;
            var owner = Owner;
            if (owner != null) owner.AttachControls(item);
            Changed();
        }

        internal void OnItemRemoved(BaseLayoutItem item)
        {
            if (item.Parent == this) item.Parent = null;
            Changed();
        }

        /// <summary>The space around the items, fixed from the designed size before items are added or removed in code.</summary>
        internal Utils.Padding? FrozenInsets;

        /// <summary>Adds an item; without a Location it goes below the group's items, over the whole width.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            if (item == null) return null;
            if (FrozenInsets == null) FrozenInsets = LayoutControl.DesignInsets(this);
            if (!item.HasLocation)
            {
                int bottom = 0, width = 0;
                foreach (var i in Items)
                {
                    bottom = Math.Max(bottom, i.Location.Y + i.Size.Height);
                    width = Math.Max(width, i.Location.X + i.Size.Width);
                }
                if (width == 0) width = Math.Max(10, Size.Width - 24);
                int h = item.Size.Height;
                if (h <= 0) h = Math.Max(item.MinSize.Height, (item as LayoutControlItem)?.Control?.Height + item.Padding.Height ?? 24);
                item.SetAutoBounds(new Point(0, bottom), new Size(width, h));
            }
            Items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem() { return AddItem(new LayoutControlItem()); }
        public BaseLayoutItem AddItem(string text, Control control) { return AddItem(new LayoutControlItem { Text = text, Control = control }); }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); AddItem(g); return g; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; AddItem(g); return g; }
        public void Remove(BaseLayoutItem item) { if (FrozenInsets == null) FrozenInsets = LayoutControl.DesignInsets(this); Items.Remove(item); }
        public void Clear() { if (FrozenInsets == null) FrozenInsets = LayoutControl.DesignInsets(this); Items.Clear(); }
        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) { OwnerControl = owner; }
    }


    #endregion

    #region Options

    /// <summary>
    /// Neither the layout nor the painting reads any of these options. Settings such as
    /// DrawItemBorders or HighlightFocusedItem therefore change nothing here, while DevExpress acts
    /// on them.
    /// </summary>
    public class OptionsView
    {
        public DefaultBoolean IsReadOnly { get; set; } = DefaultBoolean.Default;
        public bool AllowHotTrack { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool HighlightFocusedItem { get; set; }
    }

    /// <summary>
    /// These settings are stored only, since no customization form is ever opened in this stub.
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; } = TextAlignModeItem.AlignInLayoutControl;
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
    }

    #endregion

    /// <summary>A panel that arranges its controls by the layout items of its Root group.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int updateCount;
        bool layoutPending, inLayout;
        const int CaptionHeight = 20;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            AutoScroll = true;
            Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Name = "Root" };
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null && root.OwnerControl == this) root.OwnerControl = null;
                root = value;
                if (root != null) { root.OwnerControl = this; AttachControls(root); }
                RequestLayout();
            }
        }

        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        AppearanceObject DevExpress.XtraEditors.IStyleController.Appearance { get { return Appearance.Control; } }
        /// <summary>
        /// AllowCustomization and AllowCustomizationMenu are stored only, so no customization form
        /// or context menu appears. DevExpress offers run-time layout customization when these are
        /// on.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowCustomizationMenu { get; set; } = true;
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public object MenuManager { get; set; }

        /// <summary>All items of the layout, groups included.</summary>
        public List<BaseLayoutItem> Items
        {
            get
            {
                var list = new List<BaseLayoutItem>();
                if (root != null) Collect(root, list);
                return list;
            }
        }

        static void Collect(BaseLayoutItem item, List<BaseLayoutItem> list)
        {
            list.Add(item);
            if (item is LayoutGroup g) foreach (var i in g.Items) Collect(i, list);
        }

        public LayoutControlItem GetItemByControl(Control control)
        {
            foreach (var i in Items) if (i is LayoutControlItem li && li.Control == control) return li;
            return null;
        }

        public LayoutControlGroup AddGroup(string text) { return root.AddGroup(text); }
        public LayoutControlItem AddItem(string text, Control control) { return (LayoutControlItem)root.AddItem(text, control); }

        internal void AttachControls(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li && li.Control != null && li.Control.Parent != this) Controls.Add(li.Control);
            item.UpdateBindings();
            if (item is LayoutGroup g) foreach (var i in g.Items) AttachControls(i);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            foreach (var i in Items) i.UpdateBindings();
        }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) RequestLayout(); }
        public void BeginInit() { updateCount++; }
        // bindings added to items before the control had its binding context are connected now
        public void EndInit() { foreach (var i in Items) i.UpdateBindings(); EndUpdate(); }
        /// <summary>
        /// BestFit only lays the items out again at their current sizes. DevExpress's BestFit
        /// resizes the items to fit their contents.
        /// </summary>
        public void BestFit() { RequestLayout(); }

        internal void RequestLayout()
        {
            if (updateCount > 0 || inLayout) { layoutPending = true; return; }
            DoLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!inLayout && updateCount == 0) DoLayout();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); RequestLayout(); }
        // a scrolled form places its items (and so paints their captions) where the scroll moved their controls
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); RequestLayout(); Invalidate(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); RequestLayout(); Invalidate(); }

        #region Layout

        /// <summary>Places every visible item and its control; hides the controls of hidden items.</summary>
        void DoLayout()
        {
            if (root == null || inLayout) return;
            inLayout = true;
            layoutPending = false;
            try
            {
                // the root group starts at the corner (a designer saves its scrolled position as the root's location)
                var scroll = AutoScrollPosition;
                int width = Math.Max(ClientSize.Width, root.Size.Width);
                int needed = MeasureHeight(root, width);
                var area = new Rectangle(scroll.X, scroll.Y, width, Math.Max(needed, ClientSize.Height));
                Arrange(root, area);
                var min = new Size(root.Size.Width, needed);
                if (AutoScrollMinSize != min) AutoScrollMinSize = min;
                var placed = new HashSet<Control>();
                foreach (var item in Items)
                {
                    var li = item as LayoutControlItem;
                    if (li?.Control == null) continue;
                    bool visible = item.IsVisible;
                    if (visible)
                    {
                        placed.Add(li.Control);
                        var r = ControlRect(li);
                        if (li.Control.Bounds != r) li.Control.Bounds = r;
                    }
                    if (!placed.Contains(li.Control) || visible) li.Control.Visible = visible;
                }
            }
            finally { inLayout = false; }
            Invalidate();
        }

        static Rectangle Inset(LayoutGroup g, Rectangle r)
        {
            var d = DesignInsets(g);
            return new Rectangle(r.X + d.Left, r.Y + d.Top, Math.Max(0, r.Width - d.Left - d.Right), Math.Max(0, r.Height - d.Top - d.Bottom));
        }

        /// <summary>The space around a group's items, as its designed size shows it.</summary>
        internal static Utils.Padding DesignInsets(LayoutGroup g)
        {
            if (g.FrozenInsets != null) return g.FrozenInsets.Value;
            int right = 0, bottom = 0;
            foreach (var i in g.Items) { right = Math.Max(right, i.Location.X + i.Size.Width); bottom = Math.Max(bottom, i.Location.Y + i.Size.Height); }
            int side, top;
            if (g.Items.Count == 0 || g.Size.Width <= 0 || right == 0)
            {
                side = g.GroupBordersVisible ? 12 : 0;
                top = g.GroupBordersVisible ? CaptionHeight + 6 : 0;
            }
            else
            {
                side = Math.Max(0, (g.Size.Width - right) / 2);
                top = Math.Max(0, g.Size.Height - bottom - side);
                if (g.GroupBordersVisible && top < CaptionHeight) top = CaptionHeight + side;
            }
            return new Utils.Padding(side, side, top, side);
        }

        /// <summary>Height a group needs with its hidden items left out.</summary>
        static int MeasureHeight(LayoutGroup g, int width)
        {
            var ins = DesignInsets(g);
            var map = RowMap(g, width - ins.Left - ins.Right, 0);
            int bottom = 0;
            foreach (var i in g.Items) bottom = Math.Max(bottom, i.Location.Y + i.Size.Height);
            return ins.Top + ins.Bottom + (map.Count == 0 ? 0 : map[bottom]);
        }

        /// <summary>New top of each designed row edge: hidden items give up their rows, grown groups push rows down.</summary>
        static Dictionary<int, int> RowMap(LayoutGroup g, int width, int minHeight)
        {
            var edges = new SortedSet<int> { 0 };
            foreach (var i in g.Items) { edges.Add(i.Location.Y); edges.Add(i.Location.Y + i.Size.Height); }
            var map = new Dictionary<int, int>();
            int last = 0, maxEdge = 0;
            foreach (int e in edges) maxEdge = Math.Max(maxEdge, e);
            foreach (int e in edges)
            {
                int y = last;
                foreach (var i in g.Items)
                {
                    if (i.Location.Y + i.Size.Height != e || !IsShown(i)) continue;
                    int need = i.Size.Height;
                    if (i is LayoutGroup sub) need = MeasureHeight(sub, i.Size.Width);
                    int top;
                    if (!map.TryGetValue(i.Location.Y, out top)) top = last;
                    y = Math.Max(y, top + need);
                }
                if (e == maxEdge) y = Math.Max(y, minHeight);
                map[e] = y;
                last = y;
            }
            return map;
        }

        /// <summary>An item whose caption outgrew its design (other fonts), or a borderless group that holds one.</summary>
        bool Outgrown(BaseLayoutItem i)
        {
            if (i is LayoutGroup g && !g.GroupBordersVisible) foreach (var s in g.Items) if (IsShown(s) && Outgrown(s)) return true;
            var li = i as LayoutControlItem;
            return li != null && li.Control != null && li.TextVisible && li.TextSize.Width > 0 && TextRenderer.MeasureText(li.Text ?? "", Font).Width > li.TextSize.Width;
        }

        static bool IsShown(BaseLayoutItem i)
        {
            return i.Visibility != LayoutVisibility.Never && i.Visibility != LayoutVisibility.OnlyInCustomization;
        }

        /// <summary>Gives each item of a group its rectangle; items on the right or bottom edge take the extra room.</summary>
        void Arrange(LayoutGroup g, Rectangle bounds)
        {
            g.Bounds = bounds;
            var content = Inset(g, bounds);
            int designRight = 0, designBottom = 0;
            foreach (var i in g.Items) { designRight = Math.Max(designRight, i.Location.X + i.Size.Width); designBottom = Math.Max(designBottom, i.Location.Y + i.Size.Height); }
            var map = RowMap(g, content.Width, content.Height);
            foreach (var i in g.Items)
            {
                if (!IsShown(i)) continue;
                int x = i.Location.X, w = i.Size.Width;
                // hidden items right beside it in its row give it their room, and so does empty space to an item whose caption outgrew its design (other fonts)
                bool outgrown = Outgrown(i);
                for (bool grew = true; grew;)
                {
                    grew = false;
                    foreach (var h in g.Items)
                        if ((!IsShown(h) || outgrown && h is EmptySpaceItem) && h.Location.X == x + w && h.Location.Y >= i.Location.Y && h.Location.Y + h.Size.Height <= i.Location.Y + i.Size.Height)
                        { w += h.Size.Width; grew = true; }
                }
                if (x + w >= designRight && content.Width > designRight) w += content.Width - designRight;
                int top = map[i.Location.Y], bottom = map[i.Location.Y + i.Size.Height];
                var r = new Rectangle(content.X + x, content.Y + top, Math.Max(0, w), Math.Max(0, bottom - top));
                if (i is LayoutGroup sub) Arrange(sub, r);
                else i.Bounds = r;
            }
        }

        /// <summary>Where an item's caption goes.</summary>
        Rectangle CaptionRect(LayoutControlItem li)
        {
            var r = Deflate(li.Bounds, li.Padding);
            if (!li.TextVisible || string.IsNullOrEmpty(li.Text)) return Rectangle.Empty;
            var size = CaptionSize(li);
            if (li.TextLocation == Locations.Top) return new Rectangle(r.X, r.Y, r.Width, size.Height);
            if (li.TextLocation == Locations.Bottom) return new Rectangle(r.X, r.Bottom - size.Height, r.Width, size.Height);
            if (li.TextLocation == Locations.Right) return new Rectangle(r.Right - size.Width, r.Y, size.Width, r.Height);
            return new Rectangle(r.X, r.Y, size.Width, r.Height);
        }

        Size CaptionSize(LayoutControlItem li)
        {
            var font = li.AppearanceItemCaption.Options.UseFont && li.AppearanceItemCaption.Font != null ? li.AppearanceItemCaption.Font : Font;
            var measured = TextRenderer.MeasureText(li.Text, font);
            int w = li.TextSize.Width > 0 && li.TextAlignMode != TextAlignModeItem.AutoSize ? li.TextSize.Width : measured.Width;
            int h = li.TextSize.Height > 0 ? li.TextSize.Height : measured.Height;
            // a caption wider than designed (other fonts) leaves its control at least a check box's room
            int room = Deflate(li.Bounds, li.Padding).Width - li.TextToControlDistance - 20;
            if ((li.TextLocation == Locations.Left || li.TextLocation == Locations.Right || li.TextLocation == Locations.Default) && li.Control != null && room > 0 && w > room) w = room;
            return new Size(w, h);
        }

        Rectangle ControlRect(LayoutControlItem li)
        {
            var r = Deflate(li.Bounds, li.Padding);
            if (li.TextVisible && !string.IsNullOrEmpty(li.Text) && !(li is EmptySpaceItem))
            {
                var c = CaptionSize(li);
                int d = li.TextToControlDistance;
                switch (li.TextLocation)
                {
                    case Locations.Top: r = new Rectangle(r.X, r.Y + c.Height + d, r.Width, r.Height - c.Height - d); break;
                    case Locations.Bottom: r = new Rectangle(r.X, r.Y, r.Width, r.Height - c.Height - d); break;
                    case Locations.Right: r = new Rectangle(r.X, r.Y, r.Width - c.Width - d, r.Height); break;
                    default: r = new Rectangle(r.X + c.Width + d, r.Y, r.Width - c.Width - d, r.Height); break;
                }
            }
            // the most width it takes grows by what its caption outgrew its design (other fonts)
            int grown = li.TextVisible && !string.IsNullOrEmpty(li.Text) && li.TextSize.Width > 0 ? Math.Max(0, CaptionSize(li).Width - li.TextSize.Width) : 0;
            if (li.SizeConstraintsType == SizeConstraintsType.Custom && li.MaxSize.Width > 0 && li.Bounds.Width > li.MaxSize.Width + grown)
                r.Width = Math.Max(0, r.Width - (li.Bounds.Width - li.MaxSize.Width - grown));
            return new Rectangle(r.X, r.Y, Math.Max(0, r.Width), Math.Max(0, r.Height));
        }

        static Rectangle Deflate(Rectangle r, Utils.Padding p)
        {
            return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            PaintGroup(e.Graphics, root);
        }

        void PaintGroup(Graphics gr, LayoutGroup g)
        {
            if (!g.IsVisible) return;
            if (g.GroupBordersVisible)
            {
                var b = g.Bounds;
                var font = g.AppearanceGroup.Options.UseFont && g.AppearanceGroup.Font != null ? g.AppearanceGroup.Font : Font;
                using (var pen = new Pen(SystemColors.ControlDark))
                    gr.DrawRectangle(pen, b.X + 1, b.Y + 1, Math.Max(0, b.Width - 3), Math.Max(0, b.Height - 3));
                if (g.TextVisible && !string.IsNullOrEmpty(g.Text))
                {
                    var header = new Rectangle(b.X + 2, b.Y + 2, Math.Max(0, b.Width - 5), CaptionHeight - 2);
                    using (var brush = new SolidBrush(SystemColors.Control)) gr.FillRectangle(brush, header);
                    var color = g.AppearanceGroup.Options.UseForeColor ? g.AppearanceGroup.ForeColor : ForeColor;
                    TextRenderer.DrawText(gr, g.Text, font, new Rectangle(header.X + 4, header.Y, header.Width - 4, header.Height), color,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                }
            }
            foreach (var i in g.Items)
            {
                if (!IsShown(i)) continue;
                if (i is LayoutGroup sub) { PaintGroup(gr, sub); continue; }
                var li = i as LayoutControlItem;
                if (li == null || !li.TextVisible || string.IsNullOrEmpty(li.Text)) continue;
                if (li is EmptySpaceItem && !(li is SimpleLabelItem)) continue;
                var r = li is SimpleLabelItem ? Deflate(li.Bounds, li.Padding) : CaptionRect(li);
                if (r.IsEmpty) continue;
                var font = li.AppearanceItemCaption.Options.UseFont && li.AppearanceItemCaption.Font != null ? li.AppearanceItemCaption.Font : Font;
                bool enabled = Enabled && (li.Control == null || li.Control.Enabled);
                var color = li.AppearanceItemCaption.Options.UseForeColor ? li.AppearanceItemCaption.ForeColor
                    : enabled ? ForeColor : (Appearance.DisabledLayoutItem.Options.UseForeColor ? Appearance.DisabledLayoutItem.ForeColor : SystemColors.GrayText);
                var flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                flags |= li.TextLocation == Locations.Top || li.TextLocation == Locations.Bottom ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter;
                if (li.Control != null && li.Control.Height > 30 && (li.TextLocation == Locations.Default || li.TextLocation == Locations.Left))
                    flags = (flags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Top;
                if (li is SimpleLabelItem) flags |= TextFormatFlags.WordBreak;
                TextRenderer.DrawText(gr, li.Text, font, li is SimpleLabelItem || li.Control == null || li.TextLocation != Locations.Default && li.TextLocation != Locations.Left
                    ? r : new Rectangle(r.X, r.Y + (li.Control.Height > 30 ? 3 : 0), r.Width, Math.Min(r.Height, Math.Max(li.Control.Height, 20))), color, flags);
            }
        }

        #endregion

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); RequestLayout(); }
    }
}
