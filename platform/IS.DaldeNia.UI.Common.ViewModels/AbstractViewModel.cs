using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Базовая модель представления: контекст данных, DAO, права, уведомления об изменении свойств, значения
    /// свойств зависимостей моделей (GetValue/SetValue). Модель не наследует DependencyObject: под Mono его
    /// GetHashCode не реализован, и привязка WinForms к такой модели падает.
    /// </summary>
    [TypeDescriptionProvider(typeof(SafeBindingTypeDescriptionProvider))]
    public abstract class AbstractViewModel : INotifyPropertyChanged, IDisposable
    {
        protected UnitOfWork _context;

        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        /// <summary> Значение свойства зависимости (по умолчанию - из его метаданных). </summary>
        public object GetValue(DependencyProperty property)
        {
            object value;
            return _values.TryGetValue(property, out value) ? value : property.DefaultMetadata.DefaultValue;
        }

        /// <summary> Задаёт значение свойства зависимости и сообщает об изменении. </summary>
        public void SetValue(DependencyProperty property, object value)
        {
            _values[property] = value;
            OnPropertyChanged(property.Name);
        }

        protected AbstractViewModel()
        {
            _context = new UnitOfWork();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> Контекст данных модели представления. </summary>
        public UnitOfWork UnitOfWork
        {
            get { return _context ?? (_context = new UnitOfWork()); }
        }

        /// <summary> DAO на контексте модели представления. </summary>
        public TDao GetDAO<TDao>() where TDao : class
        {
            return DaoFactory.GetDAO<TDao>(UnitOfWork);
        }

        #region Права

        /// <summary> Есть ли у пользователя право (IN, UP, DL, ...) на тип записи модели. </summary>
        public bool UserHasRights(string right)
        {
            var rights = Current.UserRights;
            return rights == null || rights.HasRight(right);
        }

        /// <summary> Право на действие над записями типа TEntity (права пользователя общие для всех типов). </summary>
        public bool UserHasRights<TEntity>(string right)
        {
            return UserHasRights(right);
        }

        #endregion

        #region Уведомления

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<TProp>(Expression<Func<TProp>> property)
        {
            OnPropertyChanged(GetMemberName(property.Body));
        }

        public static string GetPropertyName<T, TProp>(Expression<Func<T, TProp>> property)
        {
            return GetMemberName(property.Body);
        }

        /// <summary> Имя свойства T по выражению x => x.Свойство. </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> property)
        {
            return GetMemberName(property.Body);
        }

        internal static string GetMemberName(System.Linq.Expressions.Expression body)
        {
            if (body is UnaryExpression unary)
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("Выражение должно указывать на свойство.");
            return member.Member.Name;
        }

        #endregion

        /// <summary>
        /// Применяет к модели переданные ей действия: properties могут содержать Action&lt;T&gt; или их списки.
        /// </summary>
        protected void LoadProperties<T>(object[] properties, T target)
        {
            if (properties == null) return;
            foreach (var property in properties)
            {
                if (property is Action<T> action)
                    action(target);
                else if (property is IEnumerable<Action<T>> actions)
                    foreach (var a in actions)
                        a(target);
            }
        }

        public virtual void Dispose()
        {
            if (_context != null)
            {
                _context.Dispose();
                _context = null;
            }
        }
    }
}
