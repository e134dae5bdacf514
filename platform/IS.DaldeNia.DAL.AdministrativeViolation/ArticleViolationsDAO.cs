using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Статьи КоАП (нарушения).</summary>
    public class ArticleViolationsDAO : BaseDAO<ArticleViolations>
    {
        public ArticleViolationsDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Статьи для типа лица. При фильтрации статей (настройка региона 71) статьи об аттракционах и такси
        /// даются только органу, который ведёт надзор за ними (настройка 33).
        /// </summary>
        public List<ArticleViolations> GetArticleViolationsByIDTypePerson(long typePersonId, bool isFilterArticles, bool isMonitoringAgency)
        {
            var list = Query.Where(x => x.TypePerson != null && x.TypePerson.Id == typePersonId);
            if (isFilterArticles && !isMonitoringAgency) list = list.Where(x => !x.IsAttraction && !x.IsTaxi);
            return list.OrderBy(x => x.Number).ToList();
        }

        public ArticleViolations GetArticleViolationsByNumber(long typePersonId, string number)
        {
            return Query.FirstOrDefault(x => x.TypePerson != null && x.TypePerson.Id == typePersonId && x.Number == number);
        }
    }
}
