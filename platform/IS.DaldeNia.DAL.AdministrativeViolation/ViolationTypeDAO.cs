/*
 * Data access for violation types, with no members of its own besides the constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Виды нарушений.</summary>
    public class ViolationTypeDAO : BaseDAO<ViolationType>
    {
        public ViolationTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
