// Stand-in for DevExpress DevExpress.XtraGrid.Views.BandedGrid (not served by any registry): banded views show the
// visible columns band by band (bands and their children in order); a column's band caption is its header tooltip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public GridBandCollection Bands { get; private set; }

        protected override IEnumerable<GridColumn> GetDisplayColumns()
        {
            return Bands.Where(b => b.Visible).SelectMany(b => b.DisplayColumns());
        }

        internal override void BuildColumns()
        {
            base.BuildColumns();
            if (Grid == null) return;
            foreach (System.Windows.Forms.DataGridViewColumn dc in Grid.Columns)
            {
                var col = dc.Tag as BandedGridColumn;
                if (col != null && col.OwnerBand != null) dc.ToolTipText = col.OwnerBand.FullCaption();
            }
        }
    }

    /// <summary>
    /// Adds nothing to BandedGridView in this stub. In DevExpress the advanced banded view can
    /// place a band's columns on several rows, which this class cannot.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBand : Component
    {
        private string _caption = string.Empty;
        private bool _visible = true;
        private int _width = 75;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Name { get; set; }
        public GridBand ParentBand { get; internal set; }
        public BandedGridView View { get; internal set; }
        public GridBandColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            // This stub only stores Width and never reads it, so it sizes neither a band nor its
            // columns. DevExpress lays a band out at its width.
            set { _width = value; }
        }

        internal IEnumerable<GridColumn> DisplayColumns()
        {
            return Columns.Where(c => c.Visible).Cast<GridColumn>()
                .Concat(Children.Where(b => b.Visible).SelectMany(b => b.DisplayColumns()));
        }

        internal string FullCaption()
        {
            return ParentBand == null || string.IsNullOrEmpty(ParentBand.FullCaption()) ? Caption : ParentBand.FullCaption() + " / " + Caption;
        }

        internal BandedGridView RootView
        {
            get { return View ?? (ParentBand == null ? null : ParentBand.RootView); }
        }

        internal void Changed()
        {
            var v = RootView;
            if (v != null) v.OnColumnsChanged();
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView _view;
        private readonly GridBand _parent;

        internal GridBandCollection(BandedGridView view, GridBand parent)
        {
            _view = view;
            _parent = parent;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (var b in bands) Add(b);
        }

        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            item.ParentBand = _parent;
            item.Changed();
        }

        protected override void RemoveItem(int index)
        {
            var band = this[index];
            base.RemoveItem(index);
            var v = _view ?? (_parent == null ? null : _parent.RootView);
            band.View = null;
            band.ParentBand = null;
            if (v != null) v.OnColumnsChanged();
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand _band;

        internal GridBandColumnCollection(GridBand band)
        {
            _band = band;
        }

        public void AddRange(BandedGridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.OwnerBand != null && item.OwnerBand != _band) item.OwnerBand.Columns.Remove(item);
            base.InsertItem(index, item);
            item.OwnerBand = _band;
            _band.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerBand = null;
            base.RemoveItem(index);
            _band.Changed();
        }
    }
}
