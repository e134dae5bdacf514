/*
 * Records a warning as an Operation whose scalar properties read and write through the base
 * Get/Set store. It covers the warning text, its dates from formation through receipt, due and
 * done, objection handling, and a status reference. The list of equipment and violations is a
 * plain auto-property initialised to an empty list, so it bypasses Get/Set.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Предупреждение о недопустимости нарушения обязательных требований. </summary>
    public class AdministrativeAdmonishment : Operation
    {
        /// <summary>
        /// Serie and number are stored separately; this class computes no combined serie-number
        /// string.
        /// </summary>
        public virtual string AdmonishmentSerie { get { return Get<string>(); } set { Set(value); } }
        public virtual int? AdmonishmentNumber { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Дата составления. </summary>
        public virtual DateTime? FormationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual DateTime? ViolationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string CreatingName { get { return Get<string>(); } set { Set(value); } }
        public virtual string CreatingPost { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Дата получения предупреждения. </summary>
        public virtual DateTime? ReceivingDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Срок уведомления об исполнении. </summary>
        public virtual DateTime? DueDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Independent of DueDate; nothing here checks that DoneDate falls on or before it.
        /// </summary>
        public virtual DateTime? DoneDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Способ направления. </summary>
        public virtual string DispatchMethod { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Текст предупреждения. </summary>
        public virtual string Statement { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Заголовок формулировки предостережения. </summary>
        public virtual string Title { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// EventType, NegativeConsequences and Solutions have the same names as the fields of
        /// AdministrativeAdmonishmentStatementTemplate.
        /// </summary>
        public virtual string EventType { get { return Get<string>(); } set { Set(value); } }
        public virtual string NegativeConsequences { get { return Get<string>(); } set { Set(value); } }
        public virtual string Solutions { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Предупреждение рассмотрено. </summary>
        public virtual bool? IsConsidered { get { return Get<bool?>(); } set { Set(value); } }
        /// <summary> Подано возражение. </summary>
        public virtual bool? IsObjectionFiled { get { return Get<bool?>(); } set { Set(value); } }
        /// <summary>
        /// These nullable objection dates sit alongside IsObjectionFiled; no rule here ties them to
        /// that flag.
        /// </summary>
        public virtual DateTime? ObjectionDateConsider { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual DateTime? ObjectionDateAnswer { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Status is kept as a nullable id plus a navigation property, like the references on the
        /// other operations.
        /// </summary>
        public virtual long? AdmonishmentViolationStatus_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual AdmonishmentViolationStatus AdmonishmentViolationStatus { get { return Get<AdmonishmentViolationStatus>(); } set { Set(value); } }
        /// <summary> Техника и нарушения по предупреждению. </summary>
        public virtual List<AdmonishmentObjectViolation> AdmonishmentObjectViolation { get; set; } = new List<AdmonishmentObjectViolation>();
    }
}
