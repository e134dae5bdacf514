/*
 * Starts the application: sets Russian culture and visual styles, opens the data store and current
 * user, then runs the main form until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Set before any form exists, so date and number formatting follow ru-RU.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Хранилище данных и текущий пользователь (из App.config и начальных данных)
            Store.Open();
            Platform.DAL.Common.Current.Init();

            Application.Run(new MainForm());
        }
    }
}
