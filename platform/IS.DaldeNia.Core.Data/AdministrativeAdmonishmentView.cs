/*
 * Flat row of the warnings register: plain auto-properties with no base class, combining warning
 * fields with person, equipment and inspectorate columns.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка реестра предупреждений. </summary>
    public class AdministrativeAdmonishmentView
    {
        /// <summary>
        /// Id is the only non-nullable column; every other column may be absent.
        /// </summary>
        public virtual long Id { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual int? InspectorateCode { get; set; }
        /// <summary>
        /// Serie and number arrive as one preformatted string, unlike the separate fields on the
        /// entity.
        /// </summary>
        public virtual string AdmonishmentSerieNumber { get; set; }
        public virtual DateTime? ViolationDate { get; set; }
        public virtual DateTime? FormationDate { get; set; }
        public virtual string CreatingName { get; set; }
        public virtual string CreatingPost { get; set; }
        /// <summary> Состояние устранения нарушений. </summary>
        public virtual string ViolationStatus { get; set; }
        public virtual DateTime? ReceivingDate { get; set; }
        /// <summary>
        /// Kept nullable as on the entity, so an unrecorded value stays distinct from false.
        /// </summary>
        public virtual bool? IsConsidered { get; set; }
        public virtual DateTime? DueDate { get; set; }
        public virtual DateTime? DoneDate { get; set; }
        public virtual bool? IsObjectionFiled { get; set; }
        public virtual DateTime? ObjectionDateConsider { get; set; }
        public virtual DateTime? ObjectionDateAnswer { get; set; }
        /// <summary>
        /// Equipment columns hold a single value per row, whereas the entity keeps a list of
        /// equipment and violation objects.
        /// </summary>
        public virtual string Grz { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string CarName { get; set; }
        public virtual string Mark { get; set; }
        public virtual string PersonName { get; set; }
        public virtual DateTime? PersonBirthDate { get; set; }
        /// <summary> Выявленные нарушения (через запятую). </summary>
        public virtual string ViolationsType { get; set; }
        /// <summary> Вид техники. </summary>
        public virtual string TypeMachinery { get; set; }
    }
}
