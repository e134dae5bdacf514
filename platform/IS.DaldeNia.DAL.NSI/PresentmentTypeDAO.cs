/*
 * Offers the presentment type list through BaseDAO's inherited operations only.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Виды представлений.</summary>
    public class PresentmentTypeDAO : BaseDAO<PresentmentType>
    {
        public PresentmentTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
