/*
 * Exposes admonishment violation statuses through the shared BaseDAO operations and adds no
 * queries or overrides of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Статусы нарушений предостережения.</summary>
    public class AdmonishmentViolationStatusDAO : BaseDAO<AdmonishmentViolationStatus>
    {
        public AdmonishmentViolationStatusDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
