/*
 * Calls a DAO's list, load, save and delete methods by reflection, so view models need no shared
 * DAO base type. Each DAO call finds a public instance method by name and argument types, then
 * invokes it; Delete falls back to deleting by the Id that the helpers below read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Вызов общих методов DAO (GetAll, GetById, Save, Delete) без знания его базового класса. </summary>
    internal static class DaoInvoker
    {
        /// <summary>
        /// Exact parameter types win; otherwise the first overload whose parameters accept the
        /// argument types is taken, e.g. a subtype of Save's parameter type. Null when nothing
        /// fits.
        /// </summary>
        private static MethodInfo Find(object dao, string name, params Type[] args)
        {
            var methods = dao.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == name && m.GetParameters().Length == args.Length).ToList();
            return methods.FirstOrDefault(m => m.GetParameters().Select(p => p.ParameterType).SequenceEqual(args))
                   ?? methods.FirstOrDefault(m => m.GetParameters().Select((p, i) => p.ParameterType.IsAssignableFrom(args[i])).All(x => x));
        }

        public static List<T> GetAll<T>(object dao)
        {
            var m = Find(dao, "GetAll");
            if (m == null)
                throw new MissingMethodException(dao.GetType().Name, "GetAll");
            // Invoked directly, so a DAO failure arrives wrapped in TargetInvocationException; a
            // null or non-enumerable result gives an empty list.
            var result = m.Invoke(dao, null) as IEnumerable;
            return result == null ? new List<T>() : result.Cast<T>().ToList();
        }

        public static T GetById<T>(object dao, long id)
        {
            var m = Find(dao, "GetById", typeof(long));
            if (m == null)
                throw new MissingMethodException(dao.GetType().Name, "GetById");
            var result = m.Invoke(dao, new object[] { id });
            // A null or differently typed result yields default(T).
            return result is T t ? t : default(T);
        }

        public static void Save(object dao, object item)
        {
            var m = Find(dao, "Save", item.GetType());
            if (m == null)
                throw new MissingMethodException(dao.GetType().Name, "Save");
            Invoke(m, dao, item);
        }

        public static void Delete(object dao, object item)
        {
            var m = Find(dao, "Delete", item.GetType());
            if (m != null)
            {
                Invoke(m, dao, item);
                return;
            }
            // No overload takes the item itself, so the DAO is asked to delete by key, using the
            // item's Id (0 when it has none).
            m = Find(dao, "Delete", typeof(long));
            if (m == null)
                throw new MissingMethodException(dao.GetType().Name, "Delete");
            Invoke(m, dao, GetId(item));
        }

        /// <summary> Вызов метода Get с параметрами по порядку (для реестров: инспекция и период). </summary>
        public static IEnumerable TryGet(object dao, string name, params object[] args)
        {
            foreach (var m in dao.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(x => x.Name == name))
            {
                var ps = m.GetParameters();
                // An overload fits only with at least as many parameters as args and all extra
                // ones optional.
                if (ps.Length < args.Length || ps.Skip(args.Length).Any(p => !p.IsOptional)) continue;
                bool fit = true;
                for (int i = 0; i < args.Length && fit; i++)
                {
                    var pt = Nullable.GetUnderlyingType(ps[i].ParameterType) ?? ps[i].ParameterType;
                    // A null argument fits a reference or Nullable parameter; otherwise Nullable
                    // is unwrapped, so a boxed int fits an int? parameter.
                    fit = args[i] == null ? !ps[i].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[i].ParameterType) != null
                                          : pt.IsInstanceOfType(args[i]);
                }
                if (!fit) continue;
                // Trailing parameters get their declared defaults: args (a, b) for Get(x, y, flag
                // = false) become (a, b, false).
                var all = args.Concat(ps.Skip(args.Length).Select(p => p.DefaultValue)).ToArray();
                return Invoke(m, dao, all) as IEnumerable;
            }
            // No overload fitted; a fitted call with a non-enumerable result also yields null
            // above.
            return null;
        }

        private static object Invoke(MethodInfo m, object target, params object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                // Rethrows the DAO's own exception with its original stack trace; the throw after
                // it is never reached.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary> Идентификатор записи (свойство Id). </summary>
        public static long GetId(object item)
        {
            if (item == null) return 0;
            var p = item.GetType().GetProperty("Id");
            if (p == null) return 0;
            var v = p.GetValue(item, null);
            return v == null ? 0 : Convert.ToInt64(v);
        }

        public static void SetId(object item, long id)
        {
            var p = item.GetType().GetProperty("Id");
            // A missing or read-only Id is skipped; the long is converted to the property type
            // with Nullable unwrapped, so a value outside an int Id's range throws.
            if (p != null && p.CanWrite)
                p.SetValue(item, Convert.ChangeType(id, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
        }

        public static object GetValue(object item, string name)
        {
            if (item == null) return null;
            var p = item.GetType().GetProperty(name);
            return p == null ? null : p.GetValue(item, null);
        }
    }
}
