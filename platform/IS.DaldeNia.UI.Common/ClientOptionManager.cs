using System;
using System.Configuration;
using System.Globalization;

namespace IS.DaldeNia.UI.Common
{
    /// <summary> Настройки рабочего места (appSettings файла конфигурации программы). </summary>
    public static class ClientOptionManager
    {
        static ClientOptionManager()
        {
            TemplatesType = Get("TemplatesType", "1");
            RemoveCommas = GetBool("RemoveCommas", false);
            UsePhotocopy = GetBool("UsePhotocopy", false);
            UseAutoCompleteInspector = GetBool("UseAutoCompleteInspector", true);
            ResolutionActivateDate = (int)GetLong("ResolutionActivateDate", 10);
            ProtocolResolutionSearch = GetBool("ProtocolResolutionSearch", false);
            IsQrCodeShortAddress = GetBool("IsQrCodeShortAddress", false);
            IsSmallQRCode = GetBool("IsSmallQRCode", false);
        }

        /// <summary> Вид бланков: "0" - отчёты, "1" - Microsoft Word, "2" - OpenOffice. </summary>
        public static string TemplatesType { get; set; }

        /// <summary> Убирать запятые из адресов в бланках. </summary>
        public static bool RemoveCommas { get; set; }

        /// <summary> Прикреплять фотокопии документов. </summary>
        public static bool UsePhotocopy { get; set; }

        /// <summary> Подсказки автозаполнения - свои для каждого инспектора. </summary>
        public static bool UseAutoCompleteInspector { get; set; }

        /// <summary> Через сколько дней постановление вступает в силу. </summary>
        public static int ResolutionActivateDate { get; set; }

        /// <summary> Поиск в реестре по номерам протокола и постановления. </summary>
        public static bool ProtocolResolutionSearch { get; set; }

        /// <summary> Короткий адрес плательщика в QR-коде. </summary>
        public static bool IsQrCodeShortAddress { get; set; }

        /// <summary> QR-код малого размера. </summary>
        public static bool IsSmallQRCode { get; set; }

        /// <summary> Сохраняет настройки в файл конфигурации. </summary>
        public static void Save()
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Set(config, "TemplatesType", TemplatesType);
            Set(config, "RemoveCommas", RemoveCommas.ToString());
            Set(config, "UsePhotocopy", UsePhotocopy.ToString());
            Set(config, "UseAutoCompleteInspector", UseAutoCompleteInspector.ToString());
            Set(config, "ResolutionActivateDate", ResolutionActivateDate.ToString(CultureInfo.InvariantCulture));
            Set(config, "ProtocolResolutionSearch", ProtocolResolutionSearch.ToString());
            Set(config, "IsQrCodeShortAddress", IsQrCodeShortAddress.ToString());
            Set(config, "IsSmallQRCode", IsSmallQRCode.ToString());
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static void Set(Configuration config, string key, string value)
        {
            var settings = config.AppSettings.Settings;
            if (settings[key] == null)
                settings.Add(key, value);
            else
                settings[key].Value = value;
        }

        private static string Get(string key, string defaultValue)
        {
            var value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim();
        }

        private static bool GetBool(string key, bool defaultValue)
        {
            var value = Get(key, null);
            if (value == null) return defaultValue;
            return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static long GetLong(string key, long defaultValue)
        {
            long result;
            return long.TryParse(Get(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }
    }
}
