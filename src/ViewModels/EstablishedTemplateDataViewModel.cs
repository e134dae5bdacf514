/*
 * List form for EstablishedTemplate records with no custom logic; all behaviour comes from
 * AbstractDataViewModel working with EstablishedTemplateDAO.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
	public class EstablishedTemplateDataViewModel : AbstractDataViewModel<EstablishedTemplate, EstablishedTemplateDAO, IDataView<EstablishedTemplate>>
	{
        public EstablishedTemplateDataViewModel(DataFormExecuteType executeType, IDataView<EstablishedTemplate> view)
			: base(executeType, view)
		{
		}
	}

}
