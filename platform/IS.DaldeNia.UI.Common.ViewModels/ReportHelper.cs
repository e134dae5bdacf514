using System;
using System.Text.RegularExpressions;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Подготовка текста для бланков и отчётов. </summary>
    public static class ReportHelper
    {
        /// <summary> Убирает запятые (адреса в бланках), если removeCommas. </summary>
        public static string RemoveCommas(string text, bool removeCommas)
        {
            if (text == null || !removeCommas) return text;
            return Regex.Replace(text.Replace(",", " "), @"\s{2,}", " ").Trim();
        }

        /// <summary> Дата в виде дд.ММ.гггг (пустая строка, если даты нет). </summary>
        public static string FormateDateToStandartFormat(this DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
        }

        public static string FormateDateToStandartFormat(this DateTime date)
        {
            return date.ToString("dd.MM.yyyy");
        }

        /// <summary> Начало текста длиной не более length символов, оборванное по последнему пробелу. </summary>
        public static string GetFirstTillWhitespace(this string text, int length)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            text = text.Trim();
            if (text.Length <= length) return text;
            var cut = text.LastIndexOf(' ', Math.Min(length, text.Length - 1));
            return (cut > 0 ? text.Substring(0, cut) : text.Substring(0, length)).TrimEnd();
        }

        /// <summary>
        /// Остаток текста после начала длиной length (см. GetFirstTillWhitespace); если restLength больше нуля,
        /// остаток укорачивается до restLength символов.
        /// </summary>
        public static string GetRestFromWhitespace(string text, int length, int restLength = 0)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            text = text.Trim();
            var first = GetFirstTillWhitespace(text, length);
            var rest = text.Substring(first.Length).Trim();
            if (restLength > 0 && rest.Length > restLength)
                rest = rest.Substring(0, restLength);
            return rest;
        }
    }
}
