/*
 * One row of the report on uncollected fines, holding the inspectorate, the person, the article,
 * the resolution date, the sum and a performance date.
 */
using System;

namespace IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views
{
    /// <summary> Строка отчёта по невзысканным административным штрафам. </summary>
    public class AdministrativeViolationNotPayReportView
    {
        public virtual long Id { get; set; }
        /// <summary>
        /// The code and all dates and the sum are nullable, so rows with unset values still fit the
        /// type.
        /// </summary>
        public virtual int? InspectorateCode { get; set; }
        /// <summary> Наименование инспекции. </summary>
        public virtual string Name { get; set; }
        public virtual string PersonName { get; set; }
        public virtual string PersonAddress { get; set; }
        public virtual string ArticleViolationsNumberResolution { get; set; }
        public virtual DateTime? ResolutionCreatingDatetime { get; set; }
        public virtual decimal? FineSum { get; set; }
        /// <summary>
        /// Nullable, so a resolution with no performance date set still gives a row.
        /// </summary>
        public virtual DateTime? MaxPerfomanceDate { get; set; }
    }
}
