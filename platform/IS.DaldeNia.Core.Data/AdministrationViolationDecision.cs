/*
 * Holds the decision issued on an administrative violation case. All its properties read and write
 * through the base Get/Set store, except one computed string. Each reference to a related record
 * is kept both as a nullable id and as a navigation property. The decision points back to its
 * protocol, and ResolutionSerieNumber reads that protocol's resolution blank when no resolution
 * number is stored here, so the two must be linked for the blank fallback to work. The serie and
 * number are filled in by the protocol's TakeSpecialDocumentNumber when a resolution blank is
 * assigned.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Постановление по делу об административном правонарушении. </summary>
    public class AdministrationViolationDecision : DomainObject
    {
        /// <summary>
        /// Foreign key of the protocol, kept next to the AdministrativeViolation navigation
        /// property. ResolutionSerieNumber reads the navigation property, not this id.
        /// </summary>
        public virtual long? AdministrativeViolation_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Протокол, по которому вынесено постановление. </summary>
        public virtual AdministrativeViolation AdministrativeViolation { get { return Get<AdministrativeViolation>(); } set { Set(value); } }
        /// <summary>
        /// Written together with ResolutionNumber by
        /// AdministrativeViolation.TakeSpecialDocumentNumber. A null document there sets both to
        /// null.
        /// </summary>
        public virtual string ResolutionSerie { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Once this has a value, ResolutionSerieNumber formats it directly and ignores any
        /// attached blank.
        /// </summary>
        public virtual int? ResolutionNumber { get { return Get<int?>(); } set { Set(value); } }
        public virtual DateTime? ResolutionCreatingDatetime { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string ResolutionCreatingName { get { return Get<string>(); } set { Set(value); } }
        public virtual string ResolutionCreatingPost { get { return Get<string>(); } set { Set(value); } }
        public virtual string ResolutionCreatingPlace { get { return Get<string>(); } set { Set(value); } }
        public virtual long? Inspector_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual string CourtDecisionNumber { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Article and punishment type follow the same id-plus-navigation pattern as the protocol
        /// reference.
        /// </summary>
        public virtual long? ArticleViolations_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual ArticleViolations ArticleViolations { get { return Get<ArticleViolations>(); } set { Set(value); } }
        public virtual long? PunishmentType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual PunishmentType PunishmentType { get { return Get<PunishmentType>(); } set { Set(value); } }
        /// <summary> Текст назначенного наказания. </summary>
        public virtual string Punishment { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Nullable amount. The half-payment flag below is a separate bool, and nothing in this
        /// class computes a halved sum.
        /// </summary>
        public virtual decimal? FineSum { get { return Get<decimal?>(); } set { Set(value); } }
        /// <summary> Штраф уплачивается в половинном размере. </summary>
        public virtual bool IsHalfFineSum { get { return Get<bool>(); } set { Set(value); } }
        /// <summary> Срок ареста, суток. </summary>
        public virtual int? ArrestDuration { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Срок обязательных работ, часов. </summary>
        public virtual int? WorksDuration { get { return Get<int?>(); } set { Set(value); } }
        /// <summary>
        /// Three-state: null means the confiscation value was never recorded, unlike the plain bool
        /// flags in this class.
        /// </summary>
        public virtual bool? IsConfiscation { get { return Get<bool?>(); } set { Set(value); } }
        /// <summary> Вид оплаты штрафа. </summary>
        public virtual long? PunishmentWordingType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual string OkatoCode { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Текст «рассмотрев». </summary>
        public virtual string Consider { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Текст «установил». </summary>
        public virtual string Estabilished { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Текст «постановил». </summary>
        public virtual string Decided { get { return Get<string>(); } set { Set(value); } }
        public virtual string Decision { get { return Get<string>(); } set { Set(value); } }
        public virtual string Note { get { return Get<string>(); } set { Set(value); } }
        /// <summary> ФИО нарушителя в родительном падеже. </summary>
        public virtual string PersonNameGenitive { get { return Get<string>(); } set { Set(value); } }
        public virtual bool IsPhysicalPresent { get { return Get<bool>(); } set { Set(value); } }
        public virtual string PersonNotice { get { return Get<string>(); } set { Set(value); } }
        public virtual string RepresentativeNotice { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// The authorised and legal representatives each have a name, attorney details and a
        /// presence flag, kept as parallel field groups.
        /// </summary>
        public virtual string AuthRepresentative { get { return Get<string>(); } set { Set(value); } }
        public virtual string AuthAttorneyInfo { get { return Get<string>(); } set { Set(value); } }
        public virtual bool IsAuthRepresentativePresent { get { return Get<bool>(); } set { Set(value); } }
        public virtual string LegalRepresentative { get { return Get<string>(); } set { Set(value); } }
        public virtual string LegalAttorneyInfo { get { return Get<string>(); } set { Set(value); } }
        public virtual bool IsLegalRepresentativePresent { get { return Get<bool>(); } set { Set(value); } }
        /// <summary> Дата вручения постановления. </summary>
        public virtual DateTime? DeliveryDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Дата вступления в силу. </summary>
        public virtual DateTime? ActivateDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Крайний срок исполнения. </summary>
        public virtual DateTime? MaxPerfomanceDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Дата исполнения (оплаты). </summary>
        public virtual DateTime? PerfomanceDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual DateTime? ReturnDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// The abolition reason is stored as id plus navigation property, like the other
        /// references, and AbolitionDate is a separate value.
        /// </summary>
        public virtual long? PunishmentAbolitionReason_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual PunishmentAbolitionReason PunishmentAbolitionReason { get { return Get<PunishmentAbolitionReason>(); } set { Set(value); } }
        public virtual DateTime? AbolitionDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Передано в службу судебных приставов. </summary>
        public virtual bool IsMovedToFSSP { get { return Get<bool>(); } set { Set(value); } }
        /// <summary>
        /// The transfer and execution dates and the base document accompany the IsMovedToFSSP flag;
        /// the flag is not derived from them.
        /// </summary>
        public virtual DateTime? FSSPTransferDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual DateTime? FSSPExecutionDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string FSSPBaseDocument { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? DecisionExecutoryProcessFSSPEndDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string DecisionExecutoryProcessFSSPEndNumber { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Передано работодателю. </summary>
        public virtual bool IsMovedToEmployerSafe { get { return Get<bool>(); } set { Set(value); } }
        /// <summary>
        /// Goes with IsMovedToEmployerSafe; as with the FSSP group, the flag and the date are set
        /// independently.
        /// </summary>
        public virtual DateTime? EmployerTransferDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Серия и номер постановления (номер дополняется нулями до 6 знаков), иначе - бланка постановления. </summary>
        [JsonIgnore]
        public virtual string ResolutionSerieNumber
        {
            // Not stored and skipped by Json serialization; recomputed on every read from the
            // current serie, number and protocol.
            get
            {
                // The protocol's resolution blank is consulted only when no number is stored here
                // and a protocol is linked; otherwise sp stays null.
                var sp = ResolutionNumber.HasValue || AdministrativeViolation == null ? null : AdministrativeViolation.AdministrativeViolationDecisionSP;
                // A blank with no attached special document counts as no blank and falls through
                // to the plain format.
                if (sp != null && sp.HasSpecialDocument)
                    return sp.SpecialDocument.SerieNumber;
                // Joins the serie and the zero-padded number with a space, then trims, so a
                // missing part leaves no stray space. Example: serie "AB", number 42 gives "AB
                // 000042"; serie null, number 42 gives "000042"; serie "AB" with no number and no
                // blank gives "AB"; both missing gives an empty string. PadLeft never truncates,
                // so 1234567 stays seven digits.
                return ((ResolutionSerie ?? string.Empty) + " " + (ResolutionNumber.HasValue ? ResolutionNumber.Value.ToString().PadLeft(6, '0') : string.Empty)).Trim();
            }
        }
    }
}
