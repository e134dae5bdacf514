using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>Платные действия.</summary>
    public class PaidActionDAO : BaseDAO<PaidAction>
    {
        public PaidActionDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
