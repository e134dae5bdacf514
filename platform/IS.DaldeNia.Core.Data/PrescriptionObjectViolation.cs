namespace IS.DaldeNia.Core.Data
{
    /// <summary> Техника и нарушения по предписанию. </summary>
    public class PrescriptionObjectViolation : ObjectViolation
    {
        public virtual long AdministrativePrescription_Id { get { return Get<long>(); } set { Set(value); } }
    }
}
