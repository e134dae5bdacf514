/*
 * Edit form logic for article violation records. The constructor sets defaults for new records and
 * reads an optional marker argument to flag the record as attraction or taxi. LoadData fills two
 * lookup lists for binding. SaveChanges takes a fresh id from the DAO before handing persistence
 * to the base class.
 */
using System.Collections.Generic;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using Enumerable = System.Linq.Enumerable;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
	public class ArticleViolationEditViewModel : AbstractEditViewModel<ArticleViolations, ArticleViolationsDAO, IEditView>
	{
	    public ArticleViolationEditViewModel(ExecuteType executeType, ArticleViolations item, IEditView view, object[] properties) : base(executeType, item, view)
	    {
            // New records start as customer articles with half fines disallowed; edited records
            // keep their stored values.
            if (executeType == ExecuteType.Create)
            {
                Model.IsCustomerArticle = true;
                Model.AllowHalfFine = false;
            }
	        // The marker counts only when exactly one extra argument of exactly this enum type is
	        // passed; null, empty or longer arrays and other types leave both flags unset.
	        if (properties !=null && properties.Length==1 && properties[0].GetType()==typeof(ArticleViolationDataViewModel.CustomerArticleType))
	        {
	            // Attraction and Taxi are two values of the same single argument, so at most one
	            // of the two flags gets set.
	            if ((ArticleViolationDataViewModel.CustomerArticleType) properties[0] ==
	                ArticleViolationDataViewModel.CustomerArticleType.Attraction)
	            {
	                Model.IsAttraction = true;
	            }
                if ((ArticleViolationDataViewModel.CustomerArticleType)properties[0] == ArticleViolationDataViewModel.CustomerArticleType.Taxi)
                {
                    Model.IsTaxi = true;
                }
	        }
	    }

	    public RangeListCollectionView TypePersonCollection { get; set; }
        public RangeListCollectionView KBKDataCollection { get; set; }

		protected override void LoadData()
		{
            List<TypePerson> typePersons = GetDAO<TypePersonDAO>().GetAll();
            TypePersonCollection = new RangeListCollectionView(typePersons);
            KBKDataCollection = new RangeListCollectionView(GetDAO<KbkDAO>().GetAllByGroup(1));
		}

        protected override void SaveChanges()
        {
            // An id is also fetched for an edited model whose Id is still 0, so the base save gets
            // a DAO-issued id instead of 0.
            if (_executeType == ExecuteType.Create || Model.Id == 0)
            {
                Model.Id = GetDAO<ArticleViolationsDAO>().GetNewId();
            }
            base.SaveChanges();
        }
	}

}
