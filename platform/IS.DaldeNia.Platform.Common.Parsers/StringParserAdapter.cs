using System.Text.RegularExpressions;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary> Подготовка строк (адресов) для печатных форм. </summary>
    public static class StringParserAdapter
    {
        /// <summary> Убирает запятые из текста (адреса в бланках), если removeCommas; лишние пробелы схлопываются. </summary>
        public static string RemoveCommas(string text, bool removeCommas)
        {
            if (text == null || !removeCommas) return text;
            return Regex.Replace(text.Replace(",", " "), @"\s{2,}", " ").Trim();
        }
    }
}
