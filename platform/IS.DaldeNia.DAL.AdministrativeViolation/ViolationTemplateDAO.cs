/*
 * Data access for violation description templates, adding a lookup of the templates that belong to
 * one article.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Шаблоны описаний нарушений по статьям.</summary>
    public class ViolationTemplateDAO : BaseDAO<ViolationTemplate>
    {
        public ViolationTemplateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<ViolationTemplate> ViolationTemplateByAdministrativeViolationId(long articleViolationsId)
        {
            // Templates whose article is unset never match, and an article id with no templates
            // yields an empty list rather than null.
            return Query.Where(x => x.ArticleViolations != null && x.ArticleViolations.Id == articleViolationsId).ToList();
        }
    }
}
