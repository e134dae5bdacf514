/*
 * Data access for admonishment statement templates. It only binds BaseDAO to that type and passes
 * the unit of work to the base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Шаблоны текстов предостережений.</summary>
    public class AdministrativeAdmonishmentStatementTemplateDAO : BaseDAO<AdministrativeAdmonishmentStatementTemplate>
    {
        public AdministrativeAdmonishmentStatementTemplateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
