/*
 * Data access for the objects of violation attached to prescriptions, with nothing added to its
 * base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Объекты нарушений предписания.</summary>
    public class PrescriptionObjectViolationDAO : BaseDAO<PrescriptionObjectViolation>
    {
        public PrescriptionObjectViolationDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
