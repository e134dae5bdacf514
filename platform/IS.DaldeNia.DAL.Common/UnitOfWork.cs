using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>Единица работы прикладных модулей над хранилищем данных.</summary>
    public class UnitOfWork : UnitOfWorkBase
    {
        public UnitOfWork()
        {
        }

        public UnitOfWork(bool lazyLoading) : base(lazyLoading)
        {
        }
    }
}
