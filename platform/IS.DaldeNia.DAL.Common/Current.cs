namespace IS.DaldeNia.DAL.Common
{
    /// <summary>Кто работает (то же, что IS.DaldeNia.Platform.DAL.Common.Current).</summary>
    public class Current : IS.DaldeNia.Platform.DAL.Common.Current
    {
        protected Current()
        {
        }
    }
}
