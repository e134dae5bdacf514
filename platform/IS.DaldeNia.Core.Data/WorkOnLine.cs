/*
 * Record of one roadside check of machinery, optionally within a raid. It states when, where and
 * by whom the check was done, what machinery was inspected, who owns it, who drove it, who is
 * responsible for it, and whether violations were found. Each party can be stored both as a link
 * to a person record and as plain text fields. Scalar values go through the base class's Get and
 * Set rather than their own fields. The USMT message list is a plain auto-property that starts
 * empty.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Работа на линии: проверка техники на дороге (рейд). </summary>
    public class WorkOnLine : DomainObject
    {
        /// <summary>
        /// Number of the check; it is nullable, so a record may exist without one.
        /// </summary>
        public virtual long? Number { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Дата и время проверки. </summary>
        public virtual DateTime? OperationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Inspector and inspectorate are stored as keys on the check itself, independently of the
        /// raid's own Inspector_Id and Inspectorate_Id.
        /// </summary>
        public virtual long? Inspector_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual long? Inspectorate_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary>
        /// Raid_Id is the key of Raid, but both are stored separately through Get and Set, so
        /// setting one does not change the other.
        /// </summary>
        public virtual long? Raid_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Рейд, в рамках которого проведена проверка. </summary>
        public virtual WorkOnLineRaid Raid { get { return Get<WorkOnLineRaid>(); } set { Set(value); } }
        /// <summary>
        /// EventType_Id and EventType are separate values in the same way as Raid_Id and Raid; the
        /// check keeps its own event type beside the raid's.
        /// </summary>
        public virtual long? EventType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual WorkOnLineRaidEventType EventType { get { return Get<WorkOnLineRaidEventType>(); } set { Set(value); } }
        /// <summary> Вид проверки. </summary>
        public virtual string TypeCheck { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Место проверки. </summary>
        public virtual string Place { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Тип осматриваемой техники (TypeMachineryEnum). </summary>
        public virtual int? InspectedObjectType { get { return Get<int?>(); } set { Set(value); } }
        /// <summary>
        /// The inspected machinery is described as text on the check itself, with no link to a
        /// machinery record.
        /// </summary>
        public virtual string CarName { get { return Get<string>(); } set { Set(value); } }
        public virtual string CarMark { get { return Get<string>(); } set { Set(value); } }
        public virtual string FactoryNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string Grz { get { return Get<string>(); } set { Set(value); } }
        public virtual string Psm { get { return Get<string>(); } set { Set(value); } }
        public virtual string Svr { get { return Get<string>(); } set { Set(value); } }
        public virtual string PassportSerie { get { return Get<string>(); } set { Set(value); } }
        public virtual string PassportNumber { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Year as a plain integer, not a date.
        /// </summary>
        public virtual int? IssueYear { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Дата последнего технического осмотра. </summary>
        public virtual DateTime? CheckupDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Признак регистрации техники. </summary>
        public virtual int? RegistrationSign { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Тип владельца (WorkOnLinePersonTypeConsts). </summary>
        public virtual int? CarOwnerType { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Владелец техники. </summary>
        public virtual long? Person_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary>
        /// Owner name and address are kept as free text next to Person_Id; CarOwnerType tells which
        /// kind of owner applies.
        /// </summary>
        public virtual string CarOwner { get { return Get<string>(); } set { Set(value); } }
        public virtual string CarOwnerAddress { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// DriverPerson_Id and DriverPerson are independent stored values, like Raid_Id and Raid.
        /// </summary>
        public virtual long? DriverPerson_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Водитель (тракторист-машинист). </summary>
        public virtual PhysicalPerson DriverPerson { get { return Get<PhysicalPerson>(); } set { Set(value); } }
        /// <summary>
        /// Driver details are held as text on the check, separate from the linked DriverPerson's
        /// own fields.
        /// </summary>
        public virtual string DriverName { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? DriverBirthDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Only the document type key is kept here, with no object property beside it.
        /// </summary>
        public virtual long? DriverIdentityDocumentType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual string DriverIdentityDocumentNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? DriverIdentityDocumentIssueDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Удостоверение тракториста-машиниста. </summary>
        public virtual string DriverCertificate { get { return Get<string>(); } set { Set(value); } }
        public virtual string DriverCertificateCategory { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? DriverCertificateIssueDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string DriverCertificateSpecialNote { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// PlacemanPerson_Id and PlacemanPerson are stored independently, like the driver pair.
        /// </summary>
        public virtual long? PlacemanPerson_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Должностное лицо, ответственное за технику. </summary>
        public virtual PhysicalPerson PlacemanPerson { get { return Get<PhysicalPerson>(); } set { Set(value); } }
        /// <summary>
        /// The responsible official's name and position are kept as free text.
        /// </summary>
        public virtual string Placeman { get { return Get<string>(); } set { Set(value); } }
        public virtual string PlacemanPosition { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Выявлены нарушения. </summary>
        public virtual bool IsViolation { get { return Get<bool>(); } set { Set(value); } }
        /// <summary> Техника числится в розыске. </summary>
        public virtual bool? IsStealing { get { return Get<bool?>(); } set { Set(value); } }
        /// <summary>
        /// Free-text extras: other documents, a video file name and a general note.
        /// </summary>
        public virtual string OtherDocuments { get { return Get<string>(); } set { Set(value); } }
        public virtual string VideoFileName { get { return Get<string>(); } set { Set(value); } }
        public virtual string Note { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Запросы в ФГИС УСМТ по водителю. </summary>
        public virtual List<USMTInformationMessage> USMTInformationMessage { get; set; } = new List<USMTInformationMessage>();
    }
}
