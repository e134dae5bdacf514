/*
 * Data access for the explanations directory; all behaviour comes from the base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Справочник объяснений.</summary>
    public class ExplanationDAO : BaseDAO<Explanation>
    {
        public ExplanationDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
