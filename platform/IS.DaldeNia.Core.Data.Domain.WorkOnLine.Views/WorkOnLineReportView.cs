/*
 * Holds the work-on-line indicators for a period as one set of counters plus a total fine sum.
 * WorkOnLineRegionView extends it with an inspectorate id, so the same counters serve the plain
 * report and the per-inspectorate rows of the regional one. Only InspectorateName and the decimal
 * sum are not counters.
 */
using System;

namespace IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views
{
    /// <summary> Показатели отчёта о работе на линии (контрольно-профилактических мероприятиях) за период. </summary>
    public class WorkOnLineReportView
    {
        public virtual string InspectorateName { get; set; }
        /// <summary>
        /// Every counter is a non-nullable int, so "nothing counted" can only be 0, never null.
        /// </summary>
        public virtual int RaidCount { get; set; }
        public virtual int JointlyWithGibddCount { get; set; }
        public virtual int WithOtherInspectorCount { get; set; }
        public virtual int WorkOnLineCount { get; set; }
        public virtual int JointlyWithSmiCount { get; set; }
        public virtual int ViolationCount { get; set; }
        /// <summary>
        /// The three counters that follow split violators further; nothing in the class makes them
        /// add up to this one.
        /// </summary>
        public virtual int ViolationPersonCount { get; set; }
        public virtual int ViolationDolPersonCount { get; set; }
        public virtual int ViolationPhpPersonCount { get; set; }
        public virtual int ViolationJurPersonCount { get; set; }
        public virtual int FineCount { get; set; }
        public virtual int WarningCount { get; set; }
        public virtual int StealingCount { get; set; }
        public virtual int PrescriptionsCount { get; set; }
        public virtual int SupernumeraryCount { get; set; }
        public virtual int TotalPersonCount { get; set; }
        public virtual int RegisteredCount { get; set; }
        /// <summary>
        /// From here the counters each cover one kind of finding, such as a missing certificate,
        /// document, waybill, GRZ or OSAGO.
        /// </summary>
        public virtual int WithoutCertificateOrCategoryCount { get; set; }
        public virtual int WithoutRegistrationDocumentCount { get; set; }
        public virtual int WithoutWaybillCount { get; set; }
        public virtual int WithoutGrzCount { get; set; }
        public virtual int FalseRegistrationDataCount { get; set; }
        public virtual int WithoutOsagoCount { get; set; }
        public virtual int TrafficSafetyCount { get; set; }
        /// <summary>
        /// These counters, like the decimal fine sum after them, cannot be null and so show 0 for
        /// an empty period.
        /// </summary>
        public virtual int AccidentPreventionCount { get; set; }
        public virtual int EnvironmentalProtectionCount { get; set; }
        public virtual int RegistrationRulesCount { get; set; }
        public virtual int CheckupRulesCount { get; set; }
        /// <summary> Сумма наложенных штрафов. </summary>
        public virtual decimal FineSumTotal { get; set; }
    }
}
