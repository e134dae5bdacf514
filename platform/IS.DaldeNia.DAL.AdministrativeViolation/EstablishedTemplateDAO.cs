/*
 * Data access for "Established" text templates, adding a lookup of the templates tied to one
 * article.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Шаблоны текста "Установил" по статьям.</summary>
    public class EstablishedTemplateDAO : BaseDAO<EstablishedTemplate>
    {
        public EstablishedTemplateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<EstablishedTemplate> EstablishedTemplateByAdministrativeViolationId(long articleViolationsId)
        {
            // Matches on the template's article id. Templates without an article are skipped, and
            // an article that has no templates gives an empty list.
            return Query.Where(x => x.ArticleViolations != null && x.ArticleViolations.Id == articleViolationsId).ToList();
        }
    }
}
