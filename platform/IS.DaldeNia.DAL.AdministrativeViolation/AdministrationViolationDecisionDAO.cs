/*
 * Data access for protocol decisions. It adds nothing to BaseDAO beyond passing the unit of work
 * to the base constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Постановления по делам.</summary>
    public class AdministrationViolationDecisionDAO : BaseDAO<AdministrationViolationDecision>
    {
        public AdministrationViolationDecisionDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
