/*
 * Edit view model for one USMT information message; the base receives the execute type, record and
 * view unchanged and adds nothing here.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Просмотр запроса в ФГИС УСМТ и ответа на него
    /// </summary>
    public class USMTInformationMessageEditViewModel : AbstractEditViewModel<USMTInformationMessage, USMTInformationMessageDAO, IEditView>
    {
        public USMTInformationMessageEditViewModel(ExecuteType executeType, USMTInformationMessage item, IEditView view)
            : base(executeType, item, view)
        {
        }
    }
}
