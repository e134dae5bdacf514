/*
 * Data access for the objects of violation attached to presentments, with nothing added to its
 * base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Объекты нарушений представления.</summary>
    public class PresentmentObjectViolationDAO : BaseDAO<PresentmentObjectViolation>
    {
        public PresentmentObjectViolationDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
