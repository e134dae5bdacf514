/*
 * Gives protocol solutions the common BaseDAO access and declares no further members.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Решения по протоколам.</summary>
    public class ProtocolSolutionDAO : BaseDAO<ProtocolSolution>
    {
        public ProtocolSolutionDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
