/*
 * Holds a protocol on an administrative violation as an Operation. Its stored properties go
 * through the base Get/Set store, and a few extra values are excluded from Json serialization. A
 * protocol holds at most one decision object, and HasResolution only tests whether it is attached.
 * Special document blanks link the two: TakeSpecialDocumentNumber routes a blank's serie and
 * number to the protocol or to its decision by blank type. ProtocolSerieNumber and the decision's
 * ResolutionSerieNumber read those numbers back, falling back to the attached blank when no number
 * is stored. Assigning a resolution blank before a decision exists has no effect, so the decision
 * must be created first.
 */
using System;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Протокол об административном правонарушении (с постановлением по делу). </summary>
    public class AdministrativeViolation : Operation
    {
        /// <summary>
        /// Person type and article are each kept as a nullable id plus a navigation property.
        /// </summary>
        public virtual long? TypePerson_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Тип лица, привлекаемого к ответственности (1 - должностное, 2 - юридическое, 3 - физическое, 4 - ИП). </summary>
        public virtual TypePerson TypePerson { get { return Get<TypePerson>(); } set { Set(value); } }
        public virtual long? ArticleViolations_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual ArticleViolations ArticleViolations { get { return Get<ArticleViolations>(); } set { Set(value); } }
        /// <summary> Постановление по делу (нет - дело не рассмотрено). </summary>
        public virtual AdministrationViolationDecision AdministrationViolationDecision { get { return Get<AdministrationViolationDecision>(); } set { Set(value); } }
        /// <summary>
        /// Solution and violation type follow the same id-plus-navigation pattern.
        /// </summary>
        public virtual long? ProtocolSolution_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual ProtocolSolution ProtocolSolution { get { return Get<ProtocolSolution>(); } set { Set(value); } }
        public virtual long? WorkOnLineViolationType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual WorkOnLineViolationType WorkOnLineViolationType { get { return Get<WorkOnLineViolationType>(); } set { Set(value); } }
        /// <summary> Предписание, по которому составлен протокол. </summary>
        public virtual long? AdministrativePrescription_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Представление, к которому относится протокол. </summary>
        public virtual long? Presentment_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Работа на линии, в ходе которой составлен протокол. </summary>
        public virtual long? WorkOnLine_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Протокол, исправлением которого является этот протокол. </summary>
        public virtual long? RevisionViolation_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Наименование инспекции владельца техники. </summary>
        public virtual string Inspectorate { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// TakeSpecialDocumentNumber writes serie and number together for either protocol blank
        /// type.
        /// </summary>
        public virtual string ProtocolSerie { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// When set, this number takes priority over any attached blank in ProtocolSerieNumber.
        /// </summary>
        public virtual int? ProtocolNumber { get { return Get<int?>(); } set { Set(value); } }
        public virtual DateTime? ProtocolCreatingDatetime { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string ProtocolCreatingName { get { return Get<string>(); } set { Set(value); } }
        public virtual string ProtocolCreatingPost { get { return Get<string>(); } set { Set(value); } }
        public virtual string ProtocolCreatingPlace { get { return Get<string>(); } set { Set(value); } }
        public virtual string ProtocolAddIns { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? ViolationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string ViolationPlace { get { return Get<string>(); } set { Set(value); } }
        public virtual string Violation { get { return Get<string>(); } set { Set(value); } }
        public virtual string Explanation { get { return Get<string>(); } set { Set(value); } }
        public virtual string OtherInformation { get { return Get<string>(); } set { Set(value); } }
        public virtual string JustifyEvidence { get { return Get<string>(); } set { Set(value); } }
        public virtual string CessationMotive { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Нарушитель присутствовал при составлении протокола. </summary>
        public virtual bool IsAttend { get { return Get<bool>(); } set { Set(value); } }
        /// <summary>
        /// IsAttend and IsPhysicalPresent are separate non-nullable flags, so both read false until
        /// set.
        /// </summary>
        public virtual bool IsPhysicalPresent { get { return Get<bool>(); } set { Set(value); } }
        public virtual string PresentInspector { get { return Get<string>(); } set { Set(value); } }
        public virtual string PersonNotice { get { return Get<string>(); } set { Set(value); } }
        public virtual string RepresentativeNotice { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthRepresentative { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthAttorneyInfo { get { return Get<string>(); } set { Set(value); } }
        public virtual string LegalRepresentative { get { return Get<string>(); } set { Set(value); } }
        public virtual string LegalAttorneyInfo { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? PersonRegistrationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string PersonRegistrationPlace { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Тип техники (TypeMachineryEnum). </summary>
        /// <summary> Тип объекта; присваивание того же значения тоже извещает (форма так показывает поля начального типа). </summary>
        public virtual int? TypeMachinery { get { return Get<int?>(); } set { if (Equals(TypeMachinery, value)) OnPropertyChanged(nameof(TypeMachinery)); else Set(value); } }
        /// <summary>
        /// The equipment description fields are plain stored values; none is derived from
        /// TypeMachinery in this class.
        /// </summary>
        public virtual string CarName { get { return Get<string>(); } set { Set(value); } }
        public virtual string MarkName { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string GrzNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string CarEngineNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual int? CarIssueYear { get { return Get<int?>(); } set { Set(value); } }
        public virtual string OwnerName { get { return Get<string>(); } set { Set(value); } }
        public virtual string OwnerAddress { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Three-state confiscation flag: null means not recorded, which is distinct from false.
        /// </summary>
        public virtual bool? GrzIsConfiscation { get { return Get<bool?>(); } set { Set(value); } }
        public virtual DateTime? GrzReturnDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Certificate serie and number are stored separately, with no combined format in this
        /// class.
        /// </summary>
        public virtual string CertificateSerie { get { return Get<string>(); } set { Set(value); } }
        public virtual int? CertificateNumber { get { return Get<int?>(); } set { Set(value); } }
        public virtual bool? CertificateIsConfiscation { get { return Get<bool?>(); } set { Set(value); } }
        /// <summary>
        /// The temporary resolution serie and number are separate from the decision's resolution
        /// fields and are not touched by TakeSpecialDocumentNumber.
        /// </summary>
        public virtual string TempResolutionSerie { get { return Get<string>(); } set { Set(value); } }
        public virtual int? TempResolutionNumber { get { return Get<int?>(); } set { Set(value); } }
        public virtual bool? TempResolutionIsIssue { get { return Get<bool?>(); } set { Set(value); } }
        public virtual string WorkplaceName { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplaceAddress { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplacePosition { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplacePhoneNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplaceInn { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplaceIdentityDocument { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? WorkplaceRegistrationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string WorkplaceRegistrationPlace { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// These name parts feed AuthorizedPersonName; any of them may be left blank.
        /// </summary>
        public virtual string AuthorizedSurename { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthorizedFirstname { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthorizedMiddlename { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthorizedPosition { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthorizedPhoneNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? AuthorizedBirthDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string AuthorizedBirthplace { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthorizedOtherInformation { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// The two witnesses are stored as fixed, numbered field groups rather than as a
        /// collection.
        /// </summary>
        public virtual string Witness1Surname { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness1Firstname { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness1Middlename { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness1Address { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness2Surname { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness2Firstname { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness2Middlename { get { return Get<string>(); } set { Set(value); } }
        public virtual string Witness2Address { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Court and consideration fields are stored as given; no dates here are checked against
        /// one another.
        /// </summary>
        public virtual DateTime? ConsiderationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string ConsiderationAddress { get { return Get<string>(); } set { Set(value); } }
        public virtual string CourtName { get { return Get<string>(); } set { Set(value); } }
        public virtual string CourtAuthority { get { return Get<string>(); } set { Set(value); } }
        public virtual string CourtExecutive { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? ReferralToCourtDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Stored on the protocol independently of the decision's ActivateDate.
        /// </summary>
        public virtual DateTime? ForceEntryDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Протокол создан в текущем сеансе работы на линии (не сохраняется). </summary>
        [JsonIgnore]
        public virtual bool NewInWorkOnline { get; set; }

        /// <summary> Протокол только что создан в представлении (не сохраняется). </summary>
        [JsonIgnore]
        public virtual bool NewProtocol { get; set; }

        /// <summary> Вынесено постановление по делу. </summary>
        [JsonIgnore]
        public virtual bool HasResolution
        {
            // True as soon as a decision object is attached, whatever it contains; setting the
            // decision to null makes it false again.
            get { return AdministrationViolationDecision != null; }
        }

        /// <summary> ФИО уполномоченного представителя. </summary>
        [JsonIgnore]
        public virtual string AuthorizedPersonName
        {
            // Keeps only the non-blank parts, in surname, first name, middle name order, and joins
            // them with single spaces. Example: surname "A", first name null, middle name "C"
            // gives "A C"; all three blank gives an empty string, never null.
            get { return string.Join(" ", new[] { AuthorizedSurename, AuthorizedFirstname, AuthorizedMiddlename }.Where(x => !string.IsNullOrWhiteSpace(x))); }
        }

        /// <summary> Бланк протокола. </summary>
        [JsonIgnore]
        public virtual AttachedSpecialDocument AdministrativeViolationSP
        {
            // Looks up a blank of either protocol type through the base GetSpecialDocument. Each
            // read wraps the result in a new AttachedSpecialDocument.
            get { return new AttachedSpecialDocument(GetSpecialDocument(PlatformSpecialDocumentTypeConsts.ProtocolPhysical, PlatformSpecialDocumentTypeConsts.ProtocolJuridical)); }
        }

        /// <summary> Бланк постановления. </summary>
        [JsonIgnore]
        public virtual AttachedSpecialDocument AdministrativeViolationDecisionSP
        {
            // Same lookup for the single resolution blank type; the decision's
            // ResolutionSerieNumber reads this through its protocol.
            get { return new AttachedSpecialDocument(GetSpecialDocument(PlatformSpecialDocumentTypeConsts.Resolution)); }
        }

        /// <summary> Бланк протокола даёт серию и номер протокола, бланк постановления - серию и номер постановления. </summary>
        public override void TakeSpecialDocumentNumber(long specialDocumentTypeId, SpecialDocument document)
        {
            // A null document yields a null serie and number, so assigning null clears the values
            // stored before.
            var serie = document == null ? null : document.Serie;
            var number = document == null ? (int?)null : document.Number;
            // Resolution blanks go to the decision, and protocol blanks of either kind go to the
            // protocol; any other type id is ignored without error.
            if (specialDocumentTypeId == PlatformSpecialDocumentTypeConsts.Resolution)
            {
                // With no decision attached, the resolution number is dropped silently and nothing
                // is stored on the protocol instead.
                if (AdministrationViolationDecision == null) return;
                // The decision object is changed in place, so its ResolutionSerieNumber then
                // prefers these values over the blank.
                AdministrationViolationDecision.ResolutionSerie = serie;
                AdministrationViolationDecision.ResolutionNumber = number;
            }
            else if (specialDocumentTypeId == PlatformSpecialDocumentTypeConsts.ProtocolPhysical || specialDocumentTypeId == PlatformSpecialDocumentTypeConsts.ProtocolJuridical)
            {
                // Both protocol blank types write the same pair of fields, so the last call wins.
                ProtocolSerie = serie;
                ProtocolNumber = number;
            }
        }

        /// <summary> Серия и номер протокола (номер дополняется нулями до 6 знаков), иначе - бланка протокола. </summary>
        [JsonIgnore]
        public virtual string ProtocolSerieNumber
        {
            // Not stored and skipped by Json serialization; recomputed on every read.
            get
            {
                // A stored number wins: the serie and the zero-padded number are joined and
                // trimmed. Example: serie "AB", number 7 gives "AB 000007"; serie null gives
                // "000007".
                if (ProtocolNumber.HasValue)
                    return ((ProtocolSerie ?? string.Empty) + " " + ProtocolNumber.Value.ToString().PadLeft(6, '0')).Trim();
                // Without a number, ProtocolSerie is ignored even when set: the attached protocol
                // blank's SerieNumber is used, or an empty string if there is none. The decision's
                // version instead returns a lone serie when there is no blank.
                var sp = AdministrativeViolationSP;
                return sp.HasSpecialDocument ? sp.SpecialDocument.SerieNumber : string.Empty;
            }
        }
    }
}
