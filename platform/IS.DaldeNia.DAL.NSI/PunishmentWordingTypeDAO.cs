/*
 * Exposes punishment wording types through the shared BaseDAO members and adds none.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Формулировки наказаний.</summary>
    public class PunishmentWordingTypeDAO : BaseDAO<PunishmentWordingType>
    {
        public PunishmentWordingTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
