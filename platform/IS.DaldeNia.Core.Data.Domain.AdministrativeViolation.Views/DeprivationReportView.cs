/*
 * One row of the register of deprivations of the right to drive, pairing the person with the
 * certificate and the deprivation start and end.
 */
using System;

namespace IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views
{
    /// <summary> Строка реестра лишения права управления (удостоверения тракториста-машиниста). </summary>
    public class DeprivationReportView
    {
        public virtual long Id { get; set; }
        public virtual string PersonName { get; set; }
        public virtual DateTime? PersonBirthdate { get; set; }
        public virtual string PersonAddress { get; set; }
        public virtual string CertificateSerie { get; set; }
        /// <summary>
        /// The number is an int while the series is a string, so leading zeros of a number are not
        /// kept.
        /// </summary>
        public virtual int? CertificateNumber { get; set; }
        public virtual DateTime? CertificateDateIssued { get; set; }
        public virtual DateTime? CertificateEndDate { get; set; }
        /// <summary>
        /// Both deprivation dates are nullable, so a row may show a start without an end.
        /// </summary>
        public virtual DateTime? DeprivationDate { get; set; }
        public virtual DateTime? DeprivationEndDate { get; set; }
    }
}
