/*
 * Builds DevExpress toolbars from a view model's bar models: each command becomes a button and
 * each group command a drop-down of its children, and every item's caption, visibility and enabled
 * state follow the command. Setting ViewModel subscribes to its toolbar creation, asks it to build
 * its bars and takes its Bars collection; any later change to that collection or a new toolbar
 * rebuilds all items from scratch through FillToolBar.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Менеджер панелей, который строит панели из BarModel модели: кнопка на команду, выпадающее меню на группу команд;
    /// доступность кнопок следует доступности команд.
    /// </summary>
    public class DataBarManager : BarManager
    {
        private IAbstractDataViewModel _viewModel;
        private ObservableCollection<BarModel> _barsCollection;

        public DataBarManager()
        {
        }

        public DataBarManager(IContainer container)
            : base(container)
        {
        }

        /// <summary> Модель списка, чьи панели показываются. </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAbstractDataViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Detach from the previous model so its toolbar events no longer rebuild this
                // manager.
                if (_viewModel != null)
                    _viewModel.ToolbarCreated -= ViewModel_ToolbarCreated;
                _viewModel = value;
                if (_viewModel == null)
                {
                    BarsCollection = null;
                    return;
                }
                _viewModel.ToolbarCreated += ViewModel_ToolbarCreated;
                // The model builds its toolbar before Bars is read, so the collection taken is the
                // built one.
                _viewModel.EnsureToolBar();
                BarsCollection = _viewModel.Bars;
            }
        }

        /// <summary> Панели модели. </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<BarModel> BarsCollection
        {
            get { return _barsCollection; }
            set
            {
                if (_barsCollection != null)
                    _barsCollection.CollectionChanged -= BarsCollection_CollectionChanged;
                _barsCollection = value;
                if (_barsCollection != null)
                    _barsCollection.CollectionChanged += BarsCollection_CollectionChanged;
                // Rebuilds at once; a null collection leaves the existing bars empty.
                FillToolBar(this, _barsCollection);
            }
        }

        private void ViewModel_ToolbarCreated(object sender, EventArgs e)
        {
            FillToolBar(this, _barsCollection);
        }

        private void BarsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FillToolBar(this, _barsCollection);
        }

        /// <summary> Строит панели менеджера по панелям модели (существующие панели менеджера используются по порядку). </summary>
        public static void FillToolBar(BarManager manager, ObservableCollection<BarModel> bars)
        {
            if (manager == null) return;
            manager.BeginUpdate();
            try
            {
                // Every existing link and item is dropped first, so each rebuild starts clean; the
                // bars themselves are kept for reuse, and with no models they stay empty.
                foreach (var bar in manager.Bars)
                    bar.ItemLinks.Clear();
                foreach (var item in manager.Items.ToList())
                    manager.Items.Remove(item);
                if (bars == null) return;
                EnsureDockControl(manager);
                int index = 0;
                // A snapshot, so the loop is unaffected by changes to the collection.
                foreach (var barModel in bars.ToList())
                {
                    Bar bar;
                    // Bars are matched by position: the i-th model fills the manager's i-th bar,
                    // whose caption is left as is; extra manager bars stay empty and missing ones
                    // are added.
                    if (index < manager.Bars.Count)
                    {
                        bar = manager.Bars[index];
                    }
                    else
                    {
                        // A new bar docks at the top in its own row, e.g. the third model goes to
                        // row 2.
                        bar = new Bar { BarName = "Bar" + index, Text = barModel.Caption ?? "Панель", DockStyle = BarDockStyle.Top, DockRow = index };
                        manager.Bars.Add(bar);
                    }
                    foreach (var command in barModel.Commands.Where(c => c != null))
                        bar.AddItem(CreateItem(manager, command));
                    index++;
                }
            }
            finally
            {
                manager.EndUpdate();
            }
        }

        private static void EnsureDockControl(BarManager manager)
        {
            var form = manager.Form;
            // Adds a top dock site only when the manager is attached to a form that lacks one, so
            // new bars have somewhere to dock.
            if (form == null || manager.DockControls.Any(d => d.Dock == DockStyle.Top)) return;
            var top = new BarDockControl { Dock = DockStyle.Top };
            manager.DockControls.Add(top);
            form.Controls.Add(top);
        }

        /// <summary>
        /// Recursive: a group command becomes a sub-menu holding an item per non-null child.
        /// </summary>
        private static BarItem CreateItem(BarManager manager, MyCommand command)
        {
            BarItem item;
            if (command is MyGroupCommand group)
            {
                var sub = new BarSubItem();
                foreach (var child in group.Commands.Where(c => c != null))
                    sub.AddItem(CreateItem(manager, child));
                item = sub;
            }
            else
            {
                var parent = command as MyParentCommand;
                var button = new BarButtonItem();
                // Color and Separator commands show a swatch of their colour instead of the
                // command's small glyph.
                if (parent != null && (parent.Type == MyParentCommandType.Color || parent.Type == MyParentCommandType.Separator))
                    button.Glyph = ColorGlyph(parent.Color);
                button.ItemClick += (s, e) =>
                {
                    // The command runs only if it can execute at click time.
                    if (command.CanExecute(null))
                        command.Execute(null);
                };
                item = button;
            }
            item.Caption = command.Caption;
            if (item.Glyph == null)
                item.Glyph = command.SmallGlyph;
            item.LargeGlyph = command.LargeGlyph;
            // Each item gets a fresh id from the manager.
            item.Id = manager.GetNewItemId();
            manager.Items.Add(item);
            UpdateState(item, command);
            // The item tracks the command from here on: both events reapply caption, visibility
            // and enabled state.
            command.CanExecuteChanged += (s, e) => UpdateState(item, command);
            command.PropertyChanged += (s, e) => UpdateState(item, command);
            return item;
        }

        /// <summary>
        /// Enabled rule: a group uses IsEnabled, Color and Separator commands are always enabled,
        /// and any other command is enabled when CanExecute(null) holds; hidden commands get Never
        /// visibility.
        /// </summary>
        private static void UpdateState(BarItem item, MyCommand command)
        {
            item.Caption = command.Caption;
            item.Visibility = command.IsVisible ? BarItemVisibility.Always : BarItemVisibility.Never;
            var parent = command as MyParentCommand;
            if (command is MyGroupCommand)
                item.Enabled = command.IsEnabled;
            else if (parent != null && (parent.Type == MyParentCommandType.Color || parent.Type == MyParentCommandType.Separator))
                item.Enabled = true;
            else
                item.Enabled = command.CanExecute(null);
        }

        private static Image ColorGlyph(Color color)
        {
            // A 16 by 16 image: the colour fills pixels 1 to 14 on both axes, and the gray outline
            // of width 13 traces the edge of the same square.
            var bitmap = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(bitmap))
            {
                using (var brush = new SolidBrush(color))
                    g.FillRectangle(brush, 1, 1, 14, 14);
                g.DrawRectangle(Pens.Gray, 1, 1, 13, 13);
            }
            return bitmap;
        }
    }
}
