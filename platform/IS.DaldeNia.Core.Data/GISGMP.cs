using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Начисление (штраф по постановлению), переданное в ГИС ГМП. </summary>
    public class GISGMPCharge : DomainObject
    {
        /// <summary> Документ (протокол с постановлением), по которому сделано начисление. </summary>
        public virtual long? Operation_Id { get; set; }
        /// <summary> Уникальный идентификатор начисления (УИН). </summary>
        public virtual string BillSupplierBillID { get; set; }
        /// <summary> Назначение платежа. </summary>
        public virtual string BillBillFor { get; set; }
        /// <summary> Плательщик. </summary>
        public virtual long? Person_Id { get; set; }
        public virtual decimal? Money { get; set; }
        public virtual string KBK { get; set; }
        public virtual string OKATO { get; set; }
        public virtual DateTime? BillBillDate { get; set; }
        public virtual bool IsSended { get; set; }
        /// <summary> Статус изменения начисления (уточнение, аннулирование). </summary>
        public virtual string ChangeStatus { get; set; }
    }

    /// <summary> Платёж, полученный из ГИС ГМП по начислению. </summary>
    public class GISGMPPayment : DomainObject
    {
        /// <summary> УИН начисления, которое оплачено. </summary>
        public virtual string SupplierBillID { get; set; }
        public virtual string PaymentId { get; set; }
        public virtual decimal? Money { get; set; }
        public virtual DateTime? PaymentDate { get; set; }
        public virtual string KBK { get; set; }
        public virtual long? Inspector_Id { get; set; }
    }
}
