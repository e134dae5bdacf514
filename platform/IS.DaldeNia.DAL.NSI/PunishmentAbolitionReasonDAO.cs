/*
 * Serves punishment abolition reasons through the inherited BaseDAO operations, with no queries of
 * its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Основания отмены наказания.</summary>
    public class PunishmentAbolitionReasonDAO : BaseDAO<PunishmentAbolitionReason>
    {
        public PunishmentAbolitionReasonDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
