namespace IS.DaldeNia.Core.Data
{
    /// <summary> Техника и нарушения по представлению. </summary>
    public class PresentmentObjectViolation : ObjectViolation
    {
        public virtual long Presentment_Id { get { return Get<long>(); } set { Set(value); } }
    }
}
