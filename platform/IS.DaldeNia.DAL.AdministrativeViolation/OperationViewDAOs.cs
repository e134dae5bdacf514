/*
 * Builds the read-only registers of prescriptions, admonishments and presentments, the lists of a
 * person's cars, equipment and attractions to pick from, and the cells of the 1-КЧ-6 report. Each
 * view DAO's Build loads its whole entity set into memory and maps every row to a view through
 * ViewMap and the OperationRows helpers. Its Get methods then filter and sort that full list in
 * memory. Selection by person goes through a registry number: all Person rows sharing it are
 * gathered first, then rows pointing at any of them are kept. The report DAO works apart from
 * Build, grouping protocols into three columns and emitting eight counted or summed cells for each
 * column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enums;
using IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Общие отборы строк документов лица.</summary>
    internal static class OperationRows
    {
        public static HashSet<long> PersonIds(UnitOfWorkBase uow, long personNumber)
        {
            // Collects the ids of every Person row carrying this registry number. More than one
            // row can share a number, and a number nobody has gives an empty set, so callers then
            // return nothing.
            return new HashSet<long>(uow.DbSet<Person>().Where(x => x.Number == personNumber).Select(x => x.Id));
        }

        public static int? Code(UnitOfWorkBase uow, long? inspectorateId)
        {
            // Yields null both when no id is given and when no inspectorate with that id is found.
            var i = inspectorateId.HasValue ? uow.Find<Inspectorate>(inspectorateId.Value) : null;
            return i == null ? null : i.Code;
        }

        /// <summary>Первая машина среди объектов документа.</summary>
        public static ObjectViolation FirstMachine(IEnumerable<ObjectViolation> objects)
        {
            // Picks the first object whose type of machinery is the car value of
            // TypeMachineryEnum. It returns null when none is a car, so callers fall back to the
            // first object of any kind.
            return objects.FirstOrDefault(o => o.TypeMachinery_Id == (long)TypeMachineryEnum.Car);
        }

        /// <summary>Выявленные нарушения и виды техники объектов нарушений (через запятую).</summary>
        public static void Objects(IEnumerable<ObjectViolation> objects, out string violations, out string typeMachinery)
        {
            // A null sequence is treated as empty, so both outputs become empty strings.
            var list = objects == null ? new List<ObjectViolation>() : objects.ToList();
            // Blank texts are dropped, and each repeated text is kept once in order of first
            // appearance; for example "A", "", "B", "A" give "A, B".
            violations = string.Join(", ", list.Select(o => o.Violations).Where(t => !string.IsNullOrEmpty(t)).Distinct());
            // Objects without a type of machinery are skipped, and the names are de-duplicated the
            // same way.
            typeMachinery = string.Join(", ", list.Where(o => o.TypeMachinery != null).Select(o => o.TypeMachinery.Name).Distinct());
        }

        public static DateTime? BirthDate(Person person)
        {
            var phys = person as PhysicalPerson;
            // Only physical persons carry a birth date; any other person, or null, gives null.
            return phys == null ? null : phys.BirthDate;
        }

        public static string Number(Platform.Core.Data.Operation x)
        {
            // The number comes from the operation's special document; an operation without one
            // yields null.
            var sp = x.GetSpecialDocument();
            return sp == null ? null : sp.SerieNumber;
        }
    }

    /// <summary>Реестр предписаний.</summary>
    public class AdministrativePrescriptionViewDAO : BaseViewDAO<AdministrativePrescriptionView>
    {
        public AdministrativePrescriptionViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<AdministrativePrescriptionView> Build()
        {
            // Maps every prescription in the database, not just the ones a caller will keep; Get
            // and GetByPersonNumber filter this full list afterwards.
            return UnitOfWork.DbSet<AdministrativePrescription>().ToList().Select(x =>
            {
                var v = ViewMap.New<AdministrativePrescriptionView>(x);
                var phys = x.Person as PhysicalPerson;
                v.TypePerson_Id = x.TypePerson_Id ?? 0;
                // A prescription with no person counts as physical.
                v.IsPhysical = x.Person == null || x.Person.IsPhysical;
                v.InspectorateCode = OperationRows.Code(UnitOfWork, x.Inspectorate_Id);
                v.InspectorateNameOwner = x.Inspectorate;
                v.WorkOnline_Id = x.WorkOnLine_Id;
                v.PrescriptionSerieNumber = OperationRows.Number(x);
                v.Part = x.ArticleViolations == null ? null : x.ArticleViolations.Number;
                v.PersonName = x.Person == null ? null : x.Person.Name;
                v.PersonAddress = x.Person == null ? null : x.Person.FullAddress;
                // The birth date, formatted as dd.MM.yyyy or null when unknown, is handed to
                // ViewMap.Join together with the birthplace. Only physical persons get this field.
                v.PersonBirthAddressAndDate = phys == null ? null : ViewMap.Join(", ", phys.BirthDate.HasValue ? phys.BirthDate.Value.ToString("dd.MM.yyyy") : null, phys.Birthplace);
                v.HomePhone = x.Person == null ? null : x.Person.PhoneNumber;
                v.WorkPhone = x.WorkplacePhoneNumber;
                v.WorkPlace = x.WorkplaceName;
                // Workplace and organization both show the same stored workplace name.
                v.Organization = x.WorkplaceName;
                // Without a linked inspector, the name, full name and post fall back to the texts
                // stored on the prescription itself.
                v.InspectorName = x.Inspector == null ? x.PrescriptionCreatingName : x.Inspector.InitialsName;
                v.InspectorFullName = x.Inspector == null ? x.PrescriptionCreatingName : x.Inspector.FullName;
                v.InspectorPost = x.Inspector == null ? x.PrescriptionCreatingPost : x.Inspector.Post;
                v.Mark = x.MarkName;
                v.Grz = x.GrzNumber;
                var obj = x.PrescriptionObjectViolation.FirstOrDefault();
                var car = OperationRows.FirstMachine(x.PrescriptionObjectViolation);
                // Fill is called only when the document has at least one object, and it prefers
                // the first car over the first object of any kind. CarName stays null when no
                // object is a car.
                if (obj != null) ViewMap.Fill(v, car ?? obj).CarName = car?.Name;
                // Id is set after the ViewMap calls, so it always ends up as the prescription's
                // own id. Get relies on this when it looks the prescription up again.
                v.Id = x.Id;
                v.PersonBirthDate = phys == null ? null : phys.BirthDate;
                // Copies the article number already placed in Part.
                v.ArticleViolationsNumberPrescription = v.Part;
                return v;
            }).ToList();
        }

        public List<AdministrativePrescriptionView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate)
        {
            // Each built row's prescription is fetched again by Id to test its inspectorate. Rows
            // must also fall in the period and pass NotArchived on the creation date, and are then
            // sorted by that date.
            return Build().Where(x => ViewMap.OfInspectorate(UnitOfWork.Find<AdministrativePrescription>(x.Id).Inspectorate_Id, inspectorate)
                                      && ViewMap.InPeriod(x.PrescriptionCreatingDate, startDate, endDate) && ViewMap.NotArchived(x.PrescriptionCreatingDate))
                .OrderBy(x => x.PrescriptionCreatingDate).ToList();
        }

        public List<AdministrativePrescriptionView> GetByPersonNumber(long personNumber)
        {
            var ids = OperationRows.PersonIds(UnitOfWork, personNumber);
            // Because && binds tighter than ||, a row is kept when either its person or its
            // official person is one of the registry ids.
            return Build().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value) || x.OfficialPerson_Id.HasValue && ids.Contains(x.OfficialPerson_Id.Value))
                .OrderBy(x => x.PrescriptionCreatingDate).ToList();
        }
    }

    /// <summary>Реестр предостережений.</summary>
    public class AdministrativeAdmonishmentViewDAO : BaseViewDAO<AdministrativeAdmonishmentView>
    {
        public AdministrativeAdmonishmentViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<AdministrativeAdmonishmentView> Build()
        {
            return UnitOfWork.DbSet<AdministrativeAdmonishment>().ToList().Select(x =>
            {
                var v = ViewMap.New<AdministrativeAdmonishmentView>(x);
                var first = x.AdmonishmentObjectViolation.FirstOrDefault();
                v.InspectorateCode = OperationRows.Code(UnitOfWork, x.Inspectorate_Id);
                // An admonishment that has its own number shows that series and number via
                // ViewMap.SerieNumber. Otherwise the special document's number is used, which may
                // be null.
                v.AdmonishmentSerieNumber = x.AdmonishmentNumber.HasValue ? ViewMap.SerieNumber(x.AdmonishmentSerie, x.AdmonishmentNumber) : OperationRows.Number(x);
                v.ViolationStatus = x.AdmonishmentViolationStatus == null ? null : x.AdmonishmentViolationStatus.Name;
                var car = OperationRows.FirstMachine(x.AdmonishmentObjectViolation);
                // Same object choice as for prescriptions: the first car, else the first object,
                // and only when there is any object at all.
                if (first != null) ViewMap.Fill(v, car ?? first).CarName = car?.Name;
                v.Id = x.Id;
                string violations, typeMachinery;
                // Violations and machinery types are joined from all objects, not only the one
                // passed to Fill.
                OperationRows.Objects(x.AdmonishmentObjectViolation, out violations, out typeMachinery);
                v.ViolationsType = violations;
                v.TypeMachinery = typeMachinery;
                // Person name and birth date are written after the ViewMap calls, so these are the
                // last values assigned to those fields.
                v.PersonName = x.Person == null ? null : x.Person.Name;
                v.PersonBirthDate = OperationRows.BirthDate(x.Person);
                return v;
            }).ToList();
        }

        public List<AdministrativeAdmonishmentView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate)
        {
            // Collects the ids of this inspectorate's admonishments first, so each built row is
            // checked by a set lookup on its Id.
            var own = new HashSet<long>(UnitOfWork.DbSet<AdministrativeAdmonishment>().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorate)).Select(x => x.Id));
            // The period, archive check and sort all use FormationDate.
            return Build().Where(x => own.Contains(x.Id) && ViewMap.InPeriod(x.FormationDate, startDate, endDate) && ViewMap.NotArchived(x.FormationDate))
                .OrderBy(x => x.FormationDate).ToList();
        }

        public List<AdministrativeAdmonishmentView> GetByPersonNumber(long personNumber)
        {
            var ids = OperationRows.PersonIds(UnitOfWork, personNumber);
            // Only the admonishment's own person is matched; unlike prescriptions and
            // presentments, no official person is checked.
            return Build().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value)).OrderBy(x => x.FormationDate).ToList();
        }
    }

    /// <summary>Реестр представлений.</summary>
    public class PresentmentViewDAO : BaseViewDAO<PresentmentView>
    {
        public PresentmentViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<PresentmentView> Build()
        {
            return UnitOfWork.DbSet<Presentment>().ToList().Select(x =>
            {
                var v = ViewMap.New<PresentmentView>(x);
                v.InspectorateCode = OperationRows.Code(UnitOfWork, x.Inspectorate_Id);
                v.PresentmentType = x.PresentmentType == null ? null : x.PresentmentType.Name;
                v.PresentmentSerieNumber = OperationRows.Number(x);
                v.CreatingName = x.PresentmentCreatingName;
                v.CreatingPost = x.PresentmentCreatingPost;
                v.PersonName = x.Person == null ? null : x.Person.Name;
                v.PersonAddress = x.Person == null ? null : x.Person.FullAddress;
                // The juridical protocol is the first linked one for the presentment's own person.
                // Lifted equality means that a null Person_Id also matches a linked protocol that
                // has no person.
                var jur = x.AdministrativeViolation.FirstOrDefault(a => a.Person_Id == x.Person_Id);
                // The official's protocol is searched for only when an official person is set. If
                // both person ids are equal, the same protocol fills both groups of fields.
                var off = x.AdministrativeViolation.FirstOrDefault(a => x.OfficialPerson_Id.HasValue && a.Person_Id == x.OfficialPerson_Id);
                if (jur != null)
                {
                    var d = jur.AdministrationViolationDecision;
                    v.JuridicalArticleNumber = jur.ArticleViolations == null ? null : jur.ArticleViolations.Number;
                    v.JuridicalProtocolSerieNumber = jur.ProtocolSerieNumber;
                    v.CourtNameJuridical = jur.CourtName;
                    v.ReferralToCourtDateJuridical = jur.ReferralToCourtDate;
                    // Resolution fields stay unset when the protocol has no decision.
                    if (d != null)
                    {
                        v.JuridicalResolutionSerieNumber = d.ResolutionSerieNumber;
                        v.JuridicalResolutionCreatingDate = d.ResolutionCreatingDatetime;
                        // A punishment with a type shows the type's name; otherwise the free-text
                        // punishment is used.
                        v.JuridicalResolutionPunishment = d.PunishmentType == null ? d.Punishment : d.PunishmentType.Name;
                        v.FineSumJuridical = d.FineSum;
                    }
                }
                if (off != null)
                {
                    var d = off.AdministrationViolationDecision;
                    v.OfficialArticleNumber = off.ArticleViolations == null ? null : off.ArticleViolations.Number;
                    v.OfficialProtocolSerieNumber = off.ProtocolSerieNumber;
                    v.CourtNameOfficial = off.CourtName;
                    v.ReferralToCourtDateOfficial = off.ReferralToCourtDate;
                    if (d != null)
                    {
                        v.OfficialResolutionSerieNumber = d.ResolutionSerieNumber;
                        v.OfficialResolutionCreatingDate = d.ResolutionCreatingDatetime;
                        v.OfficialResolutionPunishment = d.PunishmentType == null ? d.Punishment : d.PunishmentType.Name;
                        v.FineSumOfficial = d.FineSum;
                    }
                }
                var obj = x.PresentmentObjectViolation.FirstOrDefault();
                var car = OperationRows.FirstMachine(x.PresentmentObjectViolation);
                if (obj != null) ViewMap.Fill(v, car ?? obj).CarName = car?.Name;
                v.Id = x.Id;
                string violations, typeMachinery;
                OperationRows.Objects(x.PresentmentObjectViolation, out violations, out typeMachinery);
                v.ViolationsType = violations;
                v.TypeMachinery = typeMachinery;
                v.PersonName = x.Person == null ? null : x.Person.Name;
                v.PersonBirthDate = OperationRows.BirthDate(x.Person);
                return v;
            }).ToList();
        }

        public List<PresentmentView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate)
        {
            var own = new HashSet<long>(UnitOfWork.DbSet<Presentment>().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorate)).Select(x => x.Id));
            return Build().Where(x => own.Contains(x.Id) && ViewMap.InPeriod(x.FormationDate, startDate, endDate) && ViewMap.NotArchived(x.FormationDate))
                .OrderBy(x => x.FormationDate).ToList();
        }

        public List<PresentmentView> GetByPersonNumber(long personNumber)
        {
            var ids = OperationRows.PersonIds(UnitOfWork, personNumber);
            // Matches either the person or the official person, as prescriptions do.
            return Build().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value) || x.OfficialPerson_Id.HasValue && ids.Contains(x.OfficialPerson_Id.Value))
                .OrderBy(x => x.FormationDate).ToList();
        }
    }

    /// <summary>Машины лица для выбора объектов нарушения.</summary>
    public class ViolationCarViewDAO : BaseViewDAO<ViolationCarView>
    {
        public ViolationCarViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<ViolationCarView> Build()
        {
            return UnitOfWork.DbSet<Car>().ToList().Select(x =>
            {
                var v = ViewMap.New<ViolationCarView>(x);
                v.Car_Id = x.Id;
                // The car's own name comes first. Without it, the car name of its mark is used,
                // and otherwise null.
                v.CarName = x.Name ?? (x.Mark != null && x.Mark.CarName != null ? x.Mark.CarName.Name : null);
                v.Mark = x.Mark == null ? null : x.Mark.Name;
                // Each row starts with an empty list of violation types for the caller to fill.
                v.ViolationsType = new List<ViolationType>();
                return v;
            }).ToList();
        }

        /// <summary>Машины лица с данным номером (onlyRegistered - только с выданным ГРЗ).</summary>
        public List<ViolationCarView> Get(long personNumber, bool onlyRegistered = false)
        {
            var ids = OperationRows.PersonIds(UnitOfWork, personNumber);
            // Selects the ids of cars owned by the registry persons before Build; built rows are
            // then kept by Car_Id.
            var cars = new HashSet<long>(UnitOfWork.DbSet<Car>().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value)).Select(x => x.Id));
            // With onlyRegistered, rows whose IssuedGrz is null, empty or whitespace are dropped;
            // by default all of the person's cars are returned.
            return Build().Where(x => cars.Contains(x.Car_Id) && (!onlyRegistered || !string.IsNullOrWhiteSpace(x.IssuedGrz))).ToList();
        }
    }

    /// <summary>Оборудование лица для выбора объектов нарушения.</summary>
    public class ViolationEquipmentViewDAO : BaseViewDAO<ViolationEquipmentView>
    {
        public ViolationEquipmentViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<ViolationEquipmentView> Build()
        {
            return UnitOfWork.DbSet<Core.Data.Equipment>().ToList().Select(x =>
            {
                var v = ViewMap.New<ViolationEquipmentView>(x);
                v.Equipment_Id = x.Id;
                v.EquipmentName = x.Name;
                v.ViolationsType = new List<ViolationType>();
                return v;
            }).ToList();
        }

        public List<ViolationEquipmentView> Get(long personNumber)
        {
            var ids = OperationRows.PersonIds(UnitOfWork, personNumber);
            // Same two-step selection as for cars: first the ids of equipment owned by the
            // registry persons, then the built rows with those Equipment_Id values.
            var own = new HashSet<long>(UnitOfWork.DbSet<Core.Data.Equipment>().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value)).Select(x => x.Id));
            return Build().Where(x => own.Contains(x.Equipment_Id)).ToList();
        }
    }

    /// <summary>Аттракционы лица для выбора объектов нарушения.</summary>
    public class ViolationAttractionViewDAO : BaseViewDAO<ViolationAttractionView>
    {
        public ViolationAttractionViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<ViolationAttractionView> Build()
        {
            return UnitOfWork.DbSet<Core.Data.Attraction>().ToList().Select(x =>
            {
                var v = ViewMap.New<ViolationAttractionView>(x);
                // The owner is fetched for each attraction. Attractions without an owner, or whose
                // id finds no person, keep the person fields unset.
                var p = x.Person_Id.HasValue ? UnitOfWork.Find<Person>(x.Person_Id.Value) : null;
                v.Attraction_Id = x.Id;
                v.InspectorateCode = OperationRows.Code(UnitOfWork, x.Inspectorate_Id);
                if (p != null)
                {
                    // The registry number is turned into text; a person without one gets null.
                    v.Number = p.Number.HasValue ? p.Number.Value.ToString() : null;
                    v.PersonGroupName = p.IsPhysical ? "Физическое лицо" : "Юридическое лицо";
                    v.Address = p.FullAddress;
                    v.Inn = p.Inn;
                    var j = p as JuridicalPerson;
                    // OGRN is filled only for juridical persons.
                    v.Ogrn = j == null ? null : j.Ogrn;
                }
                v.ViolationsType = new List<ViolationType>();
                return v;
            }).ToList();
        }

        public List<ViolationAttractionView> Get(long personNumber)
        {
            var ids = OperationRows.PersonIds(UnitOfWork, personNumber);
            // Build does not set Person_Id itself, so this filter relies on the value already
            // present on the built view.
            return Build().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value)).ToList();
        }
    }

    /// <summary>Отчёт по форме 1-КЧ-6 (ячейки шаблона: строки 1-8, графы 1 - ЮЛ, 2 - ИП, 3 - физические лица).</summary>
    public class AdministrativeViolationReportDAO
    {
        private readonly UnitOfWorkBase _unitOfWork;

        public AdministrativeViolationReportDAO(UnitOfWorkBase unitOfWork)
        {
            // A null unit of work is replaced by a new UnitOfWork, so the report can run without
            // one being passed in.
            _unitOfWork = unitOfWork ?? new IS.DaldeNia.DAL.Common.UnitOfWork();
        }

        /// <summary>Первая строка данных и первая графа данных в шаблоне отчёта.</summary>
        public const int FirstRow = 10, FirstColumn = 3;

        public List<ReportKCH6View> ReportKCH6(long? inspectorateId, DateTime? beginDate, DateTime? endDate)
        {
            // Keeps protocols of the inspectorate whose protocol date, or the operation date when
            // that is missing, lies in the period.
            var list = _unitOfWork.DbSet<Core.Data.AdministrativeViolation>()
                .Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorateId) && ViewMap.InPeriod(x.ProtocolCreatingDatetime ?? x.OperationDate, beginDate, endDate)).ToList();
            var result = new List<ReportKCH6View>();
            // All payment documents are loaded once and matched to protocols in memory for every
            // column.
            var payments = _unitOfWork.DbSet<PaymentDocument>().ToList();
            // графы: 1 - юридические лица (тип 2), 2 - ИП (тип 4), 3 - физические и должностные лица (типы 3, 1)
            var columns = new[] { new long[] { 2 }, new long[] { 4 }, new long[] { 3, 1 } };
            // Makes one pass for each column. Index c writes to template column FirstColumn + c,
            // that is 3, 4 and 5.
            for (var c = 0; c < columns.Length; c++)
            {
                // A protocol with no person type counts as type 3 and lands in the third column.
                // ToList runs the filter while c still holds this pass's index.
                var g = list.Where(x => columns[c].Contains(x.TypePerson_Id ?? 3)).ToList();
                // A decided protocol has a decision that has not been abolished.
                var decided = g.Where(x => x.AdministrationViolationDecision != null && x.AdministrationViolationDecision.AbolitionDate == null).ToList();
                var fines = decided.Select(x => x.AdministrationViolationDecision).ToList();
                var col = FirstColumn + c;
                // Writes eight cells per column, rows FirstRow to FirstRow + 7. For example, for c
                // = 1 the cells go to column 4, rows 10 to 17, and the whole report holds 24
                // cells.
                result.Add(new ReportKCH6View { Row = FirstRow, Column = col, Count = g.Count });
                result.Add(new ReportKCH6View { Row = FirstRow + 1, Column = col, Count = decided.Count });
                // Sums the fines of decided protocols, counting a missing sum as 0.
                result.Add(new ReportKCH6View { Row = FirstRow + 2, Column = col, Sum = fines.Sum(x => x.FineSum ?? 0m) });
                // Sums payments whose Operation_Id equals the Id of a decided protocol in this
                // column, counting a missing sum as 0.
                result.Add(new ReportKCH6View { Row = FirstRow + 3, Column = col, Sum = payments.Where(p => decided.Any(x => x.Id == p.Operation_Id)).Sum(p => p.Sum ?? 0m) });
                // Counts decisions activated on or before endDate. With no endDate, every decision
                // that has an activation date counts.
                result.Add(new ReportKCH6View { Row = FirstRow + 4, Column = col, Count = fines.Count(x => x.ActivateDate.HasValue && x.ActivateDate.Value <= (endDate ?? DateTime.MaxValue)) });
                // Counts distinct persons among decided protocols; a null Person_Id counts as one
                // more distinct value.
                result.Add(new ReportKCH6View { Row = FirstRow + 5, Column = col, Count = decided.Select(x => x.Person_Id).Distinct().Count() });
                // Type 1 occurs only in the third column's group, so this row is 0 in the first
                // two columns.
                result.Add(new ReportKCH6View { Row = FirstRow + 6, Column = col, Count = g.Count(x => x.TypePerson_Id == 1) });
                // Counts protocols that have a court referral date.
                result.Add(new ReportKCH6View { Row = FirstRow + 7, Column = col, Count = g.Count(x => x.ReferralToCourtDate.HasValue) });
            }
            return result;
        }
    }
}
