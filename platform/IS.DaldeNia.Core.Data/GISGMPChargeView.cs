using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Начисление, переданное в ГИС ГМП. </summary>
    public class GISGMPChargeView
    {
        public virtual long Id { get; set; }
        public virtual long? AdministrativeViolation_Id { get; set; }
        /// <summary> Уникальный идентификатор начисления (УИН). </summary>
        public virtual string BillSupplierBillID { get; set; }
        /// <summary> Сумма начисления. </summary>
        public virtual decimal? Money { get; set; }
        /// <summary> Начисление отправлено. </summary>
        public virtual bool IsSended { get; set; }
        /// <summary> Статус изменения начисления. </summary>
        public virtual string ChangeStatus { get; set; }
    }
}
