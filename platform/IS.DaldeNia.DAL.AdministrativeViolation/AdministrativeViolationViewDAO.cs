/*
 * Builds flat registry rows of administrative violation protocols in memory, then filters them for
 * the registry, searches and reports. Build loads charges, prescriptions, presentments and
 * inspectorates once. Row then maps each protocol, adding its decision, person, linked
 * prescription and presentment, charge data, and payments from Paid. The registry Get overloads,
 * GetByPersonNumber and the not-paid report filter Build output, so each call rebuilds every row
 * from all stored protocols. The deprivation, penalty and control reports walk the protocols from
 * Violations directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Реестр протоколов (строки строятся из протоколов и постановлений) и отчёты по ним.</summary>
    public class AdministrativeViolationViewDAO : BaseViewDAO<AdministrativeViolationView>
    {
        public AdministrativeViolationViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        #region Построение строк

        /// <summary>
        /// Loads every stored protocol into a list. Each report and the FSSP filter in Get call
        /// this again instead of reusing the rows from Build.
        /// </summary>
        private IEnumerable<Core.Data.AdministrativeViolation> Violations()
        {
            return UnitOfWork.DbSet<Core.Data.AdministrativeViolation>().ToList();
        }

        /// <summary>
        /// Every call reloads all charges, prescriptions, presentments and inspectorates, so each
        /// registry method that calls Build pays for reading all of them.
        /// </summary>
        protected override IEnumerable<AdministrativeViolationView> Build()
        {
            // All charges are read once here and reused by Row for the charged flag and the bill
            // fields.
            var bills = UnitOfWork.DbSet<GISGMPCharge>().ToList();
            // This is the set of operation ids that have at least one GISGMPCharge. A charge with
            // no Operation_Id is recorded as 0, so a protocol whose Id is 0 would also count as
            // charged.
            var charged = new HashSet<long>(bills.Select(x => x.Operation_Id ?? 0));
            var prescriptions = UnitOfWork.DbSet<AdministrativePrescription>().ToList();
            var presentments = UnitOfWork.DbSet<Presentment>().ToList();
            // Inspectorates are keyed by Id for the code lookups in Row. ToDictionary throws on
            // duplicate ids.
            var inspectorates = UnitOfWork.DbSet<Inspectorate>().ToList().ToDictionary(x => x.Id);
            // Each protocol becomes exactly one row. The lookups inside Row scan the preloaded
            // lists.
            return Violations().Select(x => Row(x, charged, bills, prescriptions, presentments, inspectorates)).ToList();
        }

        /// <summary>
        /// Maps one protocol to a registry row. The row is created by ViewMap.New from the
        /// protocol, then the person, inspector, linked document, charge and decision fields are
        /// filled in explicitly. The decision and payment fields stay at their defaults when there
        /// is no decision.
        /// </summary>
        private AdministrativeViolationView Row(Core.Data.AdministrativeViolation x, HashSet<long> charged, List<GISGMPCharge> bills, List<AdministrativePrescription> prescriptions,
                                                List<Presentment> presentments, Dictionary<long, Inspectorate> inspectorates)
        {
            var v = ViewMap.New<AdministrativeViolationView>(x);
            var d = x.AdministrationViolationDecision;
            var person = x.Person;
            var phys = person as PhysicalPerson;
            var jur = person as JuridicalPerson;
            Inspectorate insp;
            v.TypePerson_Id = x.TypePerson_Id ?? 0;
            // A protocol with no person is treated as physical.
            v.IsPhysical = person == null || person.IsPhysical;
            // The code is null when the protocol has no inspectorate or its id is not in the
            // dictionary.
            v.InspectorateCode = x.Inspectorate_Id.HasValue && inspectorates.TryGetValue(x.Inspectorate_Id.Value, out insp) ? insp.Code : null;
            v.InspectorateNameOwner = x.Inspectorate;
            v.FromWorkOnline = x.WorkOnLine_Id.HasValue;
            v.ProtocolSerieNumber = x.ProtocolSerieNumber;
            v.ArticleViolationsNumberProtocol = x.ArticleViolations == null ? null : x.ArticleViolations.Number;
            v.ViolationDesc = x.Violation;
            v.ViolationExplanation = x.Explanation;
            v.OtherDescription = x.OtherInformation;
            v.PersonName = person == null ? null : person.Name;
            v.PersonAddress = person == null ? null : person.FullAddress;
            v.PersonInn = person == null ? null : person.Inn;
            v.HomePhone = person == null ? null : person.PhoneNumber;
            if (phys != null)
            {
                v.PersonBirthDate = phys.BirthDate;
                v.PersonBirthPlace = phys.Birthplace;
                // The birth date is formatted dd.MM.yyyy and combined with the birthplace by
                // ViewMap.Join with a comma separator.
                v.PersonBirthAddressAndDate = ViewMap.Join(", ", phys.BirthDate.HasValue ? phys.BirthDate.Value.ToString("dd.MM.yyyy") : null, phys.Birthplace);
                // The document name and number are concatenated with no separator, and only the
                // outer whitespace is trimmed. A null part concatenates as empty.
                v.IdentityDocument = (phys.IdentityDocumentName + phys.IdentityDocumentNumber).Trim();
                v.IdentityDocumentIssued = phys.IdentityDocumentIssuer;
                v.IdentityDocumentIssueDate = phys.IdentityDocumentIssueDate;
            }
            // Juridical persons take the registration date and place from the person record. All
            // others, including physical persons and protocols with no person, take them from the
            // protocol's own PersonRegistrationDate and PersonRegistrationPlace.
            if (jur != null)
            {
                v.PersonOgrn = jur.Ogrn;
                v.RegastrationDateAndPlace = ViewMap.Join(", ", jur.RegistrationDate.HasValue ? jur.RegistrationDate.Value.ToString("dd.MM.yyyy") : null, jur.RegistrationPlace);
            }
            else v.RegastrationDateAndPlace = ViewMap.Join(", ", x.PersonRegistrationDate.HasValue ? x.PersonRegistrationDate.Value.ToString("dd.MM.yyyy") : null, x.PersonRegistrationPlace);
            // Combines the person name already set on the row with the workplace position.
            v.PersonNamePost = ViewMap.Join(", ", v.PersonName, x.WorkplacePosition);
            v.WorkPhone = x.WorkplacePhoneNumber;
            v.WorkPlace = x.WorkplaceName;
            v.Oragnization = x.WorkplaceName;
            v.OragnizationAddress = x.WorkplaceAddress;
            // Without a linked inspector, the three inspector fields fall back to the name and
            // post typed into the protocol.
            v.InspectorName = x.Inspector == null ? x.ProtocolCreatingName : x.Inspector.InitialsName;
            v.InspectorFullName = x.Inspector == null ? x.ProtocolCreatingName : x.Inspector.FullName;
            v.InspectorPost = x.Inspector == null ? x.ProtocolCreatingPost : x.Inspector.Post;
            v.Mark = x.MarkName;
            v.Grz = x.GrzNumber;
            // The certificate and temporary resolution texts are built only when a number exists.
            // A series without a number leaves the field null.
            v.Certificate = x.CertificateNumber.HasValue ? ViewMap.Join(" ", x.CertificateSerie, x.CertificateNumber) : null;
            v.IsCertificateOmmited = x.CertificateIsConfiscation;
            v.TimeResolution = x.TempResolutionNumber.HasValue ? ViewMap.Join(" ", x.TempResolutionSerie, x.TempResolutionNumber) : null;
            v.IsTimeResolutionIssued = x.TempResolutionIsIssue;
            v.WitnessSuraneme1 = x.Witness1Surname; v.WitnessName1 = x.Witness1Firstname; v.WitnessMiddlename1 = x.Witness1Middlename; v.WitnessAddress1 = x.Witness1Address;
            v.WitnessSuraneme2 = x.Witness2Surname; v.WitnessName2 = x.Witness2Firstname; v.WitnessMiddlename2 = x.Witness2Middlename; v.WitnessAddress2 = x.Witness2Address;
            // An explicit AdministrativePrescription_Id wins. Only when it is absent is the first
            // prescription found whose protocol collection contains this protocol. If the id is
            // set but not among the loaded prescriptions, no fallback search is made and the
            // prescription fields stay empty.
            var prescription = x.AdministrativePrescription_Id.HasValue ? prescriptions.FirstOrDefault(p => p.Id == x.AdministrativePrescription_Id)
                                                                        : prescriptions.FirstOrDefault(p => p.AdministrativeViolation.Contains(x));
            if (prescription != null)
            {
                v.AdministrativePrescription_Id = prescription.Id;
                v.PrescriptionNumber = prescription.GetSpecialDocument() == null ? null : prescription.GetSpecialDocument().SerieNumber;
                v.PrescriptionFormationDate = prescription.PrescriptionCreatingDate;
            }
            // The presentment is resolved the same way: by Presentment_Id when it is set,
            // otherwise as the first presentment that lists this protocol.
            var presentment = x.Presentment_Id.HasValue ? presentments.FirstOrDefault(p => p.Id == x.Presentment_Id)
                                                        : presentments.FirstOrDefault(p => p.AdministrativeViolation.Contains(x));
            if (presentment != null)
            {
                v.Presentment_Id = presentment.Id;
                v.PresentmentNumber = presentment.GetSpecialDocument() == null ? null : presentment.GetSpecialDocument().SerieNumber;
                v.PresentmentFormationDate = presentment.FormationDate;
            }
            v.IsExistGISGMPCharge = charged.Contains(x.Id);
            // When several charges share the operation, the row shows the last one in load order.
            // GetPenaltyReport takes the first one instead.
            var bill = bills.LastOrDefault(b => b.Operation_Id == x.Id);
            if (bill != null)
            {
                v.BillSupplierBillID = bill.BillSupplierBillID;
                v.BillBillFor = bill.BillBillFor;
            }
            if (d != null)
            {
                v.AdministrationViolationDecision_Id = d.Id;
                Inspectorate dInsp;
                // The decision's inspectorate code comes from the deciding inspector's
                // inspectorate. When there is no deciding inspector, or its inspectorate is
                // unknown, the protocol's inspectorate code is reused. Each decision with an
                // inspector costs one Find call.
                var decisionInspector = d.Inspector_Id.HasValue ? UnitOfWork.Find<Inspector>(d.Inspector_Id.Value) : null;
                v.InspectorateDecisionCode = decisionInspector != null && inspectorates.TryGetValue(decisionInspector.Inspectorate_Id, out dInsp) ? dInsp.Code : v.InspectorateCode;
                v.ResolutionSerieNumber = d.ResolutionSerieNumber;
                v.ResolutionCreatingDatetime = d.ResolutionCreatingDatetime;
                v.ResolutionInspector_Id = d.Inspector_Id;
                v.ArticleViolationsNumberResolution = d.ArticleViolations == null ? null : d.ArticleViolations.Number;
                v.PunishmentType = d.PunishmentType == null ? d.Punishment : d.PunishmentType.Name;
                v.FineSum = d.FineSum;
                v.IsConfiscation = d.IsConfiscation;
                v.ArrestDuration = d.ArrestDuration;
                v.WorksDuration = d.WorksDuration;
                v.DeliveryDate = d.DeliveryDate;
                v.MaxPerfomanceDate = d.MaxPerfomanceDate;
                v.PerfomanceDate = d.PerfomanceDate;
                v.AbolitionDate = d.AbolitionDate;
                // A decision counts as abolished when an abolition date is present, or when an
                // abolition reason is set to anything other than
                // PunishmentAbolitionReasonConsts.NotCanceled. A null reason alone does not count.
                v.IsAbolished = d.AbolitionDate.HasValue || d.PunishmentAbolitionReason_Id.HasValue && d.PunishmentAbolitionReason_Id.Value != Core.Data.Consts.PunishmentAbolitionReasonConsts.NotCanceled;
                v.Note = d.Note;
                // Payments are read only for protocols that have a decision, with one payment
                // query per such protocol.
                var paid = Paid(x);
                v.Paid = paid.Item1;
                v.PaymentDocument = paid.Item2;
            }
            else
            {
                // Rows without a decision get no resolution article.
                v.ArticleViolationsNumberResolution = null;
            }
            return v;
        }

        /// <summary>Сумма оплаты по протоколу (0 - не оплачен) и документы оплаты (платёжные документы операции).</summary>
        private Tuple<decimal?, string> Paid(Core.Data.AdministrativeViolation x)
        {
            // Payment documents are matched to the protocol by an Operation_Id equal to the
            // protocol Id.
            var docs = UnitOfWork.DbSet<PaymentDocument>().Where(p => p.Operation_Id == x.Id).ToList();
            // When there are no documents, the paid sum is 0 rather than null, and there is no
            // document text.
            if (docs.Count == 0) return Tuple.Create((decimal?)0m, (string)null);
            // Null sums count as 0. For example, documents of 1000 and 500 give 1500. In the text,
            // each document number is joined with its dd.MM.yyyy payment date by ' от ', and the
            // documents are separated by '; '.
            return Tuple.Create((decimal?)docs.Sum(p => p.Sum ?? 0m), string.Join("; ", docs.Select(p => ViewMap.Join(" от ", p.Number, p.PaymentDate.HasValue ? p.PaymentDate.Value.ToString("dd.MM.yyyy") : null))));
        }

        #endregion

        #region Реестр

        /// <summary>Реестр инспекции за период (по дате протокола), без ушедших в архив.</summary>
        public List<AdministrativeViolationView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate,
                                                     bool onlyExpired = false, bool showSentToFSSP = true, bool showWithoutCharge = false)
        {
            // Holds the ids of protocols whose decision is marked IsMovedToFSSP. It is used only
            // when showSentToFSSP is false and comes from a separate load of all protocols.
            var fssp = new HashSet<long>(Violations().Where(x => x.AdministrationViolationDecision != null && x.AdministrationViolationDecision.IsMovedToFSSP).Select(x => x.Id));
            // The period and archive checks use the protocol date, falling back to OperationDate.
            // showWithoutCharge keeps only fines above zero that have no GISGMPCharge, and
            // onlyExpired applies IsExpired. The result is ordered by protocol date.
            return Build().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorate)
                                      && ViewMap.InPeriod(x.ProtocolCreatingDatetime ?? x.OperationDate, startDate, endDate)
                                      && ViewMap.NotArchived(x.ProtocolCreatingDatetime ?? x.OperationDate)
                                      && (!onlyExpired || IsExpired(x))
                                      && (showSentToFSSP || !fssp.Contains(x.Id))
                                      && (!showWithoutCharge || (x.FineSum ?? 0) > 0 && !x.IsExistGISGMPCharge))
                .OrderBy(x => x.ProtocolCreatingDatetime).ToList();
        }

        /// <summary>Поиск протоколов по реквизитам.</summary>
        public List<AdministrativeViolationView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate, bool onlyExpired, bool showSentToFSSP,
                                                     bool showWithoutCharge, string protocolNumber, DateTime? startDateProtocol, DateTime? endDateProtocol,
                                                     string resolutionNumber, DateTime? startDateResolution, DateTime? endDateResolution, string articleViolations,
                                                     string punishmentType, string personName, string ownerName, bool onlyWithDecision, bool protocolResolutionSearch)
        {
            // Starts from the registry result for the same period and flags, then narrows it by
            // requisites. With protocolResolutionSearch and a non-blank protocolNumber, the number
            // may match either the protocol or the resolution number. The article filter accepts a
            // match in either the protocol or the resolution article.
            return Get(inspectorate, startDate, endDate, onlyExpired, showSentToFSSP, showWithoutCharge)
                .Where(x => (protocolResolutionSearch && !string.IsNullOrWhiteSpace(protocolNumber)
                                ? ViewMap.Like(x.ProtocolSerieNumber, protocolNumber) || ViewMap.Like(x.ResolutionSerieNumber, protocolNumber)
                                : ViewMap.Like(x.ProtocolSerieNumber, protocolNumber))
                            && ViewMap.InPeriod(x.ProtocolCreatingDatetime, startDateProtocol, endDateProtocol)
                            && ViewMap.Like(x.ResolutionSerieNumber, resolutionNumber)
                            && ViewMap.InPeriod(x.ResolutionCreatingDatetime, startDateResolution, endDateResolution)
                            && (ViewMap.Like(x.ArticleViolationsNumberProtocol, articleViolations) || ViewMap.Like(x.ArticleViolationsNumberResolution, articleViolations))
                            && ViewMap.Like(x.PunishmentType, punishmentType)
                            && ViewMap.Like(x.PersonName, personName)
                            && ViewMap.Like(x.OwnerName, ownerName)
                            && (!onlyWithDecision || x.AdministrationViolationDecision_Id.HasValue))
                .ToList();
        }

        /// <summary>Протоколы лица с данным номером в реестре лиц.</summary>
        public List<AdministrativeViolationView> GetByPersonNumber(long personNumber)
        {
            // Several person records may share a number, so the protocols of all of them are
            // returned.
            var ids = new HashSet<long>(UnitOfWork.DbSet<Person>().Where(x => x.Number == personNumber).Select(x => x.Id));
            // Unlike Get, this applies no inspectorate, period or archive filter.
            return Build().Where(x => x.Person_Id.HasValue && ids.Contains(x.Person_Id.Value)).OrderBy(x => x.ProtocolCreatingDatetime).ToList();
        }

        /// <summary>Срок исполнения наказания истёк, а оно не исполнено и не отменено.</summary>
        private static bool IsExpired(AdministrativeViolationView x)
        {
            // Compares only the date part, against Current.ServerDateTime. A limit one day before
            // today, with no performance date and no abolition, is expired; a limit equal to today
            // is not yet expired.
            return x.MaxPerfomanceDate.HasValue && x.MaxPerfomanceDate.Value.Date < Current.ServerDateTime.Date && !x.PerfomanceDate.HasValue && !x.IsAbolished;
        }

        #endregion

        #region Отчёты

        /// <summary>
        /// A decision counts as deprivation when its punishment name, taken from PunishmentType or
        /// else from the free-text Punishment, contains 'лишени' ignoring case.
        /// </summary>
        private static bool IsDeprivation(AdministrationViolationDecision d)
        {
            var name = d.PunishmentType == null ? d.Punishment : d.PunishmentType.Name;
            return name != null && name.IndexOf("лишени", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>Реестр лиц, лишённых права управления, на дату (лишение действует на эту дату).</summary>
        public List<DeprivationReportView> GetDeprivationReport(long? inspectorateId, DateTime reportDate)
        {
            var result = new List<DeprivationReportView>();
            foreach (var x in Violations().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorateId)))
            {
                var d = x.AdministrationViolationDecision;
                // Skips protocols without a deprivation decision and those abolished at or before
                // reportDate. This check compares full date-time values, unlike the date-only
                // checks below.
                if (d == null || !IsDeprivation(d) || d.AbolitionDate.HasValue && d.AbolitionDate.Value <= reportDate) continue;
                // Deprivation starts at ActivateDate, or at the resolution date when no activation
                // date is set. Rows with neither, or starting after the report date, are skipped.
                var begin = d.ActivateDate ?? d.ResolutionCreatingDatetime;
                if (begin == null || begin.Value.Date > reportDate.Date) continue;
                // When WorksDuration is set, the end is begin plus that many months; for example,
                // 18 gives a date a year and a half after begin. Otherwise ReturnDate is used, and
                // with no end at all the deprivation counts as ongoing.
                var end = d.WorksDuration.HasValue ? begin.Value.AddMonths(d.WorksDuration.Value) : d.ReturnDate;
                // A deprivation that ends on the report date itself is still included.
                if (end.HasValue && end.Value.Date < reportDate.Date) continue;
                var phys = x.Person as PhysicalPerson;
                result.Add(new DeprivationReportView
                {
                    Id = x.Id,
                    PersonName = x.Person == null ? null : x.Person.Name,
                    PersonBirthdate = phys == null ? null : phys.BirthDate,
                    PersonAddress = x.Person == null ? null : x.Person.FullAddress,
                    CertificateSerie = x.CertificateSerie,
                    CertificateNumber = x.CertificateNumber,
                    DeprivationDate = begin,
                    DeprivationEndDate = end
                });
            }
            // The report is sorted by person name.
            return result.OrderBy(x => x.PersonName).ToList();
        }

        /// <summary>Неоплаченные штрафы на дату: постановление вынесено, срок оплаты прошёл, не исполнено и не отменено.</summary>
        public List<AdministrativeViolationNotPayReportView> GetAdministrativeViolationNotPayReportView(long? inspectorateId, DateTime date)
        {
            // Inspectorates are loaded again only to put the inspectorate name on each report row.
            var inspectorates = UnitOfWork.DbSet<Inspectorate>().ToList().ToDictionary(x => x.Id);
            // Keeps positive, non-abolished fines whose payment limit passed before the date and
            // that were either not performed or performed after that date. A fine paid later
            // therefore still appears for an earlier report date.
            return Build().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorateId) && (x.FineSum ?? 0) > 0 && !x.IsAbolished
                                      && x.MaxPerfomanceDate.HasValue && x.MaxPerfomanceDate.Value.Date < date.Date
                                      && (!x.PerfomanceDate.HasValue || x.PerfomanceDate.Value.Date > date.Date))
                .Select(x =>
                {
                    Inspectorate i;
                    var r = ViewMap.New<AdministrativeViolationNotPayReportView>(x);
                    // The report row is made from the registry row by ViewMap.New. Name is then
                    // set from the inspectorate, or null when the inspectorate is unknown.
                    r.Name = x.Inspectorate_Id.HasValue && inspectorates.TryGetValue(x.Inspectorate_Id.Value, out i) ? i.Name : null;
                    return r;
                })
                .OrderBy(x => x.InspectorateCode).ThenBy(x => x.ResolutionCreatingDatetime).ToList();
        }

        /// <summary>Реестр наложенных штрафов за период (по дате постановления).</summary>
        public List<PenaltyReportView> GetPenaltyReport(long? inspectorateId, DateTime? beginDate, DateTime? endDate)
        {
            // Charges are loaded once for the whole report.
            var bills = UnitOfWork.DbSet<GISGMPCharge>().ToList();
            var result = new List<PenaltyReportView>();
            foreach (var x in Violations().Where(x => ViewMap.OfInspectorate(x.Inspectorate_Id, inspectorateId)))
            {
                var d = x.AdministrationViolationDecision;
                // Keeps only decisions with a positive fine whose resolution date falls in the
                // period. The protocol date plays no part here.
                if (d == null || (d.FineSum ?? 0) <= 0 || !ViewMap.InPeriod(d.ResolutionCreatingDatetime, beginDate, endDate)) continue;
                var jur = x.Person as JuridicalPerson;
                var paid = Paid(x);
                // Takes the first charge for the operation.
                var bill = bills.FirstOrDefault(b => b.Operation_Id == x.Id);
                result.Add(new PenaltyReportView
                {
                    Id = x.Id,
                    PersonName = x.Person == null ? null : x.Person.Name,
                    Inn = x.Person == null ? null : x.Person.Inn,
                    Kpp = jur == null ? null : jur.Kpp,
                    Kbk = x.PaidAction.Select(p => p.KBK).FirstOrDefault(),
                    OkatoCode = d.OkatoCode,
                    ResolutionCreatingDateTime = d.ResolutionCreatingDatetime,
                    ActivateDate = d.ActivateDate,
                    MaxPerformanceDate = d.MaxPerfomanceDate,
                    ResolutionSerieNumber = d.ResolutionSerieNumber,
                    ArticleViolationsNumberResolution = d.ArticleViolations == null ? null : d.ArticleViolations.Number,
                    FineSum = d.FineSum,
                    PerfomanceDate = d.PerfomanceDate,
                    Paid = paid.Item1,
                    PaymentDocument = paid.Item2,
                    BillSupplierBillID = bill == null ? null : bill.BillSupplierBillID,
                    Note = d.Note
                });
            }
            return result.OrderBy(x => x.ResolutionCreatingDateTime).ToList();
        }

        /// <summary>Штрафы за период, оплаченные ровно половиной суммы (оплата со скидкой).</summary>
        public List<PenaltyReportView> GetPenaltyHalfSumReport(long? inspectorateId, DateTime? beginDate, DateTime? endDate)
        {
            // Filters the penalty report down to fines paid exactly in half. Paid 2500 against a
            // FineSum of 5000 is kept, while 2500.01 or an unpaid 0 is not.
            return GetPenaltyReport(inspectorateId, beginDate, endDate).Where(x => x.Paid.HasValue && x.FineSum.HasValue && x.Paid.Value * 2 == x.FineSum.Value).ToList();
        }

        /// <summary>Протоколы за период по инспекциям: всего и по нарушениям правил регистрации и технического осмотра.</summary>
        public List<ControlViolationsReportView> ReportControlViolations(DateTime beginDate, DateTime endDate)
        {
            // Protocols are picked by protocol date, or by OperationDate when that is absent. This
            // report applies no archive filter.
            var list = Violations().Where(x => ViewMap.InPeriod(x.ProtocolCreatingDatetime ?? x.OperationDate, beginDate, endDate)).ToList();
            // Produces one row per inspectorate in code order, including inspectorates with no
            // protocols, which get zero counts. A protocol that matches both words is counted in
            // both columns.
            return UnitOfWork.DbSet<Inspectorate>().ToList().OrderBy(x => x.Code).Select(i =>
            {
                var own = list.Where(x => x.Inspectorate_Id == i.Id).ToList();
                return new ControlViolationsReportView
                {
                    InspectorateCode = i.Code,
                    InspectorateShortName = i.ShortPrintName ?? i.Name,
                    CountRegistrationViolation = own.Count(x => Is(x, "регистрац")),
                    CountCheckupViolation = own.Count(x => Is(x, "осмотр")),
                    CountProtocols = own.Count
                };
            }).ToList();
        }

        /// <summary>
        /// A case-insensitive substring test over the work-on-line violation type name and the
        /// violation text; a match in either one counts.
        /// </summary>
        private static bool Is(Core.Data.AdministrativeViolation x, string word)
        {
            var texts = new[] { x.WorkOnLineViolationType == null ? null : x.WorkOnLineViolationType.Name, x.Violation };
            return texts.Any(t => t != null && t.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        #endregion
    }
}
