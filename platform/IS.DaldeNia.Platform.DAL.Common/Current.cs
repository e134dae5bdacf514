using System;
using System.Configuration;
using System.Globalization;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Кто работает: инспектор, инспекция, регион, права, настройки архива.
    /// Задаётся при запуске (Init) по ключам App.config InspectorId, InspectorateId, RegionCode
    /// (и необязательным ArchiveType, ArchivePeriod, ArchiveBeforeDate) и строкам хранилища.
    /// </summary>
    public class Current
    {
        private static readonly UnitOfWorkBase Context = new IS.DaldeNia.DAL.Common.UnitOfWork(false);
        private static Inspector _inspector;
        private static Inspectorate _inspectorate;

        protected Current()
        {
        }

        /// <summary>Читает App.config, открывает хранилище (если не открыто) и находит инспектора и инспекцию.</summary>
        public static void Init()
        {
            var s = ConfigurationManager.AppSettings;
            Init(ParseLong(s["InspectorId"]) ?? 1, ParseLong(s["InspectorateId"]) ?? 1, (int)(ParseLong(s["RegionCode"]) ?? 0));
            ArchiveType = (int)(ParseLong(s["ArchiveType"]) ?? 0);
            ArchivePeriod = (int?)ParseLong(s["ArchivePeriod"]);
            DateTime d;
            ArchiveBeforeDate = DateTime.TryParse(s["ArchiveBeforeDate"], CultureInfo.GetCultureInfo("ru-RU"), DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        public static void Init(long inspectorId, long inspectorateId, int regionCode)
        {
            Store.EnsureOpen();
            Inspector_Id = inspectorId;
            Inspectorate_Id = inspectorateId;
            RegionCode = regionCode;
            DbRegionCode = regionCode;
            _inspector = null;
            _inspectorate = null;
            // работающий пользователь имеет все права модуля
            UserRights = new UserRights(new[] { "SL", "IN", "UP", "DL", "PR" });
        }

        private static long? ParseLong(string v)
        {
            long r;
            return long.TryParse(v, out r) ? r : (long?)null;
        }

        public static long Inspector_Id { get; private set; }

        public static long Inspectorate_Id { get; private set; }

        public static Inspector Inspector
        {
            get { return _inspector ?? (_inspector = Context.Find<Inspector>(Inspector_Id)); }
        }

        public static Inspectorate Inspectorate
        {
            get { return _inspectorate ?? (_inspectorate = Context.Find<Inspectorate>(Inspectorate_Id)); }
        }

        /// <summary>Код инспекции (0 - главная инспекция региона).</summary>
        public static int InspectorateCode
        {
            get { return Inspectorate != null ? Convert.ToInt32(Inspectorate.Code) : 0; }
        }

        /// <summary>Главная инспекция региона ведёт общие справочники.</summary>
        public static bool IsMain
        {
            get { return Inspectorate != null && InspectorateCode == 0; }
        }

        /// <summary>Код региона из настроек программы.</summary>
        public static int RegionCode { get; private set; }

        /// <summary>Код региона, которому принадлежит база данных.</summary>
        public static int? DbRegionCode { get; private set; }

        public static UserRights UserRights { get; private set; }

        public static DateTime ServerDateTime
        {
            get { return DateTime.Now; }
        }

        /// <summary>Тип архивации: 0 - нет, 1 - по давности (ArchivePeriod дней), 2 - до даты ArchiveBeforeDate.</summary>
        public static int ArchiveType { get; private set; }

        public static int? ArchivePeriod { get; private set; }

        public static DateTime? ArchiveBeforeDate { get; private set; }
    }
}
