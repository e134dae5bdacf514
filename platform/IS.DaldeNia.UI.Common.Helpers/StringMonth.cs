/*
 * Turns a month number or date into the Russian genitive month name used in printed forms, such as
 * "12 января".
 */
using System;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary> Название месяца в родительном падеже для бланков ("12 января"). </summary>
    public static class StringMonth
    {
        private static readonly string[] Months =
        {
            "января", "февраля", "марта", "апреля", "мая", "июня",
            "июля", "августа", "сентября", "октября", "ноября", "декабря"
        };

        public static string GetStringMonth(this int month)
        {
            // Months 1..12 map into the array, so 1 gives "января"; 0, 13 or any other number
            // gives an empty string.
            return month >= 1 && month <= 12 ? Months[month - 1] : string.Empty;
        }

        public static string GetStringMonth(DateTime? date)
        {
            // A null date yields an empty string rather than a month name.
            return date.HasValue ? GetStringMonth(date.Value.Month) : string.Empty;
        }
    }
}
