// Stand-in for WPF's System.Windows.Data.CollectionView and ListCollectionView (PresentationFramework): a filtered, sorted view over
// an IList with a current item. It also is an IBindingList over the items in view, so WinForms binding can list it.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;

namespace System.Windows.Data
{
    /// <summary> A view over a source collection (the base that callers cast a list view to). </summary>
    public class CollectionView
    {
        public CollectionView(IEnumerable collection)
        {
            SourceCollection = collection ?? throw new ArgumentNullException(nameof(collection));
        }

        public IEnumerable SourceCollection { get; }
    }

    /// <summary>
    /// Unlike WPF, whose ListCollectionView is neither an IList nor an IBindingList, this one is
    /// both, over the items in view. Changes made through IList go to the source list and then
    /// refresh the view. As an IBindingList it gives change notification only, and AddNew,
    /// ApplySort, Find and RemoveSort throw.
    /// </summary>
    public class ListCollectionView : CollectionView, ICollectionView, IBindingList, INotifyPropertyChanged
    {
        private readonly IList _source;
        private readonly List<object> _view = new List<object>();
        private readonly SortDescriptionCollection _sortDescriptions = new SortDescriptionCollection();
        private readonly ObservableCollection<GroupDescription> _groupDescriptions = new ObservableCollection<GroupDescription>();
        private Predicate<object> _filter;
        private object _currentItem;
        private int _currentPosition = -1;
        private int _deferLevel;

        public ListCollectionView(IList list)
            : base(list)
        {
            _source = list ?? throw new ArgumentNullException(nameof(list));
            // Any change to the source or to the sort descriptions rebuilds the whole view and
            // raises only Reset, where WPF raises Add, Remove or Move for single-item source
            // changes.
            if (list is INotifyCollectionChanged notify)
                notify.CollectionChanged += (s, e) => Refresh();
            ((INotifyCollectionChanged)_sortDescriptions).CollectionChanged += (s, e) => Refresh();
            Rebuild();
            if (_view.Count > 0)
            {
                _currentPosition = 0;
                _currentItem = _view[0];
            }
        }

        #region Source and view

        protected IList InternalList => _view;

        public int Count => _view.Count;

        public bool IsEmpty => _view.Count == 0;

        public object GetItemAt(int index) => _view[index];

        public int IndexOf(object item) => _view.IndexOf(item);

        public bool Contains(object item) => _view.Contains(item);

        public bool PassesFilter(object item) => _filter == null || _filter(item);

        public CultureInfo Culture { get; set; }

        public bool CanFilter => true;

        public bool CanSort => true;

        /// <summary>
        /// Unlike WPF, no grouping is done here: CanGroup is false, Groups is null, and
        /// GroupDescriptions are kept but never applied.
        /// </summary>
        public bool CanGroup => false;

        public ReadOnlyObservableCollection<object> Groups => null;

        public ObservableCollection<GroupDescription> GroupDescriptions => _groupDescriptions;

        public SortDescriptionCollection SortDescriptions => _sortDescriptions;

        public Predicate<object> Filter
        {
            get => _filter;
            set
            {
                _filter = value;
                Refresh();
            }
        }

        public IEnumerator GetEnumerator() => _view.ToArray().GetEnumerator();

        public void Refresh()
        {
            if (_deferLevel > 0)
                return;
            RefreshOverride();
        }

        protected virtual void RefreshOverride()
        {
            var oldCurrent = _currentItem;
            var oldPosition = _currentPosition;
            Rebuild();
            int index = oldCurrent == null ? -1 : _view.IndexOf(oldCurrent);
            if (index >= 0)
            {
                _currentPosition = index;
            }
            else
            {
                _currentPosition = _view.Count > 0 ? 0 : -1;
                _currentItem = _view.Count > 0 ? _view[0] : null;
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsEmpty)));
            if (!Equals(oldCurrent, _currentItem) || oldPosition != _currentPosition)
                RaiseCurrentChanged();
        }

        public IDisposable DeferRefresh()
        {
            _deferLevel++;
            return new DeferHelper(this);
        }

        private sealed class DeferHelper : IDisposable
        {
            private ListCollectionView _owner;
            public DeferHelper(ListCollectionView owner) { _owner = owner; }
            public void Dispose()
            {
                if (_owner == null)
                    return;
                if (--_owner._deferLevel == 0)
                    _owner.Refresh();
                _owner = null;
            }
        }

        private void Rebuild()
        {
            _view.Clear();
            foreach (var item in _source)
                if (PassesFilter(item))
                    _view.Add(item);
            if (_sortDescriptions.Count > 0)
            {
                var ordered = new List<object>(_view);
                // stable sort: ties keep source order
                var indexed = new List<KeyValuePair<int, object>>();
                for (int i = 0; i < ordered.Count; i++)
                    indexed.Add(new KeyValuePair<int, object>(i, ordered[i]));
                indexed.Sort((a, b) =>
                {
                    foreach (var sd in _sortDescriptions)
                    {
                        int c = CompareValues(GetPropertyValue(a.Value, sd.PropertyName), GetPropertyValue(b.Value, sd.PropertyName));
                        if (c != 0)
                            return sd.Direction == ListSortDirection.Ascending ? c : -c;
                    }
                    return a.Key.CompareTo(b.Key);
                });
                _view.Clear();
                foreach (var pair in indexed)
                    _view.Add(pair.Value);
            }
        }

        private int CompareValues(object x, object y)
        {
            if (x == null) return y == null ? 0 : -1;
            if (y == null) return 1;
            if (x is string sx && y is string sy)
                return string.Compare(sx, sy, Culture ?? CultureInfo.CurrentCulture, CompareOptions.None);
            if (x is IComparable cx && x.GetType() == y.GetType())
                return cx.CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }

        private static object GetPropertyValue(object item, string path)
        {
            if (string.IsNullOrEmpty(path))
                return item;
            object value = item;
            foreach (var name in path.Split('.'))
            {
                if (value == null)
                    return null;
                var prop = TypeDescriptor.GetProperties(value)[name];
                if (prop == null)
                    return null;
                value = prop.GetValue(value);
            }
            return value;
        }

        #endregion

        #region Current item

        public event CurrentChangingEventHandler CurrentChanging;

        public event EventHandler CurrentChanged;

        public object CurrentItem => _currentItem;

        public int CurrentPosition => _currentPosition;

        public bool IsCurrentAfterLast => _currentPosition >= _view.Count;

        public bool IsCurrentBeforeFirst => _currentPosition < 0;

        public bool MoveCurrentTo(object item)
        {
            if (Equals(item, _currentItem) && (item == null || _currentPosition >= 0))
                return item != null;
            int index = item == null ? -1 : _view.IndexOf(item);
            return MoveCurrentToPosition(index);
        }

        public bool MoveCurrentToFirst() => MoveCurrentToPosition(0);

        public bool MoveCurrentToLast() => MoveCurrentToPosition(_view.Count - 1);

        public bool MoveCurrentToNext() => _currentPosition < _view.Count && MoveCurrentToPosition(_currentPosition + 1);

        public bool MoveCurrentToPrevious() => _currentPosition >= 0 && MoveCurrentToPosition(_currentPosition - 1);

        public bool MoveCurrentToPosition(int position)
        {
            if (position < -1 || position > _view.Count)
                throw new ArgumentOutOfRangeException(nameof(position));
            var newItem = position >= 0 && position < _view.Count ? _view[position] : null;
            if (position == _currentPosition && Equals(newItem, _currentItem))
                return newItem != null;
            var changing = new CurrentChangingEventArgs();
            CurrentChanging?.Invoke(this, changing);
            if (changing.Cancel)
                return _currentItem != null;
            _currentPosition = position;
            _currentItem = newItem;
            RaiseCurrentChanged();
            return newItem != null;
        }

        protected void OnCurrentChanged() => RaiseCurrentChanged();

        private void RaiseCurrentChanged()
        {
            CurrentChanged?.Invoke(this, EventArgs.Empty);
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CurrentItem)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CurrentPosition)));
        }

        #endregion

        #region Notifications

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public event ListChangedEventHandler ListChanged;

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            CollectionChanged?.Invoke(this, args);
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) => PropertyChanged?.Invoke(this, e);

        #endregion

        #region IList over the items in view (changes go to the source collection)

        object IList.this[int index]
        {
            get => _view[index];
            set
            {
                int sourceIndex = _source.IndexOf(_view[index]);
                _source[sourceIndex] = value;
                Refresh();
            }
        }

        public object this[int index] => _view[index];

        bool IList.IsReadOnly => _source.IsReadOnly;

        bool IList.IsFixedSize => _source.IsFixedSize;

        int IList.Add(object value)
        {
            _source.Add(value);
            Refresh();
            return _view.IndexOf(value);
        }

        void IList.Clear()
        {
            _source.Clear();
            Refresh();
        }

        void IList.Insert(int index, object value)
        {
            int sourceIndex = index < _view.Count ? _source.IndexOf(_view[index]) : _source.Count;
            _source.Insert(sourceIndex, value);
            Refresh();
        }

        public void Remove(object item)
        {
            _source.Remove(item);
            Refresh();
        }

        public void RemoveAt(int index) => Remove(_view[index]);

        void ICollection.CopyTo(Array array, int index) => ((ICollection)_view).CopyTo(array, index);

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => this;

        #endregion

        #region IBindingList (change notification only)

        bool IBindingList.AllowNew => false;

        bool IBindingList.AllowEdit => !_source.IsReadOnly;

        bool IBindingList.AllowRemove => !_source.IsReadOnly && !_source.IsFixedSize;

        bool IBindingList.SupportsChangeNotification => true;

        bool IBindingList.SupportsSearching => false;

        bool IBindingList.SupportsSorting => false;

        bool IBindingList.IsSorted => _sortDescriptions.Count > 0;

        PropertyDescriptor IBindingList.SortProperty => null;

        ListSortDirection IBindingList.SortDirection => _sortDescriptions.Count > 0 ? _sortDescriptions[0].Direction : ListSortDirection.Ascending;

        object IBindingList.AddNew() => throw new NotSupportedException();

        void IBindingList.AddIndex(PropertyDescriptor property) { }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();

        int IBindingList.Find(PropertyDescriptor property, object key) => throw new NotSupportedException();

        void IBindingList.RemoveIndex(PropertyDescriptor property) { }

        void IBindingList.RemoveSort() => throw new NotSupportedException();

        #endregion
    }
}
