using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Предостережения.</summary>
    public class AdminstrativeAdmonishmentDAO : BaseDAO<AdministrativeAdmonishment>
    {
        public AdminstrativeAdmonishmentDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
