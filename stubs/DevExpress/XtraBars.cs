// Stand-in for DevExpress DevExpress.XtraBars (not served by any registry): a BarManager shows each of its bars as a
// WinForms ToolStrip in the bar's dock control (edge or standalone); popup menus show as a ContextMenuStrip; clicking an
// item link raises ItemClick on the item and on the manager; item caption, glyph, enabled state and visibility apply.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    #region BarManager

    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private Control _form;
        private int _lockCount;
        private readonly List<ToolStrip> _strips = new List<ToolStrip>();

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }

        /// <summary>The form (or user control) whose edges hold the docked bars.</summary>
        public Control Form
        {
            get { return _form; }
            set { _form = value; LayoutChanged(); }
        }

        public event ItemClickEventHandler ItemClick;

        protected internal virtual void RaiseItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null) ItemClick(this, e);
        }

        public int GetNewItemId()
        {
            return MaxItemId++;
        }

        #region Update

        public void BeginUpdate()
        {
            _lockCount++;
        }

        public void EndUpdate()
        {
            if (_lockCount > 0) _lockCount--;
            LayoutChanged();
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        internal void LayoutChanged()
        {
            if (_lockCount == 0 && !IsDisposed) UpdateBars();
        }

        private bool IsDisposed { get; set; }

        /// <summary>Rebuilds the tool strips of all bars in their dock controls.</summary>
        protected virtual void UpdateBars()
        {
            foreach (var s in _strips)
            {
                var dc = s.Parent as BarDockControl;
                s.Parent = null;
                s.Dispose();
                if (dc != null) dc.FitStrips();
            }
            _strips.Clear();
            foreach (var bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                if (!bar.Visible) continue;
                var dock = DockControlFor(bar);
                if (dock == null) continue;
                var strip = bar.CreateStrip(this);
                _strips.Add(strip);
                dock.AddStrip(strip);
            }
        }

        private BarDockControl DockControlFor(Bar bar)
        {
            if (bar.DockStyle == BarDockStyle.Standalone) return bar.StandaloneBarDockControl;
            // A bar whose DockStyle is None lands on the top edge here, and FloatLocation and
            // FloatSize are never read; in DevExpress, None makes the bar float in its own window.
            DockStyle edge = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            var dock = DockControls.FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.Dock == edge);
            if (dock == null && _form != null)
            {
                dock = new BarDockControl { Dock = edge, CausesValidation = false };
                DockControls.Add(dock);
                _form.Controls.Add(dock);
            }
            return dock;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IsDisposed = true;
                foreach (var s in _strips) s.Dispose();
                _strips.Clear();
            }
            base.Dispose(disposing);
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            _manager.BeginUpdate();
            foreach (var b in bars) Add(b);
            _manager.EndUpdate();
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = _manager;
            _manager.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Manager = null;
            base.RemoveItem(index);
            _manager.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (var b in this) b.Manager = null;
            base.ClearItems();
            _manager.LayoutChanged();
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var i in items) Add(i);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = _manager;
            if (item.Id < 0) item.Id = _manager.GetNewItemId();
            else if (item.Id >= _manager.MaxItemId) _manager.MaxItemId = item.Id + 1;
        }

        protected override void RemoveItem(int index)
        {
            this[index].Manager = null;
            base.RemoveItem(index);
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControls(BarManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            if (item.Manager == null) item.Manager = _manager;
        }
    }

    #endregion

    #region Dock controls

    /// <summary>The strip along one edge of the form where docked bars show; it takes the height (width) of its bars.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        public BarManager Manager { get; set; }

        internal void AddStrip(ToolStrip strip)
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Controls.Add(strip);
            strip.BringToFront();
            FitStrips();
        }

        internal virtual void FitStrips()
        {
            var strips = Controls.OfType<ToolStrip>().ToList();
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
                Height = strips.Sum(s => s.PreferredSize.Height);
            else if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                Width = strips.Sum(s => s.PreferredSize.Width);
        }
    }

    /// <summary>A dock control placed anywhere (e.g. in a layout item); its size is set by its container.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        internal override void FitStrips()
        {
        }
    }

    #endregion

    #region Bars and links

    public class BarOptions
    {
        public bool AllowRename { get; set; }
    }

    public class Bar : Component
    {
        private string _text = string.Empty;
        private bool _visible = true;
        private BarDockStyle _dockStyle = BarDockStyle.Top;
        private StandaloneBarDockControl _standalone;

        public Bar()
        {
            OptionsBar = new BarOptions();
            ItemLinks = new BarItemLinkCollection(Changed);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed(); }
        }

        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set { _dockStyle = value; Changed(); }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return _standalone; }
            set { _standalone = value; Changed(); }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var i in items) ItemLinks.Add(i);
        }

        public void ClearLinks()
        {
            ItemLinks.Clear();
        }

        private void Changed()
        {
            if (Manager != null) Manager.LayoutChanged();
        }

        internal ToolStrip CreateStrip(BarManager manager)
        {
            // The grip is hidden, so the user cannot drag a bar to another edge or off the form,
            // unlike DevExpress bars, which the user can move by their drag handle.
            var strip = new BarStrip { Text = Text, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true, ShowItemToolTips = true };
            strip.Items.AddRange(BarItemLink.CreateViews(ItemLinks, manager, false));
            return strip;
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>A bar's strip. Left by Escape out of one of its drop-downs, Mono keeps it as the keyboard's target; it
        /// leaves that state when disposed, or Mono's message loop reads its handle after its form has closed.</summary>
        private sealed class BarStrip : ToolStrip
        {
            protected override void Dispose(bool disposing)
            {
                if (disposing && !IsDisposed) ProcessDialogKey(Keys.Escape);
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>One appearance of an item in a bar, submenu or popup menu.</summary>
    public class BarItemLink
    {
        private bool _visible = true;

        internal BarItemLink(BarItem item, BarItemLinkCollection owner)
        {
            Item = item;
            Links = owner;
        }

        public BarItem Item { get; private set; }
        public BarItemLinkCollection Links { get; private set; }
        public bool BeginGroup { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Item.UpdateViews(); }
        }

        /// <summary>Tool strip items for the links, with separators where a group begins.</summary>
        internal static ToolStripItem[] CreateViews(IEnumerable<BarItemLink> links, BarManager manager, bool inMenu)
        {
            var result = new List<ToolStripItem>();
            foreach (var link in links)
            {
                if (link.BeginGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                var view = link.Item.CreateView(link, manager, inMenu);
                view.Tag = link;
                link.Item.RegisterView(view, link);
                result.Add(view);
            }
            return result.ToArray();
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Action _changed;

        internal BarItemLinkCollection(Action changed)
        {
            _changed = changed ?? (() => { });
        }

        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item, this);
            Add(link);
            return link;
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = Add(item);
            link.BeginGroup = beginGroup;
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed();
        }
    }

    /// <summary>Designer form of the links: each entry adds a link to its holder.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            _links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var i in infos) Add(i);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            if (item.Item != null) _links.Add(item.Item, item.BeginGroup);
        }
    }

    #endregion

    #region Items

    public class BarItem : Component
    {
        private string _caption = string.Empty;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private Image _glyph, _largeGlyph;
        private string _hint;
        private readonly List<KeyValuePair<ToolStripItem, BarItemLink>> _views = new List<KeyValuePair<ToolStripItem, BarItemLink>>();

        public BarItem()
        {
            Id = -1;
        }

        public BarManager Manager { get; internal set; }
        public int Id { get; set; }
        public string Name { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; UpdateViews(); }
        }

        public Image Glyph
        {
            get { return _glyph; }
            set { _glyph = value; UpdateViews(); }
        }

        public Image LargeGlyph
        {
            get { return _largeGlyph; }
            set { _largeGlyph = value; UpdateViews(); }
        }

        public string Hint
        {
            get { return _hint; }
            set { _hint = value; UpdateViews(); }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as if the item were clicked.</summary>
        public void PerformClick()
        {
            OnClick(null, Manager);
        }

        protected internal virtual void OnClick(BarItemLink link, BarManager manager)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            if (ItemClick != null) ItemClick(this, e);
            var m = Manager ?? manager;
            if (m != null) m.RaiseItemClick(e);
        }

        #region Views

        /// <summary>The tool strip item that shows a link of this item on a bar (or in a menu).</summary>
        protected internal virtual ToolStripItem CreateView(BarItemLink link, BarManager manager, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick(link, manager);
            return view;
        }

        internal void RegisterView(ToolStripItem view, BarItemLink link)
        {
            var pair = new KeyValuePair<ToolStripItem, BarItemLink>(view, link);
            _views.Add(pair);
            view.Disposed += (s, e) => _views.Remove(pair);
            UpdateView(view, link);
        }

        internal void UpdateViews()
        {
            foreach (var v in _views.ToList()) UpdateView(v.Key, v.Value);
        }

        protected virtual void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Text = Caption;
            view.Enabled = Enabled;
            view.Available = link.Visible && (Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime);
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            var image = Glyph ?? LargeGlyph;
            view.Image = image;
            view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }

        #endregion

        public override string ToString()
        {
            return Caption;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An item that opens a submenu of its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(() => { if (Manager != null) Manager.LayoutChanged(); });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var i in items) ItemLinks.Add(i);
        }

        protected internal override ToolStripItem CreateView(BarItemLink link, BarManager manager, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.AddRange(BarItemLink.CreateViews(ItemLinks, manager, true));
            return view;
        }
    }

    /// <summary>A caption shown as a label.</summary>
    public class BarStaticItem : BarItem
    {
        private StringAlignment _alignment = StringAlignment.Center;

        public StringAlignment TextAlignment
        {
            get { return _alignment; }
            set { _alignment = value; UpdateViews(); }
        }

        protected internal override ToolStripItem CreateView(BarItemLink link, BarManager manager, bool inMenu)
        {
            var view = new ToolStripLabel();
            view.Click += (s, e) => OnClick(link, manager);
            return view;
        }

        protected override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            view.TextAlign = _alignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : _alignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>An editor on a bar; its value shows and is edited as text.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;

        /// <summary>
        /// Edit is stored but never read: the item always shows a plain text box and EditValue
        /// receives the typed string, whereas DevExpress shows the editor that the repository item
        /// describes (combo box, date edit and so on).
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                UpdateViews();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected internal override ToolStripItem CreateView(BarItemLink link, BarManager manager, bool inMenu)
        {
            var view = new ToolStripTextBox();
            view.TextChanged += (s, e) => { if (view.Text != Convert.ToString(_editValue)) EditValue = view.Text; };
            return view;
        }

        protected override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Enabled = Enabled;
            view.Available = link.Visible && (Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime);
            view.ToolTipText = Caption;
            string text = Convert.ToString(_editValue);
            if (view.Text != text) view.Text = text;
        }
    }

    /// <summary>A submenu listing the manager's bars; checking one shows or hides that bar.</summary>
    public class BarToolbarsListItem : BarItem
    {
        protected internal override ToolStripItem CreateView(BarItemLink link, BarManager manager, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem("-"));
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                var m = Manager ?? manager;
                if (m == null) return;
                foreach (var bar in m.Bars.ToList())
                {
                    var b = bar;
                    var entry = new ToolStripMenuItem(b.Text) { Checked = b.Visible };
                    entry.Click += (s2, e2) => b.Visible = !b.Visible;
                    view.DropDownItems.Add(entry);
                }
            };
            return view;
        }
    }

    #endregion

    #region PopupMenu

    /// <summary>A context menu of item links; ShowPopup shows it at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXDropDownControl
    {
        private ContextMenuStrip _menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(null);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var i in items) ItemLinks.Add(i);
        }

        public void ClearLinks()
        {
            ItemLinks.Clear();
        }

        public void ShowPopup(Point screenPoint)
        {
            ShowPopup(Manager, screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            DisposeMenu();
            _menu = new ContextMenuStrip { ShowItemToolTips = true };
            _menu.Items.AddRange(BarItemLink.CreateViews(ItemLinks, manager ?? Manager, true));
            _menu.Show(screenPoint);
        }

        /// <summary>Opened by a drop-down button: the point is in the button's coordinates.</summary>
        void DevExpress.Utils.Menu.IDXDropDownControl.Show(DevExpress.Utils.Menu.IDXMenuManager manager, Control control, Point pos)
        {
            ShowPopup(manager as BarManager ?? Manager, control == null ? pos : control.PointToScreen(pos));
        }

        public void HidePopup()
        {
            if (_menu != null) _menu.Close();
        }

        private void DisposeMenu()
        {
            if (_menu == null) return;
            _menu.Dispose();
            _menu = null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) DisposeMenu();
            base.Dispose(disposing);
        }
    }

    #endregion
}
