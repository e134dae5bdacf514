/*
 * Entity for an amusement ride registered with an inspectorate, holding its name, mark, numbers
 * and passport data. The owner, the inspectorate and the risk class are kept as nullable ids only,
 * with no navigation objects.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Аттракцион, зарегистрированный в инспекции. </summary>
    public class Attraction : DomainObject
    {
        public virtual string Name { get; set; }
        public virtual string AttractionMark { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string RegistrationNumber { get; set; }
        public virtual string InstallationPositionName { get; set; }
        public virtual string PassportSerie { get; set; }
        public virtual string PassportNumber { get; set; }
        public virtual DateTime? PassportIssueDate { get; set; }
        /// <summary>
        /// Risk-class link stored as an id only; ObjectViolation carries the same field when a ride
        /// appears in a document.
        /// </summary>
        public virtual long? PotentialBiomechanicalRisk_Id { get; set; }
        public virtual string Version { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
    }
}
