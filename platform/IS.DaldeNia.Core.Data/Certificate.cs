/*
 * Entity for a machine operator certificate issued to a person. The series is text while the
 * number is an integer, and the open categories are held in one string. The certificate links to
 * its person and inspectorate by nullable ids.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Удостоверение тракториста-машиниста (тракториста), выданное лицу. </summary>
    public class Certificate : DomainObject
    {
        public virtual long? Person_Id { get; set; }
        public virtual string Serie { get; set; }
        /// <summary>
        /// An int keeps no leading zeros, so printing the number is left to the code that formats
        /// it.
        /// </summary>
        public virtual int? Number { get; set; }
        public virtual DateTime? IssueDate { get; set; }
        public virtual DateTime? EndDate { get; set; }
        /// <summary> Открытые категории. </summary>
        public virtual string Categories { get; set; }
        public virtual string SpecialNotes { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
    }
}
