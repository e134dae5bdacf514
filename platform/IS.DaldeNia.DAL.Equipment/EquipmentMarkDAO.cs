/*
 * Reads equipment marks through the shared BaseDAO access; Get adds nothing beyond the inherited
 * lookup by id.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Equipment
{
    /// <summary>Марки оборудования.</summary>
    public class EquipmentMarkDAO : BaseDAO<EquipmentMark>
    {
        public EquipmentMarkDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public EquipmentMark Get(long id)
        {
            return GetById(id);
        }
    }
}
