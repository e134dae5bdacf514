/*
 * Payment recipient requisites are read from appSettings on every property access, with nothing
 * cached between reads.
 */
using System.Configuration;

namespace IS.DaldeNia.Core.Configuration
{
    /// <summary>
    /// Реквизиты получателя платежей (для QR-кода оплаты штрафа), из настроек программы (appSettings).
    /// </summary>
    public static class Options
    {
        public static string Recipient { get { return Get("Recipient"); } }
        public static string RecipientAccount { get { return Get("RecipientAccount"); } }
        public static string BankAccount { get { return Get("BankAccount"); } }
        public static string Bank { get { return Get("Bank"); } }
        public static string BIK { get { return Get("BIK"); } }
        public static string INN { get { return Get("INN"); } }
        public static string KPP { get { return Get("KPP"); } }

        private static string Get(string key)
        {
            // A missing key gives an empty string rather than null, so callers never need a null
            // check on these values.
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }
    }
}
