using IS.DaldeNia.Platform.Common.Parsers;

namespace IS.DaldeNia.Platform.Common
{
    public static class StringParserExtensions
    {
        /// <summary> Текст без запятых (адреса в бланках). </summary>
        public static string RemoveCommas(this string text, bool removeCommas = true)
        {
            return StringParserAdapter.RemoveCommas(text, removeCommas);
        }
    }
}
