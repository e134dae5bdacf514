/*
 * Data access for the admonishment dispatch method catalogue. It only binds BaseDAO to that type
 * over the given unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Способы направления предостережений.</summary>
    public class AdministrativeAdmonishmentDispatchMethodDAO : BaseDAO<AdministrativeAdmonishmentDispatchMethod>
    {
        public AdministrativeAdmonishmentDispatchMethodDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
