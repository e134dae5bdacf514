namespace IS.DaldeNia.Platform.Common
{
    public static class DateHelper
    {
        private static readonly string[] MonthsGenitive =
        {
            "января", "февраля", "марта", "апреля", "мая", "июня",
            "июля", "августа", "сентября", "октября", "ноября", "декабря"
        };

        /// <summary> Название месяца (1-12) в родительном падеже, как в дате «12 января». </summary>
        public static string GetStringMonth(int month)
        {
            return month >= 1 && month <= 12 ? MonthsGenitive[month - 1] : string.Empty;
        }
    }
}
