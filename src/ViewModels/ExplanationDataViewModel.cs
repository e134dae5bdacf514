/*
 * List form for Explanation records with no custom code; everything comes from
 * AbstractDataViewModel working with ExplanationDAO.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
	public class ExplanationDataViewModel : AbstractDataViewModel<Explanation, ExplanationDAO, IDataView<Explanation>>
	{
        public ExplanationDataViewModel(DataFormExecuteType executeType, IDataView<Explanation> view)
			: base(executeType, view)
		{
		}
	}

}
