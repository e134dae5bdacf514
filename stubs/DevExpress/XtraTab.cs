// Stand-in for DevExpress DevExpress.XtraTab (not served by any registry): a tab control whose pages can be hidden
// (PageVisible) and which reports page switches (SelectedPageChanged), built on the WinForms TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        internal XtraTabControl Owner;

        public XtraTabPage() { UseVisualStyleBackColor = true; }

        /// <summary>Whether the page has a tab; a hidden page keeps its place among the pages.</summary>
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible == value) return; pageVisible = value; Owner?.SyncPages(); } }
        public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraTabControl TabControl { get { return Owner; } }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return pages[index]; } }
        public void Add(XtraTabPage page) { if (page == null || pages.Contains(page)) return; pages.Add(page); page.Owner = owner; owner.SyncPages(); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void AddRange(XtraTabPage[] list) { foreach (var p in list) Add(p); }
        public void Insert(int index, XtraTabPage page) { pages.Insert(index, page); page.Owner = owner; owner.SyncPages(); }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.Owner = null; owner.SyncPages(); } }
        public void Clear() { foreach (var p in pages) p.Owner = null; pages.Clear(); owner.SyncPages(); }
        public bool Contains(XtraTabPage page) { return pages.Contains(page); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return ((IEnumerable<XtraTabPage>)pages.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Pages with tabs; only visible pages get a tab.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selected;
        bool syncing;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        /// <summary>
        /// Unlike DevExpress, this control derives from the WinForms TabControl. So TabPages holds
        /// every page in order, while base.TabPages holds only the visible ones that SyncPages
        /// copies across. Index-based calls on the base control therefore count only visible tabs.
        /// </summary>
        public new XtraTabPageCollection TabPages { get; private set; }
        /// <summary>
        /// Nothing in this stub reads Appearance or AppearancePage, so setting them does not change
        /// how the tabs are drawn, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePage { get; } = new AppearanceObject();

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage ?? selected; }
            set
            {
                selected = value;
                if (value != null && base.TabPages.Contains(value)) base.SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        /// <summary>Shows tabs for the visible pages, in their order.</summary>
        internal void SyncPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var keep = SelectedTabPage;
                var visible = new List<TabPage>();
                foreach (var p in TabPages) if (p.PageVisible) visible.Add(p);
                bool same = visible.Count == base.TabPages.Count;
                for (int i = 0; same && i < visible.Count; i++) same = base.TabPages[i] == visible[i];
                if (!same)
                {
                    // page by page: Mono's TabControl fails when all its pages are cleared and added again
                    SuspendLayout();
                    for (int i = base.TabPages.Count - 1; i >= 0; i--)
                        if (!visible.Contains(base.TabPages[i])) base.TabPages.RemoveAt(i);
                    for (int i = 0; i < visible.Count; i++)
                    {
                        if (i < base.TabPages.Count && base.TabPages[i] == visible[i]) continue;
                        base.TabPages.Remove(visible[i]);
                        base.TabPages.Insert(i, visible[i]);
                    }
                    ResumeLayout();
                }
                if (keep != null && base.TabPages.Contains(keep)) base.SelectedTab = keep;
            }
            finally { syncing = false; }
            CheckSelectionChanged();
        }

        XtraTabPage lastReported;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing) return;
            var args = new TabPageChangingEventArgs(lastReported, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) CheckSelectionChanged();
        }

        void CheckSelectionChanged()
        {
            var page = base.SelectedTab as XtraTabPage;
            if (page == lastReported) return;
            var prev = lastReported;
            lastReported = page;
            selected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); }
    }
}
