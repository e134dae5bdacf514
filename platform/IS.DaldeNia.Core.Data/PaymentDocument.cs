using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Платёжный документ (квитанция, платёжное поручение) лица, в том числе оплата штрафа по документу. </summary>
    public class PaymentDocument : DomainObject
    {
        public virtual long? Person_Id { get; set; }
        /// <summary> Документ (операция), который оплачен. </summary>
        public virtual long? Operation_Id { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        public virtual string Number { get; set; }
        public virtual DateTime? PaymentDate { get; set; }
        public virtual decimal? Sum { get; set; }
        public virtual string KBK { get; set; }
    }
}
