/*
 * Entity for supervised equipment, holding its name, mark, factory number, installation position
 * and passport data. The owner and the inspectorate are linked by nullable ids.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Поднадзорное оборудование (грузоподъёмное, котельное и т. п.). </summary>
    public class Equipment : DomainObject
    {
        public virtual string Name { get; set; }
        public virtual string Mark { get; set; }
        /// <summary>
        /// FactoryNumber matches WorkNumber on ObjectViolation, where items of equipment are copied
        /// into documents.
        /// </summary>
        public virtual string FactoryNumber { get; set; }
        public virtual string InstallationPosition { get; set; }
        public virtual string PassportSerie { get; set; }
        public virtual string PassportNumber { get; set; }
        public virtual DateTime? IssuePassportDate { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
    }
}
