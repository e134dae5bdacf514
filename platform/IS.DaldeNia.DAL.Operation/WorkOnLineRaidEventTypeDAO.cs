/*
 * Provides raid event types through the inherited BaseDAO operations and declares nothing beyond
 * its constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>Виды мероприятий рейдов.</summary>
    public class WorkOnLineRaidEventTypeDAO : BaseDAO<WorkOnLineRaidEventType>
    {
        public WorkOnLineRaidEventTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
