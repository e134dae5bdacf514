/*
 * Base entity holding an Id and a per-instance dictionary of property values keyed by caller name.
 * Derived properties that route through Get and Set raise PropertyChanged only when the stored
 * value actually changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Базовый класс объектов предметной области. Свойства, объявленные через Get/Set,
    /// сообщают об изменении (формы и модели представления подписываются на PropertyChanged).
    /// </summary>
    public abstract class DomainObject : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public virtual long Id { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected T Get<T>([CallerMemberName] string name = null)
        {
            object value;
            // A missing key or a stored value of another type yields default(T), so an unset long?
            // property reads as null.
            return _values.TryGetValue(name, out value) && value is T ? (T)value : default(T);
        }

        protected void Set<T>(T value, [CallerMemberName] string name = null)
        {
            object old;
            // With no prior entry the value is compared to default(T): assigning 0 to a fresh long
            // property stores it silently, while assigning 5 raises the event.
            if (_values.TryGetValue(name, out old) ? Equals(old, value) : Equals(value, default(T)))
            {
                _values[name] = value;
                return;
            }
            _values[name] = value;
            OnPropertyChanged(name);
        }

        protected virtual void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
