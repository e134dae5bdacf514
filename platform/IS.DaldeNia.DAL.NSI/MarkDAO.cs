/*
 * Provides the inherited BaseDAO access to marks and defines nothing further.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Марки.</summary>
    public class MarkDAO : BaseDAO<Mark>
    {
        public MarkDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
