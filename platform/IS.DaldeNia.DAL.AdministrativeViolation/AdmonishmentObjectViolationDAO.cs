/*
 * Data access for the objects of violation attached to admonishments, relying entirely on what its
 * base class provides.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Объекты нарушений предостережения.</summary>
    public class AdmonishmentObjectViolationDAO : BaseDAO<AdmonishmentObjectViolation>
    {
        public AdmonishmentObjectViolationDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
