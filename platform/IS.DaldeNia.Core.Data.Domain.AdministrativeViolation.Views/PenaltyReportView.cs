/*
 * One row of the imposed fines report, joining resolution data, payer and budget codes, and
 * payment data.
 */
using System;

namespace IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views
{
    /// <summary> Строка отчёта о наложенных штрафах. </summary>
    public class PenaltyReportView
    {
        public virtual long Id { get; set; }
        public virtual string PersonName { get; set; }
        public virtual string Inn { get; set; }
        public virtual string Kpp { get; set; }
        /// <summary>
        /// INN, KPP, KBK and OKATO are strings, so their leading zeros are kept.
        /// </summary>
        public virtual string Kbk { get; set; }
        public virtual string OkatoCode { get; set; }
        public virtual DateTime? ResolutionCreatingDateTime { get; set; }
        public virtual DateTime? ActivateDate { get; set; }
        public virtual DateTime? MaxPerformanceDate { get; set; }
        public virtual string ResolutionSerieNumber { get; set; }
        public virtual string ArticleViolationsNumberResolution { get; set; }
        public virtual decimal? FineSum { get; set; }
        public virtual DateTime? PerfomanceDate { get; set; }
        public virtual string PaymentDocument { get; set; }
        /// <summary>
        /// Nullable, so a null Paid stays distinct from a recorded payment of 0 next to FineSum.
        /// </summary>
        public virtual decimal? Paid { get; set; }
        /// <summary>
        /// The bill identifier is plain text.
        /// </summary>
        public virtual string BillSupplierBillID { get; set; }
        public virtual string Note { get; set; }
    }
}
