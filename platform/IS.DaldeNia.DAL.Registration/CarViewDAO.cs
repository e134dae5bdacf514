/*
 * Builds an in-memory list of registered vehicles joined with their mark, inspectorate name and
 * owner details, then answers lookups over it by vehicle id, IssuedGrz, CurrentPsm or IssuedSvr.
 * Every lookup calls Build again, so each call reloads the vehicle and inspectorate tables. Number
 * comparisons go through Norm, so spaces and letter case are ignored.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>Зарегистрированная техника с владельцем.</summary>
    public class CarViewDAO : BaseViewDAO<CarView>
    {
        public CarViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<CarView> Build()
        {
            // Inspectorates are loaded once into a dictionary keyed by Id, so each vehicle's
            // inspectorate name is a lookup rather than a query per row.
            var inspectorates = UnitOfWork.DbSet<Inspectorate>().ToList().ToDictionary(x => x.Id);
            return UnitOfWork.DbSet<Car>().ToList().Select(x =>
            {
                var v = ViewMap.New<CarView>(x);
                Inspectorate i;
                v.Car_Id = x.Id;
                // The vehicle's own Name wins; otherwise the mark's CarName name is used, and null
                // if the mark or its CarName is missing.
                v.CarName = x.Name ?? (x.Mark != null && x.Mark.CarName != null ? x.Mark.CarName.Name : null);
                v.Mark = x.Mark == null ? null : x.Mark.Name;
                v.Inspectorate = x.Inspectorate_Id.HasValue && inspectorates.TryGetValue(x.Inspectorate_Id.Value, out i) ? i.Name : null;
                if (x.Person != null)
                {
                    v.PersonGroup_Id = x.Person.PersonGroup_Id;
                    v.PersonGroupName = x.Person.IsPhysical ? "Физическое лицо" : "Юридическое лицо";
                    v.PersonName = x.Person.Name;
                    v.PersonAddress = x.Person.FullAddress;
                    v.PersonPhoneNumber = x.Person.PhoneNumber;
                    // Only a PhysicalPerson carries BirthDate; for any other person type the
                    // view's BirthDate stays null.
                    var p = x.Person as PhysicalPerson;
                    v.BirthDate = p == null ? null : p.BirthDate;
                }
                return v;
            }).ToList();
        }

        private static string Norm(string s)
        {
            // Example: "а 123 вс" becomes "А123ВС"; null becomes an empty string, so Norm never
            // throws.
            return (s ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
        }

        public CarView GetByCarId(long? carId)
        {
            return carId == null ? null : Build().FirstOrDefault(x => x.Car_Id == carId);
        }

        /// <summary>Зарегистрированная машина с данным ГРЗ; message - почему не найдена.</summary>
        /// <summary>То же с out-параметром (третий параметр только отличает перегрузку от ref-версии).</summary>
        public CarView GetByGRZOnRegistration(string grz, out string message, bool onRegistration = true)
        {
            message = string.Empty;
            return GetByGRZOnRegistration(grz, ref message);
        }

        public CarView GetByGRZOnRegistration(string grz, ref string message)
        {
            if (string.IsNullOrWhiteSpace(grz))
            {
                message = "Не указан государственный регистрационный знак.";
                return null;
            }
            // A plate matching zero or several vehicles gives null with an explaining message;
            // only a single match is returned, with message cleared.
            var found = Build().Where(x => Norm(x.IssuedGrz) == Norm(grz)).ToList();
            if (found.Count == 0) message = "Машина с государственным регистрационным знаком " + grz + " не найдена среди зарегистрированных.";
            else if (found.Count > 1) message = "Найдено несколько машин с государственным регистрационным знаком " + grz + ".";
            else message = string.Empty;
            return found.Count == 1 ? found[0] : null;
        }

        public List<CarView> GetByPsmOnRegistration(string psm)
        {
            // The blank check matters because Norm turns null and blank alike into an empty
            // string, so blank input would otherwise match every vehicle with no CurrentPsm.
            return string.IsNullOrWhiteSpace(psm) ? new List<CarView>() : Build().Where(x => Norm(x.CurrentPsm) == Norm(psm)).ToList();
        }

        public CarView GetBySvrOnRegistration(string svr)
        {
            return string.IsNullOrWhiteSpace(svr) ? null : Build().FirstOrDefault(x => Norm(x.IssuedSvr) == Norm(svr));
        }
    }
}
