/*
 * Edit form for one violation template. It offers a number-sorted article list for selection and
 * exposes the template's numeric norm flag as a bool for binding.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class ViolationTemplateEditViewModel : AbstractEditViewModel<ViolationTemplate, ViolationTemplateDAO, IEditView>
    {
        public ViolationTemplateEditViewModel(ExecuteType executeType, ViolationTemplate item, IEditView view)
            : base(executeType, item, view)
        {
            // Articles are loaded once per form and sorted by Number for the pick list.
            ListArticleViolations =
                GetDAO<ArticleViolationsDAO>().GetAll().OrderBy(x => x.Number).ToList();
            if (ExecuteType == ExecuteType.Add)
            {
                // New templates start with the flag at 0, so HasNorm reads false.
                Model.HasNormFact= 0;
            }
        }

        public List<ArticleViolations> ListArticleViolations { get; set; }

        /// <summary>
        /// Reads and writes go straight to the model, so the choice is stored without a separate
        /// save step.
        /// </summary>
        public ArticleViolations SelectedArticleViolations
        {
            get { return Model.ArticleViolations; } 
            set { Model.ArticleViolations = value; }
        }

        /// <summary>
        /// Only a stored 1 reads as true, so a value such as 2 reads false. The setter writes only
        /// 0 or 1.
        /// </summary>
        public bool HasNorm
        {
            get
            {
                return Model.HasNormFact == 1;
            }
            set
            {
                if (value)
                {
                    Model.HasNormFact = 1;
                }
                else
                {
                    Model.HasNormFact = 0;
                }
            }
        }
    }
}
