/*
 * Edit form for Explanation records. On create, the model's inspectorate is loaded through
 * InspectorateDAO by Current.Inspectorate_Id, the same way ConsiderEditViewModel does it. Edited
 * records keep their stored inspectorate.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
	public class ExplanationEditViewModel : AbstractEditViewModel<Explanation, ExplanationDAO, IEditView>
	{
	    public ExplanationEditViewModel(ExecuteType executeType, Explanation item, IEditView view)
	        : base(executeType, item, view)
	    {
            if (executeType == ExecuteType.Create)
            {
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
            }
	    }
	}

}
