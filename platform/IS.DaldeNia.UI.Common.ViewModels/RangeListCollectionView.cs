using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Представление списка с заменой всего содержимого и добавлением диапазона записей. </summary>
    public class RangeListCollectionView : ListCollectionView
    {
        private readonly IList _list;

        public RangeListCollectionView(IList list)
            : base(list)
        {
            _list = list;
        }

        /// <summary> Содержимое списка заменено. </summary>
        public event Action ListCollectionChanged;

        /// <summary> Добавляет записи в список. </summary>
        public void AddRange(IEnumerable items)
        {
            if (items == null) return;
            foreach (var item in items)
                _list.Add(item);
            Refresh();
            OnListCollectionChanged();
        }

        /// <summary> Заменяет содержимое списка и делает текущей запись с тем же Id, что selectedItem. </summary>
        public void Refresh(IEnumerable items, object selectedItem)
        {
            var keep = selectedItem ?? CurrentItem;
            var newItems = items == null ? new List<object>() : items.Cast<object>().ToList();
            _list.Clear();
            foreach (var item in newItems)
                _list.Add(item);
            Refresh();
            if (keep != null)
            {
                var id = DaoInvoker.GetId(keep);
                var found = newItems.FirstOrDefault(x => ReferenceEquals(x, keep))
                            ?? (id != 0 ? newItems.FirstOrDefault(x => DaoInvoker.GetId(x) == id) : null);
                if (found != null)
                    MoveCurrentTo(found);
            }
            OnListCollectionChanged();
        }

        /// <summary> Заменяет в списке запись с тем же Id. </summary>
        public void RefreshItem(object item)
        {
            if (item == null) return;
            var id = DaoInvoker.GetId(item);
            for (int i = 0; i < _list.Count; i++)
            {
                if (DaoInvoker.GetId(_list[i]) == id)
                {
                    _list[i] = item;
                    break;
                }
            }
            Refresh();
            MoveCurrentTo(item);
            OnListCollectionChanged();
        }

        /// <summary> Копия записей в их текущем виде (отбор и сортировка) для печати. </summary>
        public ICollectionView GetForPrint()
        {
            return new ListCollectionView(this.Cast<object>().ToList());
        }

        protected void OnListCollectionChanged()
        {
            ListCollectionChanged?.Invoke();
        }
    }

    /// <summary> Обновление списков моделей представления. </summary>
    public static class CollectionHelper
    {
        public static void Refresh(RangeListCollectionView collection, IEnumerable items)
        {
            collection.Refresh(items, null);
        }

        public static void Refresh(RangeListCollectionView collection, IEnumerable items, object selectedItem)
        {
            collection.Refresh(items, selectedItem);
        }

        public static void RefreshItem(RangeListCollectionView collection, object item)
        {
            collection.RefreshItem(item);
        }
    }
}
