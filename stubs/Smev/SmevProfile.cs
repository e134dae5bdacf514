// Stand-in for the SMEV participant profile (namespace Profile) of the SMEV adapter: who sends through SMEV
// (appSetting SmevSenderMnemonic) and where the adapter keeps its messages (smev-adapter.json beside the data file).
using System;
using System.Configuration;
using System.IO;

namespace Profile
{
    public static class SmevProfile
    {
        /// <summary>Мнемоника отправителя в СМЭВ</summary>
        public static string SenderMnemonic => ConfigurationManager.AppSettings["SmevSenderMnemonic"] ?? "GOSTEHNADZOR";

        /// <summary>Файл сообщений адаптера: рядом с файлом данных (appSetting DataFile); без него — null (в памяти)</summary>
        public static string StoreFile
        {
            get
            {
                var dataFile = ConfigurationManager.AppSettings["DataFile"];
                if (string.IsNullOrWhiteSpace(dataFile))
                    return null;
                if (!Path.IsPathRooted(dataFile))
                    dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile);
                return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "smev-adapter.json");
            }
        }
    }
}
