/*
 * Builds read-only listings of line-work acts and raids, computes period reports over them, and
 * records person queries to the ФГИС УСМТ. The list methods filter the rows made by Build in
 * memory, using ViewMap helpers for inspectorate, period and archive. All three report methods
 * share Fill, which counts raids, acts, linked protocols, prescriptions and decisions for the
 * inspectorate id it is given. CreateQueryPerson packs the query fields into JSON and saves the
 * message at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>Реестр актов работы на линии и отчёты по ним.</summary>
    public class WorkOnLineViewDAO : BaseViewDAO<WorkOnLineView>
    {
        public WorkOnLineViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<WorkOnLineView> Build()
        {
            return UnitOfWork.DbSet<WorkOnLine>().ToList().Select(x =>
            {
                var v = ViewMap.New<WorkOnLineView>(x);
                // RaidNumber stays null for acts not tied to a raid.
                v.RaidNumber = x.Raid == null ? null : x.Raid.Number;
                return v;
            }).ToList();
        }

        public List<WorkOnLineView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate)
        {
            // Filters run after Build has loaded every act, and results are sorted by
            // OperationDate ascending.
            return Build().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorate) && ViewMap.InPeriod(x.OperationDate, startDate, endDate)
                                      && ViewMap.NotArchived(x.OperationDate)).OrderBy(x => x.OperationDate).ToList();
        }

        /// <summary>Отчёт о работе на линии инспекции (всех - если не задана) за период.</summary>
        public List<WorkOnLineReportView> GetReport(long? inspectorateId, DateTime? startDate, DateTime? endDate)
        {
            // A null or unknown inspectorateId leaves InspectorateName null; Fill still gets the
            // id exactly as passed.
            var i = inspectorateId.HasValue ? UnitOfWork.Find<Inspectorate>(inspectorateId.Value) : null;
            var r = Fill(new WorkOnLineReportView(), inspectorateId, startDate, endDate);
            r.InspectorateName = i == null ? null : i.Name;
            // The single summary row is returned wrapped in a list.
            return new List<WorkOnLineReportView> { r };
        }

        /// <summary>Сводный отчёт по региону за период.</summary>
        public WorkOnLineReportView GetConsolidatedReport(DateTime? startDate, DateTime? endDate)
        {
            // Fill gets no inspectorate id, and the report carries no inspectorate name.
            return Fill(new WorkOnLineReportView(), null, startDate, endDate);
        }

        /// <summary>Отчёт по каждой инспекции региона за период.</summary>
        public List<WorkOnLineRegionView> GetRegionReport(DateTime? startDate, DateTime? endDate)
        {
            // Gives one row per inspectorate, ordered by Code; each row runs its own Fill, so the
            // data is read again for every inspectorate.
            return UnitOfWork.DbSet<Inspectorate>().ToList().OrderBy(x => x.Code).Select(i =>
            {
                var r = Fill(new WorkOnLineRegionView { Inspectorate_Id = i.Id }, i.Id, startDate, endDate);
                // Prefers ShortPrintName and falls back to Name.
                r.InspectorateName = i.ShortPrintName ?? i.Name;
                return r;
            }).ToList();
        }

        private static bool Has(string text, string word)
        {
            // Null text never matches, and matching ignores letter case, so a stem like "путев"
            // matches any word form that contains it.
            return text != null && text.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Fill writes into r and returns it typed as passed, so GetRegionReport gets its
        /// WorkOnLineRegionView back.
        /// </summary>
        private T Fill<T>(T r, long? inspectorateId, DateTime? startDate, DateTime? endDate) where T : WorkOnLineReportView
        {
            // Акт и рейд относятся к инспекции своего инспектора (модуль записывает им только инспектора).
            var staff = UnitOfWork.DbSet<Inspector>().ToList();
            // An act or raid with no own Inspectorate_Id takes its inspector's inspectorate from
            // staff; if the inspector is not found, null goes to ViewMap.OfInspectorate.
            Func<long?, long?, bool> ofInspectorate = (own, inspectorId) => ViewMap.OfInspectorate(own ?? staff.Where(i => i.Id == inspectorId).Select(i => (long?)i.Inspectorate_Id).FirstOrDefault(), inspectorateId);
            // Acts are placed in the period by OperationDate and raids by RaidDate.
            var works = UnitOfWork.DbSet<WorkOnLine>().Where(x => ofInspectorate(x.Inspectorate_Id, x.Inspector_Id) && ViewMap.InPeriod(x.OperationDate, startDate, endDate)).ToList();
            var raids = UnitOfWork.DbSet<WorkOnLineRaid>().Where(x => ofInspectorate(x.Inspectorate_Id, x.Inspector_Id) && ViewMap.InPeriod(x.RaidDate, startDate, endDate)).ToList();
            // Holds the ids of every raid that has any other inspector, not only raids in the
            // period.
            var others = new HashSet<long>(UnitOfWork.DbSet<WorkOnLineRaidOtherInspector>().Select(x => x.Raid_Id));
            var ids = new HashSet<long>(works.Select(x => x.Id));
            // Protocols and prescriptions count only when WorkOnLine_Id links them to an act
            // already chosen for this inspectorate and period.
            var violations = UnitOfWork.DbSet<Core.Data.AdministrativeViolation>().Where(x => x.WorkOnLine_Id.HasValue && ids.Contains(x.WorkOnLine_Id.Value)).ToList();
            var prescriptions = UnitOfWork.DbSet<AdministrativePrescription>().Where(x => x.WorkOnLine_Id.HasValue && ids.Contains(x.WorkOnLine_Id.Value)).ToList();
            r.RaidCount = raids.Count;
            // A raid counts as joint when GibddCount or SmiCount is above zero; null counts as
            // zero.
            r.JointlyWithGibddCount = raids.Count(x => (x.GibddCount ?? 0) > 0);
            r.JointlyWithSmiCount = raids.Count(x => (x.SmiCount ?? 0) > 0);
            r.WithOtherInspectorCount = raids.Count(x => others.Contains(x.Id));
            r.WorkOnLineCount = works.Count;
            r.ViolationCount = violations.Count;
            // Counts distinct persons, so several protocols against one person add 1.
            r.ViolationPersonCount = violations.Select(x => x.Person_Id).Distinct().Count();
            // Type 1 counts as officials and 2 as legal entities; 3 and 4 (physical persons and
            // ИП) are counted together below, and any other value is in none of the three.
            r.ViolationDolPersonCount = violations.Count(x => x.TypePerson_Id == 1);
            r.ViolationJurPersonCount = violations.Count(x => x.TypePerson_Id == 2);
            r.ViolationPhpPersonCount = violations.Count(x => x.TypePerson_Id == 3 || x.TypePerson_Id == 4);
            // Protocols without a decision are left out of the fine, warning and sum figures.
            var decisions = violations.Select(x => x.AdministrationViolationDecision).Where(x => x != null).ToList();
            r.FineCount = decisions.Count(x => (x.FineSum ?? 0) > 0);
            // A warning is found by the stem "предупрежд" in the punishment type name, or in the
            // Punishment text when no type is set.
            r.WarningCount = decisions.Count(x => Has(x.PunishmentType == null ? x.Punishment : x.PunishmentType.Name, "предупрежд"));
            r.FineSumTotal = decisions.Sum(x => x.FineSum ?? 0m);
            // IsStealing must be exactly true; null is not counted.
            r.StealingCount = works.Count(x => x.IsStealing == true);
            r.PrescriptionsCount = prescriptions.Count;
            // The driver's person id is preferred to the act's Person_Id; acts with neither are
            // skipped and each person counts once, so drivers 5 and 5 plus person 8 give 2.
            r.TotalPersonCount = works.Select(x => x.DriverPerson_Id ?? x.Person_Id).Where(x => x.HasValue).Distinct().Count();
            r.RegisteredCount = works.Count(x => x.RegistrationSign == 1);
            // These three counts take only acts with IsViolation set whose field is empty or
            // whitespace.
            r.WithoutGrzCount = works.Count(x => x.IsViolation && string.IsNullOrWhiteSpace(x.Grz));
            r.WithoutCertificateOrCategoryCount = works.Count(x => x.IsViolation && string.IsNullOrWhiteSpace(x.DriverCertificate));
            r.WithoutRegistrationDocumentCount = works.Count(x => x.IsViolation && string.IsNullOrWhiteSpace(x.Svr));
            // Violation type names are matched by word stems, and one protocol can fall into
            // several counts: a name containing "регистрационн" and "данн" also matches
            // "регистрац".
            var types = violations.Select(x => x.WorkOnLineViolationType == null ? null : x.WorkOnLineViolationType.Name).ToList();
            r.WithoutWaybillCount = types.Count(x => Has(x, "путев"));
            r.FalseRegistrationDataCount = types.Count(x => Has(x, "регистрационн") && Has(x, "данн"));
            r.WithoutOsagoCount = types.Count(x => Has(x, "ОСАГО") || Has(x, "страхов"));
            r.TrafficSafetyCount = types.Count(x => Has(x, "безопасност") && Has(x, "движ"));
            r.AccidentPreventionCount = types.Count(x => Has(x, "травм") || Has(x, "авари"));
            r.EnvironmentalProtectionCount = types.Count(x => Has(x, "окружающ") || Has(x, "эколог"));
            r.RegistrationRulesCount = types.Count(x => Has(x, "регистрац"));
            r.CheckupRulesCount = types.Count(x => Has(x, "осмотр"));
            return r;
        }
    }

    /// <summary>Реестр рейдов.</summary>
    public class WorkOnLineRaidViewDAO : BaseViewDAO<WorkOnLineRaidView>
    {
        public WorkOnLineRaidViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<WorkOnLineRaidView> Build()
        {
            return UnitOfWork.DbSet<WorkOnLineRaid>().ToList().Select(x =>
            {
                var v = ViewMap.New<WorkOnLineRaidView>(x);
                // The inspector is fetched with Find for each raid; InspectorName is null when
                // Inspector_Id is missing or not found.
                var inspector = x.Inspector_Id.HasValue ? UnitOfWork.Find<Inspector>(x.Inspector_Id.Value) : null;
                v.EventType = x.EventType == null ? null : x.EventType.Name;
                v.InspectorName = inspector == null ? null : inspector.FullName;
                return v;
            }).ToList();
        }

        public List<WorkOnLineRaidView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate)
        {
            // Filters the same way as the act list, but on RaidDate.
            return Build().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorate) && ViewMap.InPeriod(x.RaidDate, startDate, endDate)
                                      && ViewMap.NotArchived(x.RaidDate)).OrderBy(x => x.RaidDate).ToList();
        }
    }

    /// <summary>Запросы в ФГИС УСМТ о лицах (запрос хранится в сообщении; ответ записывается при его получении).</summary>
    public class USMTInformationMessageDAO : BaseDAO<USMTInformationMessage>
    {
        public USMTInformationMessageDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Создаёт и записывает запрос о лице: names - фамилия, имя, отчество, полное ФИО, серия и номер документа.
        /// </summary>
        public USMTInformationMessage CreateQueryPerson(List<string> names, DateTime birthDate, DateTime? identityDocumentIssueDate,
                                                        bool hasIdentityDocumentIssueDate, long? workOnLineId, long? personId)
        {
            // at returns null past the end of the list, so a list of three names leaves FullName
            // and both document fields null.
            var n = names ?? new List<string>();
            Func<int, string> at = i => i < n.Count ? n[i] : null;
            // The issue date is written only when the flag is set and a value is present; the
            // birth date is always written.
            var request = new Newtonsoft.Json.Linq.JObject
            {
                ["Surname"] = at(0), ["Firstname"] = at(1), ["Middlename"] = at(2), ["FullName"] = at(3),
                ["DocumentSerie"] = at(4), ["DocumentNumber"] = at(5), ["BirthDate"] = birthDate.ToString("yyyy-MM-dd"),
                ["DocumentIssueDate"] = hasIdentityDocumentIssueDate && identityDocumentIssueDate.HasValue ? identityDocumentIssueDate.Value.ToString("yyyy-MM-dd") : null,
                ["Person_Id"] = personId
            };
            var message = new USMTInformationMessage { CreatedOn = Current.ServerDateTime, WorkOnLine_Id = workOnLineId, Request = request.ToString() };
            UnitOfWork.Add(message);
            // SaveChanges runs at once, so anything else pending in this unit of work is saved
            // with the message.
            UnitOfWork.SaveChanges();
            return message;
        }
    }
}
