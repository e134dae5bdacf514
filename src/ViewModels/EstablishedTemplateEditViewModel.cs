/*
 * Edit form for EstablishedTemplate records. It offers a list of all article violations sorted by
 * number for picking one, and maps the integer HasNormFact field to a boolean for binding.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using Enumerable = System.Linq.Enumerable;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
	public class EstablishedTemplateEditViewModel : AbstractEditViewModel<EstablishedTemplate, EstablishedTemplateDAO, IEditView>
	{
	    public EstablishedTemplateEditViewModel(ExecuteType executeType, EstablishedTemplate item, IEditView view)
	        : base(executeType, item, view)
	    {
            // The list is read once in the constructor and sorted by Number in ascending order.
            ListArticleViolations = Enumerable.ToList(Enumerable.OrderBy(GetDAO<ArticleViolationsDAO>().GetAll(), x => x.Number));
            if (ExecuteType == ExecuteType.Create)
            {
                // New templates start with HasNormFact 0, so HasNorm reads false.
                Model.HasNormFact = 0;
            }
	    }
        public List<ArticleViolations> ListArticleViolations { get; set; }

        /// <summary>
        /// Passes reads and writes straight through to Model.ArticleViolations.
        /// </summary>
        public ArticleViolations SelectedArticleViolations
        {  
            get { return Model.ArticleViolations; }
            set { Model.ArticleViolations = value; }
        }

        /// <summary>
        /// Only the stored value 1 reads as true; any other value, such as 2, reads as false.
        /// Writing stores only 1 or 0.
        /// </summary>
        public bool HasNorm 
        {
            get
            {
                if (Model.HasNormFact == 1) return true;
                return false;
            }
            set
            {
                if (value) Model.HasNormFact = 1;
                else Model.HasNormFact = 0;
            }
        }
	}
}
