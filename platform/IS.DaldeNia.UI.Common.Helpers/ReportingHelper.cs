using System.IO;
using DevExpress.XtraReports.UI;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Бланки XtraReports (.repx)
    /// </summary>
    public static class ReportingHelper
    {
        /// <summary>
        /// Папка шаблонов бланков относительно папки программы (Application.StartupPath + PathReportingTemplates + имя файла)
        /// </summary>
        public static readonly string PathReportingTemplates = Path.DirectorySeparatorChar + "templates" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Формирует бланк и показывает его предварительный просмотр
        /// </summary>
        public static void ShowPreview(XtraReport report)
        {
            new ReportPrintTool(report).ShowPreview();
        }
    }
}
