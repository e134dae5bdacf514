/*
 * Flat row of the prescriptions register, made of plain auto-properties with no base class. It
 * combines the prescription with person, inspector, equipment and owner columns.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка реестра предписаний. </summary>
    public class AdministrativePrescriptionView
    {
        /// <summary>
        /// Id, TypePerson_Id, IsPhysical and IsChecked are the only non-nullable columns, so they
        /// read 0 or false when unset.
        /// </summary>
        public virtual long Id { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual long? OfficialPerson_Id { get; set; }
        /// <summary>
        /// Non-nullable, unlike TypePerson_Id on the entity, so a row with no person type reads 0.
        /// </summary>
        public virtual long TypePerson_Id { get; set; }
        /// <summary>
        /// A separate flag kept beside TypePerson_Id; nothing in this class derives one from the
        /// other.
        /// </summary>
        public virtual bool IsPhysical { get; set; }
        public virtual int? InspectorateCode { get; set; }
        public virtual string InspectorateNameOwner { get; set; }
        public virtual long? WorkOnline_Id { get; set; }
        public virtual long? RevisionViolation_Id { get; set; }
        /// <summary>
        /// Serie and number arrive as one preformatted string.
        /// </summary>
        public virtual string PrescriptionSerieNumber { get; set; }
        public virtual DateTime? PrescriptionCreatingDate { get; set; }
        public virtual string PrescriptionCreatingName { get; set; }
        public virtual DateTime? ViolationDate { get; set; }
        public virtual string Violation { get; set; }
        public virtual string Part { get; set; }
        public virtual string Clause { get; set; }
        public virtual string PersonName { get; set; }
        public virtual string PersonAddress { get; set; }
        /// <summary>
        /// Birth place and date come combined in one string, while PersonBirthDate keeps the date
        /// on its own.
        /// </summary>
        public virtual string PersonBirthAddressAndDate { get; set; }
        public virtual DateTime? PersonBirthDate { get; set; }
        /// <summary> Статья КоАП предписания. </summary>
        public virtual string ArticleViolationsNumberPrescription { get; set; }
        public virtual DateTime? PrescriptionReceiptDate { get; set; }
        public virtual DateTime? PrescriptionExecutionDate { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string HomePhone { get; set; }
        public virtual string WorkPhone { get; set; }
        public virtual string WorkPlace { get; set; }
        public virtual string Organization { get; set; }
        public virtual string InspectorName { get; set; }
        public virtual string InspectorFullName { get; set; }
        public virtual string InspectorPost { get; set; }
        public virtual string CarName { get; set; }
        public virtual string Mark { get; set; }
        public virtual string Grz { get; set; }
        public virtual string OwnerName { get; set; }
        public virtual DateTime? PerfomanceDate { get; set; }
        public virtual bool? IsDone { get; set; }
        /// <summary>
        /// No property of this name exists on the AdministrativePrescription entity.
        /// </summary>
        public virtual bool IsChecked { get; set; }
    }
}
