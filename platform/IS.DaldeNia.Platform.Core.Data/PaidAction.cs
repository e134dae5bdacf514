namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Платное действие (начисление) по документу: штраф, госпошлина. </summary>
    public class PaidAction : DomainObject
    {
        public virtual long? Operation_Id { get; set; }
        public virtual Operation Operation { get; set; }
        public virtual long? PaidActionType_Id { get; set; }
        private int? _internalPaidActionType;
        /// <summary> Внутренний тип платного действия (для начислений, созданных программой); иначе - вид платежа. </summary>
        public virtual int? InternalPaidActionType
        {
            get { return _internalPaidActionType ?? (int?)PaidActionType_Id; }
            set { _internalPaidActionType = value; }
        }
        public virtual decimal? Price { get; set; }
        public virtual string KBK { get; set; }
    }
}
