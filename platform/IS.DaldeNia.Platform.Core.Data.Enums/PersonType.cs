namespace IS.DaldeNia.Platform.Core.Data.Enums
{
    /// <summary> Вид лица. </summary>
    public enum PersonType
    {
        Physical,
        Juridical,
        IndividualBusinessman
    }
}
