/*
 * Data access for the "Considered" directory, with no members beyond its base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Справочник "Рассмотрено".</summary>
    public class ConsiderDAO : BaseDAO<Consider>
    {
        public ConsiderDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
