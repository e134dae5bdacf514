/*
 * Abstract base for one piece of machinery (a car, an item of equipment or a ride) that appears in
 * a document, together with the violations found on it. Subclasses such as
 * AdmonishmentObjectViolation add the link to their owning document. The scalar properties are
 * read and written through the base class's Get and Set methods instead of backing fields.
 * ViolationType and IsChecked are ordinary auto-properties, and Violations is computed from the
 * list each time it is read. JsonIgnore keeps Violations and IsChecked out of Newtonsoft.Json
 * serialization.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Техника (машина, оборудование, аттракцион), по которой выявлены нарушения в документе. </summary>
    public abstract class ObjectViolation : DomainObject
    {
        /// <summary> Тип техники (TypeMachineryEnum). </summary>
        public virtual long? TypeMachinery_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary>
        /// The object and TypeMachinery_Id are stored separately through Get/Set, so setting one
        /// does not change the other.
        /// </summary>
        public virtual TypeMachinery TypeMachinery { get { return Get<TypeMachinery>(); } set { Set(value); } }
        /// <summary>
        /// Each kind of machinery has its own nullable link; this class does not stop more than one
        /// of them from being set.
        /// </summary>
        public virtual long? Car_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual long? Equipment_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual long? Attraction_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual string Name { get { return Get<string>(); } set { Set(value); } }
        public virtual string Mark { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkNumber { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Plate text; for a car it follows Car.GrzMask.
        /// </summary>
        public virtual string Grz { get { return Get<string>(); } set { Set(value); } }
        public virtual string EngineNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string RegistrationNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual int? IssueYear { get { return Get<int?>(); } set { Set(value); } }
        public virtual string PassportSerie { get { return Get<string>(); } set { Set(value); } }
        public virtual string PassportNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? IssuePassportDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string InstallationPosition { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Класс потенциального биомеханического риска (аттракцион). </summary>
        public virtual long? PotentialBiomechanicalRisk_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary>
        /// Owner and inspectorate names are copied as text, so the item keeps the values it had
        /// when it was added to the document.
        /// </summary>
        public virtual string OwnerName { get { return Get<string>(); } set { Set(value); } }
        public virtual string OwnerAddress { get { return Get<string>(); } set { Set(value); } }
        public virtual string InspectorateName { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Выявленные нарушения. </summary>
        public virtual List<ViolationType> ViolationType { get; set; } = new List<ViolationType>();
        /// <summary> Отмечена в списке (не сохраняется). </summary>
        [JsonIgnore]
        public virtual bool IsChecked { get; set; }

        /// <summary> Перечень выявленных нарушений через запятую. </summary>
        [JsonIgnore]
        public virtual string Violations
        {
            // Joins the names of the violation types with ", ", so types named "A" and "B" give
            // "A, B". An empty list gives an empty string, a null list also returns string.Empty,
            // and a null Name becomes an empty entry in the result.
            get { return ViolationType == null ? string.Empty : string.Join(", ", ViolationType.ConvertAll(x => x.Name)); }
        }
    }
}
