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

        /// <summary>Ставит платное действие на удаление и убирает его из списка операции (как связи в контексте).</summary>
        public override void DeleteFromLocal(PaidAction item)
        {
            base.DeleteFromLocal(item);
            if (item != null && item.Operation != null) item.Operation.PaidAction.Remove(item);
        }
    }
}
