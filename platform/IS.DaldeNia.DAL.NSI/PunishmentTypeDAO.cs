/*
 * Reads and writes punishment types only through what BaseDAO provides.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Виды наказаний.</summary>
    public class PunishmentTypeDAO : BaseDAO<PunishmentType>
    {
        public PunishmentTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
