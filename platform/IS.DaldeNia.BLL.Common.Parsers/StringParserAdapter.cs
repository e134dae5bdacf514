namespace IS.DaldeNia.BLL.Common.Parsers
{
    /// <summary> Подготовка строк (адресов) для печатных форм (бизнес-слой). </summary>
    public static class StringParserAdapter
    {
        /// <summary> Убирает запятые из текста, если removeCommas. </summary>
        public static string RemoveCommas(string text, bool removeCommas)
        {
            return Platform.Common.Parsers.StringParserAdapter.RemoveCommas(text, removeCommas);
        }
    }
}
