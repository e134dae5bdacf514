namespace IS.DaldeNia.Platform.Core.Data.Resources
{
    /// <summary> Строковые ресурсы платформы. </summary>
    public static class Resource
    {
    }
}
