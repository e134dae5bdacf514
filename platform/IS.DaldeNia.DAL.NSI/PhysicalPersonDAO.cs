/*
 * Handles physical person records entirely through the inherited BaseDAO members.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Физические лица.</summary>
    public class PhysicalPersonDAO : BaseDAO<PhysicalPerson>
    {
        public PhysicalPersonDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
