/*
 * List row for a certificate joined with its holder. The series and number come as one SerieNumber
 * string here, while Certificate stores them as two fields.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Удостоверение тракториста-машиниста с данными владельца. </summary>
    public class CertificateWithPersonInfoView
    {
        public virtual long Id { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual long? PersonNumber { get; set; }
        public virtual string PersonName { get; set; }
        public virtual string SerieNumber { get; set; }
        public virtual DateTime? IssueDate { get; set; }
        public virtual DateTime? EndDate { get; set; }
        public virtual string Categories { get; set; }
        public virtual string SpecialNotes { get; set; }
    }
}
