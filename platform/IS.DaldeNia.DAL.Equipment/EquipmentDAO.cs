/*
 * Gives supervised equipment records the shared BaseDAO data access and adds no members of its
 * own.
 */
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Equipment
{
    /// <summary>Поднадзорное оборудование.</summary>
    public class EquipmentDAO : BaseDAO<Core.Data.Equipment>
    {
        public EquipmentDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
