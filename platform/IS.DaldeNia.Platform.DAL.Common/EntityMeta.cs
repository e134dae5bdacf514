/*
 * Reflects over DomainObject types to sort their public properties into scalar values, single
 * entity references and entity collections, caching one result per type. Build pairs each
 * reference with a matching foreign-key scalar, and each collection with a back reference on its
 * item type when that pairing is unambiguous. The static helpers then read, create and change
 * collections of unknown concrete type, preferring IList and falling back to reflected Add or
 * Remove methods.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Сведения о свойствах сущности: простые значения, ссылки и коллекции.</summary>
    internal sealed class EntityMeta
    {
        internal sealed class RefNav
        {
            public PropertyInfo Prop;
            public PropertyInfo Fk;          // X_Id рядом со ссылкой X (если есть)
        }

        internal sealed class CollNav
        {
            public PropertyInfo Prop;
            public Type ItemType;
            public PropertyInfo Inverse;     // обратная ссылка элемента на владельца; null - хранится списком id
        }

        /// <summary>
        /// GetOrAdd may run Build more than once for one type under contention, but only one result
        /// is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, EntityMeta> Cache = new ConcurrentDictionary<Type, EntityMeta>();

        public Type Type;
        public Type Root;
        public List<PropertyInfo> Scalars = new List<PropertyInfo>();
        public List<RefNav> Refs = new List<RefNav>();
        public List<CollNav> Colls = new List<CollNav>();

        public static EntityMeta Of(Type t)
        {
            return Cache.GetOrAdd(t, Build);
        }

        public static bool IsEntity(Type t)
        {
            return t != null && typeof(DomainObject).IsAssignableFrom(t) && t != typeof(DomainObject);
        }

        public static Type RootOf(Type t)
        {
            var r = t;
            // Walks up while the parent is still an entity, so for a subclass of Operation the
            // root is Operation.
            while (r.BaseType != null && r.BaseType != typeof(DomainObject) && IsEntity(r.BaseType))
                r = r.BaseType;
            return r;
        }

        public static Type CollectionItemType(Type t)
        {
            if (t == typeof(string) || t == typeof(byte[])) return null;
            var e = t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? t : t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (e == null) return null;
            var item = e.GetGenericArguments()[0];
            // Only collections whose IEnumerable item type is an entity count: List<PaidAction>
            // yields PaidAction, List<string> yields null.
            return IsEntity(item) ? item : null;
        }

        private static bool Ignored(PropertyInfo p)
        {
            return p.GetCustomAttributes(true).Any(a =>
            {
                var n = a.GetType().Name;
                // Attributes are matched by type name only, so an attribute with one of these
                // names from any library hides the property.
                return n == "NotMappedAttribute" || n == "JsonIgnoreAttribute" || n == "IgnoreDataMemberAttribute";
            });
        }

        private static Type Plain(Type t)
        {
            return Nullable.GetUnderlyingType(t) ?? t;
        }

        private static EntityMeta Build(Type t)
        {
            var m = new EntityMeta { Type = t, Root = RootOf(t) };
            // Indexers and write-only properties are dropped; when a property is hidden with new,
            // several share a name and the one from the most derived declaring type wins.
            var props = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && !Ignored(p))
                .GroupBy(p => p.Name).Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First())
                .ToList();
            foreach (var p in props)
            {
                if (IsEntity(p.PropertyType))
                {
                    if (p.GetSetMethod() != null) m.Refs.Add(new RefNav { Prop = p });
                }
                else if (CollectionItemType(p.PropertyType) != null)
                {
                    m.Colls.Add(new CollNav { Prop = p, ItemType = CollectionItemType(p.PropertyType) });
                }
                else if (p.GetSetMethod() != null && p.GetGetMethod() != null)
                {
                    // Get-only scalars such as OKATO.CodeNote are not recorded, and collections
                    // never land here because their branch comes first.
                    m.Scalars.Add(p);
                }
            }
            foreach (var r in m.Refs)
            {
                // For Operation, Person pairs with the long? Person_Id scalar and Inspector with
                // Inspector_Id; a reference without such a sibling keeps Fk null.
                r.Fk = m.Scalars.FirstOrDefault(s => (s.Name == r.Prop.Name + "_Id" || s.Name == r.Prop.Name + "Id" || s.Name == r.Prop.Name + "_ID")
                    && (Plain(s.PropertyType) == typeof(long) || Plain(s.PropertyType) == typeof(int)));
            }
            foreach (var c in m.Colls)
            {
                // обратная ссылка: единственное ссылочное свойство элемента на тип владельца,
                // и у владельца единственная коллекция элементов этого типа
                var sameColls = m.Colls.Count(x => x.ItemType == c.ItemType);
                // Two collections of the same item type both stay without an inverse, since one
                // back reference could not tell them apart.
                if (sameColls != 1) continue;
                var inv = c.ItemType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetIndexParameters().Length == 0 && !Ignored(p) && IsEntity(p.PropertyType)
                                && p.GetSetMethod() != null && p.PropertyType.IsAssignableFrom(t))
                    .GroupBy(p => p.Name).Select(g => g.First()).ToList();
                // The item needs exactly one settable entity property assignable from the owner
                // type: PaidAction.Operation becomes the inverse of Operation.PaidAction.
                if (inv.Count == 1) c.Inverse = inv[0];
            }
            return m;
        }

        private static int Depth(Type t)
        {
            int d = 0;
            while (t != null) { d++; t = t.BaseType; }
            return d;
        }

        /// <summary>Коллекция свойства (создаётся, если пуста и есть сеттер).</summary>
        public static object GetCollection(object owner, CollNav c, bool create)
        {
            var v = c.Prop.GetValue(owner, null);
            // An existing collection is returned as is; without a setter, or with create false, a
            // missing collection stays null.
            if (v == null && create && c.Prop.GetSetMethod() != null)
            {
                var declared = c.Prop.PropertyType;
                object nv;
                // Interface or abstract declarations get a List of the item type; concrete types
                // need a public parameterless constructor.
                if (declared.IsInterface || declared.IsAbstract)
                    nv = Activator.CreateInstance(typeof(List<>).MakeGenericType(c.ItemType));
                else
                    nv = Activator.CreateInstance(declared);
                c.Prop.SetValue(owner, nv, null);
                v = nv;
            }
            return v;
        }

        public static IEnumerable<DomainObject> Items(object coll)
        {
            var e = coll as IEnumerable;
            if (e == null) return Enumerable.Empty<DomainObject>();
            // Returns a snapshot, so callers may change the collection while iterating the result;
            // non-entity elements are skipped.
            return e.OfType<DomainObject>().ToList();
        }

        public static bool Contains(object coll, DomainObject item)
        {
            var e = coll as IEnumerable;
            // Membership is by reference, so two distinct objects with the same Id count as
            // separate items.
            return e != null && e.Cast<object>().Any(x => ReferenceEquals(x, item));
        }

        public static void AddTo(object coll, DomainObject item)
        {
            if (coll == null || Contains(coll, item)) return;
            var list = coll as IList;
            if (list != null && !list.IsFixedSize && !list.IsReadOnly) { list.Add(item); return; }
            // Tries Add for the exact runtime type, then any single-parameter Add accepting the
            // item; if neither exists, nothing is added.
            var add = coll.GetType().GetMethod("Add", new[] { item.GetType() })
                      ?? coll.GetType().GetMethods().FirstOrDefault(x => x.Name == "Add" && x.GetParameters().Length == 1
                                                                       && x.GetParameters()[0].ParameterType.IsInstanceOfType(item));
            if (add != null) add.Invoke(coll, new object[] { item });
        }

        public static void RemoveFrom(object coll, DomainObject item)
        {
            // Absent items are ignored, and removal follows the same IList-then-reflection order
            // as AddTo.
            if (coll == null || !Contains(coll, item)) return;
            var list = coll as IList;
            if (list != null && !list.IsFixedSize && !list.IsReadOnly) { list.Remove(item); return; }
            var rem = coll.GetType().GetMethods().FirstOrDefault(x => x.Name == "Remove" && x.GetParameters().Length == 1
                                                                     && x.GetParameters()[0].ParameterType.IsInstanceOfType(item));
            if (rem != null) rem.Invoke(coll, new object[] { item });
        }
    }
}
