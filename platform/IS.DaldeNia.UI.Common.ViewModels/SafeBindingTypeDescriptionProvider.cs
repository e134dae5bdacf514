/*
 * Supplies WinForms binding with property descriptors that read through the original descriptor
 * but turn a getter's exception into null. The provider wraps the default type descriptor, whose
 * property collections are rebuilt with each entry wrapped; every other member of a wrapped
 * property forwards to the original.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Свойства модели для привязки WinForms: свойство, чтение которого падает (например, сведения о ещё не
    /// составленном протоколе), отдаёт null, как привязка с форматированием в .NET; привязка Mono такие ошибки не ловит.
    /// </summary>
    public class SafeBindingTypeDescriptionProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// Chains to the default provider for object, so metadata comes from ordinary reflection
        /// before wrapping.
        /// </summary>
        public SafeBindingTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance));
        }

        private class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent)
            {
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return Wrap(base.GetProperties());
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return Wrap(base.GetProperties(attributes));
            }

            private static PropertyDescriptorCollection Wrap(PropertyDescriptorCollection properties)
            {
                // The new collection is read-only; each wrapper keeps the name and attributes of
                // its descriptor through base(inner).
                return new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>().Select(x => (PropertyDescriptor)new SafeProperty(x)).ToArray(), true);
            }
        }

        /// <summary>
        /// Wraps a single descriptor; only GetValue changes behaviour, every other member
        /// delegates.
        /// </summary>
        private class SafeProperty : PropertyDescriptor
        {
            private readonly PropertyDescriptor _inner;

            public SafeProperty(PropertyDescriptor inner) : base(inner)
            {
                _inner = inner;
            }

            public override object GetValue(object component)
            {
                try
                {
                    return _inner.GetValue(component);
                }
                catch (TargetInvocationException)
                {
                    // A reflective getter wraps whatever the property throws in
                    // TargetInvocationException, so this catches getter failures and yields null;
                    // other exceptions still propagate.
                    return null;
                }
            }

            /// <summary>
            /// Writes, resets and change notifications go to the original descriptor, so binding
            /// updates work as before.
            /// </summary>
            public override void SetValue(object component, object value) { _inner.SetValue(component, value); }
            public override bool CanResetValue(object component) { return _inner.CanResetValue(component); }
            public override void ResetValue(object component) { _inner.ResetValue(component); }
            public override bool ShouldSerializeValue(object component) { return _inner.ShouldSerializeValue(component); }
            public override void AddValueChanged(object component, EventHandler handler) { _inner.AddValueChanged(component, handler); }
            public override void RemoveValueChanged(object component, EventHandler handler) { _inner.RemoveValueChanged(component, handler); }
            public override Type ComponentType { get { return _inner.ComponentType; } }
            public override bool IsReadOnly { get { return _inner.IsReadOnly; } }
            public override Type PropertyType { get { return _inner.PropertyType; } }
        }
    }
}
