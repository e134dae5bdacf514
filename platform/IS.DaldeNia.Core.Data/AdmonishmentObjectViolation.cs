namespace IS.DaldeNia.Core.Data
{
    /// <summary> Техника и нарушения по предупреждению. </summary>
    public class AdmonishmentObjectViolation : ObjectViolation
    {
        public virtual long AdministrativeAdmonishment_Id { get { return Get<long>(); } set { Set(value); } }
    }
}
