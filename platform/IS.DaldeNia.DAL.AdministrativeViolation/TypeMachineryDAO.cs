/*
 * Data access for types of machinery; everything it offers is inherited from its base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Виды техники.</summary>
    public class TypeMachineryDAO : BaseDAO<TypeMachinery>
    {
        public TypeMachineryDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
