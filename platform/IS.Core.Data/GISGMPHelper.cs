namespace IS.Core.Data
{
    /// <summary> Обмен с ГИС ГМП: порядок работы зависит от версии СМЭВ (настройка региона 221). </summary>
    public static class GISGMPHelper
    {
        /// <summary>
        /// Проверяет, подходит ли версия СМЭВ для запрошенного порядка обмена: при СМЭВ 2 ответ
        /// на запрос приходит сразу (синхронный обмен), при СМЭВ 3 - позже, из очереди (асинхронный обмен).
        /// </summary>
        /// <param name="versionSmev"> Версия СМЭВ ("2", "3"); пусто - СМЭВ 2. </param>
        /// <param name="synchronous"> Подходит синхронный обмен (СМЭВ 2). </param>
        /// <param name="asynchronous"> Подходит асинхронный обмен (СМЭВ 3). </param>
        public static bool CheckVersionGisGmpFromVersionSmev(string versionSmev, bool synchronous = true, bool asynchronous = false)
        {
            var isSmev3 = !string.IsNullOrWhiteSpace(versionSmev) && versionSmev.Trim().StartsWith("3");
            return isSmev3 ? asynchronous : synchronous;
        }
    }
}
