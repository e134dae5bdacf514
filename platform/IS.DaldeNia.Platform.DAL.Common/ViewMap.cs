/*
 * Fills view rows from entity objects by copying same-named public properties, and supplies small
 * helpers used when filtering and formatting rows: archive cut-off, inspectorate match, date
 * period, substring match, and joining of parts. Fill and New share a property cache keyed by
 * runtime type, so reflection over each type runs only once and the cache is visible to every
 * thread. The filter helpers are independent of each other and of Fill.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Заполнение строк представлений из сущностей: одноимённые свойства, архив, отбор по инспекции.</summary>
    public static class ViewMap
    {
        /// <summary>
        /// Keyed by runtime type, so a derived entity gets its own entry.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> Props = new ConcurrentDictionary<Type, PropertyInfo[]>();

        private static PropertyInfo[] Of(Type t)
        {
            // Indexers are dropped, and when several properties share a name (for example one
            // hidden with new) only the first one returned is kept, which keeps names unique for
            // the dictionary in Fill.
            return Props.GetOrAdd(t, x => x.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0).GroupBy(p => p.Name).Select(g => g.First()).ToArray());
        }

        /// <summary>Копирует в строку одноимённые простые свойства источника (с приведением T и T?).</summary>
        public static TView Fill<TView>(TView target, object source)
        {
            if (source == null || target == null) return target;
            var src = Of(source.GetType()).Where(p => p.CanRead).ToDictionary(p => p.Name);
            foreach (var p in Of(target.GetType()).Where(p => p.CanWrite))
            {
                PropertyInfo s;
                if (!src.TryGetValue(p.Name, out s)) continue;
                var to = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                var from = Nullable.GetUnderlyingType(s.PropertyType) ?? s.PropertyType;
                // A property is copied when the types are assignable, or when both are primitive
                // or decimal, so an int source can fill a decimal? target; otherwise the target
                // keeps its value.
                if (!(to.IsAssignableFrom(from) || (to.IsPrimitive || to == typeof(decimal)) && (from.IsPrimitive || from == typeof(decimal)))) continue;
                object v;
                // A getter that throws skips only that property.
                try { v = s.GetValue(source, null); }
                catch (Exception) { continue; }
                if (v == null)
                {
                    // A null source value is written only into reference or Nullable targets; a
                    // plain value-type target keeps its current value.
                    if (!p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null) p.SetValue(target, null, null);
                    continue;
                }
                // For example, a long 5 going into an int? property is converted to int 5; a value
                // that does not fit throws OverflowException out of Fill.
                if (!to.IsInstanceOfType(v)) v = Convert.ChangeType(v, to);
                p.SetValue(target, v, null);
            }
            return target;
        }

        public static TView New<TView>(object source) where TView : new()
        {
            return Fill(new TView(), source);
        }

        /// <summary>Запись не ушла в архив по настройкам архивации (Current.ArchiveType).</summary>
        public static bool NotArchived(DateTime? date)
        {
            // A row without a date is never treated as archived.
            if (date == null) return true;
            switch (Current.ArchiveType)
            {
                // Type 1 uses a rolling window: with a period of 30, rows dated on or after server
                // midnight minus 30 days are kept.
                case 1:
                    return Current.ArchivePeriod == null || date.Value >= Current.ServerDateTime.Date.AddDays(-Current.ArchivePeriod.Value);
                case 2:
                    return Current.ArchiveBeforeDate == null || date.Value >= Current.ArchiveBeforeDate.Value;
                default:
                    return true;
            }
        }

        /// <summary>Строка инспекции: без инспекции или главная инспекция (код 0) - все.</summary>
        public static bool OfInspectorate(long? rowInspectorateId, Inspectorate inspectorate)
        {
            return inspectorate == null || inspectorate.Code == 0 || rowInspectorateId == inspectorate.Id;
        }

        public static bool OfInspectorate(long? rowInspectorateId, long? inspectorateId)
        {
            return inspectorateId == null || rowInspectorateId == inspectorateId;
        }

        public static bool InPeriod(DateTime? date, DateTime? begin, DateTime? end)
        {
            if (begin == null && end == null) return true;
            if (date == null) return false;
            // The end bound covers its whole day because the comparison is against the next
            // midnight; with no bounds every row, including undated ones, passes.
            return (begin == null || date.Value >= begin.Value.Date) && (end == null || date.Value < end.Value.Date.AddDays(1));
        }

        public static bool Like(string value, string pattern)
        {
            // A blank pattern matches everything; the match is case-insensitive ordinal and
            // ignores the pattern's outer spaces.
            return string.IsNullOrWhiteSpace(pattern) || value != null && value.IndexOf(pattern.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static string Join(string separator, params object[] parts)
        {
            return string.Join(separator, parts.Where(x => x != null && !string.IsNullOrWhiteSpace(x.ToString())).Select(x => x.ToString().Trim()));
        }

        public static string SerieNumber(string serie, int? number)
        {
            // The number is padded to six digits: serie "AB" and 42 give "AB 000042", and a blank
            // serie gives "000042".
            return number.HasValue ? Join(" ", serie, number.Value.ToString().PadLeft(6, '0')) : serie;
        }
    }
}
