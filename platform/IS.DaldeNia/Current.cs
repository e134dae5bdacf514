namespace IS.DaldeNia
{
    /// <summary>
    /// Кто работает (то же, что IS.DaldeNia.Platform.DAL.Common.Current). Модуль подключает и
    /// IS.DaldeNia.DAL.Common, и IS.DaldeNia.Platform.DAL.Common, в каждом из которых есть Current;
    /// этот класс в объемлющем пространстве имён снимает неоднозначность простого имени Current.
    /// </summary>
    public class Current : IS.DaldeNia.Platform.DAL.Common.Current
    {
        protected Current()
        {
        }
    }
}
