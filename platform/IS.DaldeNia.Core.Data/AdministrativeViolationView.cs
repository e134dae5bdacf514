/*
 * Read-only registry row that puts a protocol, its resolution and the people, machinery, payment
 * and punishment data for one case into flat fields, so a list can show and filter it without
 * loading the related objects. Most fields are nullable or plain strings, so any part of the case
 * that is missing reads as null. A few fields are non-nullable: the person type, the physical
 * flag, the online-work flag, the charge flag, the abolished flag and the check mark. Nothing in
 * the class computes or checks values, and no field is derived from another.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка реестра протоколов об административных правонарушениях (с постановлением). </summary>
    public class AdministrativeViolationView : DomainObject
    {
        /// <summary>
        /// The person link is nullable, but TypePerson_Id and IsPhysical below are not, so a row
        /// with no linked person still carries a person type and false rather than null for the
        /// flag.
        /// </summary>
        public virtual long? Person_Id { get; set; }
        public virtual long TypePerson_Id { get; set; }
        public virtual bool IsPhysical { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        /// <summary> Код инспекции, составившей протокол. </summary>
        public virtual int? InspectorateCode { get; set; }
        /// <summary> Код инспекции, вынесшей постановление. </summary>
        public virtual int? InspectorateDecisionCode { get; set; }
        /// <summary>
        /// Holds the inspectorate name as text next to the numeric inspectorate codes above, so
        /// displaying it needs no lookup by Inspectorate_Id.
        /// </summary>
        public virtual string InspectorateNameOwner { get; set; }
        /// <summary>
        /// The resolution and prescription links are nullable, so a row whose decision or
        /// prescription record is absent reads null, not 0.
        /// </summary>
        public virtual long? AdministrationViolationDecision_Id { get; set; }
        public virtual long? AdministrativePrescription_Id { get; set; }
        /// <summary>
        /// The prescription and the presentment are each stored the same way: an id, a number and a
        /// formation date, each of which may be null on its own.
        /// </summary>
        public virtual string PrescriptionNumber { get; set; }
        public virtual DateTime? PrescriptionFormationDate { get; set; }
        public virtual long? Presentment_Id { get; set; }
        public virtual string PresentmentNumber { get; set; }
        public virtual DateTime? PresentmentFormationDate { get; set; }
        /// <summary>
        /// The nullable link to the online-work record sits apart from the non-nullable
        /// FromWorkOnline flag, and nothing here keeps the two consistent.
        /// </summary>
        public virtual long? WorkOnLine_Id { get; set; }
        /// <summary> Протокол составлен при работе на линии. </summary>
        public virtual bool FromWorkOnline { get; set; }
        public virtual long? RevisionViolation_Id { get; set; }
        public virtual DateTime? OperationDate { get; set; }
        public virtual string ProtocolSerieNumber { get; set; }
        public virtual DateTime? ProtocolCreatingDatetime { get; set; }
        public virtual string ProtocolCreatingPlace { get; set; }
        public virtual string ProtocolEnclosure { get; set; }
        /// <summary>
        /// Article number as written in the protocol; ArticleViolationsNumberResolution further
        /// down holds the resolution's own article, so the two may hold different values.
        /// </summary>
        public virtual string ArticleViolationsNumberProtocol { get; set; }
        /// <summary> Часть статьи. </summary>
        public virtual string Part { get; set; }
        /// <summary> Статья. </summary>
        public virtual string Clause { get; set; }
        public virtual DateTime? ViolationDate { get; set; }
        public virtual string ViolationPlace { get; set; }
        public virtual string ViolationDesc { get; set; }
        public virtual string ViolationExplanation { get; set; }
        public virtual string OtherDescription { get; set; }
        /// <summary>
        /// Person data is copied as text; when TypePerson_Id marks an organization, the
        /// Oragnization fields further down carry the organization's name and address.
        /// </summary>
        public virtual string PersonName { get; set; }
        public virtual string PersonNamePost { get; set; }
        public virtual string PersonAddress { get; set; }
        public virtual DateTime? PersonBirthDate { get; set; }
        public virtual string PersonBirthPlace { get; set; }
        /// <summary>
        /// Combined birth text stored next to the separate PersonBirthDate and PersonBirthPlace;
        /// each is set independently, so a change to one does not update the other.
        /// </summary>
        public virtual string PersonBirthAddressAndDate { get; set; }
        /// <summary> Документ, удостоверяющий личность: вид, серия и номер. </summary>
        public virtual string IdentityDocument { get; set; }
        /// <summary> Кем выдан документ. </summary>
        public virtual string IdentityDocumentIssued { get; set; }
        public virtual DateTime? IdentityDocumentIssueDate { get; set; }
        public virtual string PersonInn { get; set; }
        public virtual string PersonOgrn { get; set; }
        /// <summary>
        /// Registration date and place share one string, unlike birth date and birth place, which
        /// also have separate fields.
        /// </summary>
        public virtual string RegastrationDateAndPlace { get; set; }
        public virtual string HomePhone { get; set; }
        public virtual string WorkPhone { get; set; }
        public virtual string WorkPlace { get; set; }
        public virtual string Oragnization { get; set; }
        public virtual string OragnizationAddress { get; set; }
        public virtual string AuthorizedPosition { get; set; }
        /// <summary>
        /// InspectorName and InspectorFullName are separate strings, so a short and a full form of
        /// the name can be kept side by side.
        /// </summary>
        public virtual string InspectorName { get; set; }
        public virtual string InspectorFullName { get; set; }
        public virtual string InspectorPost { get; set; }
        /// <summary>
        /// Machinery name and mark are plain text here, while Car itself refers to Mark by id.
        /// </summary>
        public virtual string CarName { get; set; }
        public virtual string Mark { get; set; }
        /// <summary> УИН начисления в ГИС ГМП. </summary>
        public virtual string BillSupplierBillID { get; set; }
        /// <summary> Назначение платежа начисления. </summary>
        public virtual string BillBillFor { get; set; }
        public virtual string WorkNumber { get; set; }
        /// <summary>
        /// Plate text in the form of Car.GrzMask, for example "1234 АВ 77"; GrzReturnDate records
        /// when the plate was returned.
        /// </summary>
        public virtual string Grz { get; set; }
        public virtual DateTime? GrzReturnDate { get; set; }
        public virtual string OwnerName { get; set; }
        public virtual string OwnerAddress { get; set; }
        /// <summary> Серия и номер удостоверения тракториста-машиниста. </summary>
        public virtual string Certificate { get; set; }
        /// <summary> Удостоверение изъято. </summary>
        public virtual bool? IsCertificateOmmited { get; set; }
        /// <summary> Серия и номер временного разрешения. </summary>
        public virtual string TimeResolution { get; set; }
        /// <summary>
        /// Nullable flag: null means no answer was recorded, which is distinct from false.
        /// </summary>
        public virtual bool? IsTimeResolutionIssued { get; set; }
        /// <summary>
        /// Up to two witnesses, each split into surname, name, middle name and address; a third
        /// witness would need a new set of fields.
        /// </summary>
        public virtual string WitnessSuraneme1 { get; set; }
        public virtual string WitnessName1 { get; set; }
        public virtual string WitnessMiddlename1 { get; set; }
        public virtual string WitnessAddress1 { get; set; }
        public virtual string WitnessSuraneme2 { get; set; }
        public virtual string WitnessName2 { get; set; }
        public virtual string WitnessMiddlename2 { get; set; }
        public virtual string WitnessAddress2 { get; set; }
        public virtual DateTime? ConsiderationDate { get; set; }
        public virtual string ConsiderationAddress { get; set; }
        public virtual string ResolutionSerieNumber { get; set; }
        public virtual DateTime? ResolutionCreatingDatetime { get; set; }
        public virtual long? ResolutionInspector_Id { get; set; }
        public virtual string ArticleViolationsNumberResolution { get; set; }
        /// <summary> Наименование вида наказания. </summary>
        public virtual string PunishmentType { get; set; }
        /// <summary>
        /// Fine and paid sums are separate nullable amounts; nothing here computes the outstanding
        /// balance.
        /// </summary>
        public virtual decimal? FineSum { get; set; }
        /// <summary> Оплачено. </summary>
        public virtual decimal? Paid { get; set; }
        public virtual string PaymentDocument { get; set; }
        /// <summary> Начисление передано в ГИС ГМП. </summary>
        public virtual bool IsExistGISGMPCharge { get; set; }
        public virtual bool? IsConfiscation { get; set; }
        /// <summary>
        /// Durations are bare integers whose units are not recorded in this class.
        /// </summary>
        public virtual int? ArrestDuration { get; set; }
        public virtual int? WorksDuration { get; set; }
        public virtual DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// Delivery, latest performance, actual performance and abolition dates are independent
        /// nullable values; nothing here orders them or ties AbolitionDate to IsAbolished.
        /// </summary>
        public virtual DateTime? MaxPerfomanceDate { get; set; }
        public virtual DateTime? PerfomanceDate { get; set; }
        public virtual DateTime? AbolitionDate { get; set; }
        /// <summary> Наказание отменено. </summary>
        public virtual bool IsAbolished { get; set; }
        public virtual string Note { get; set; }
        /// <summary> Отмечена в списке. </summary>
        public virtual bool IsChecked { get; set; }
    }
}
