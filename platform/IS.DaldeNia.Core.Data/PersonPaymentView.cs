/*
 * Row for a person's payment list, giving the payment date, the amount and the payment document
 * text; every field but Id may be null.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Платёж лица. </summary>
    public class PersonPaymentView
    {
        public virtual long Id { get; set; }
        public virtual long? Person_Id { get; set; }
        /// <summary> Дата оплаты. </summary>
        public virtual DateTime? DatePay { get; set; }
        public virtual decimal? Sum { get; set; }
        public virtual string PaymentDocument { get; set; }
    }
}
