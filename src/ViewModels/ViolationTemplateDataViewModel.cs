/*
 * Binds violation templates and their DAO to the generic data-form base class, which supplies all
 * of the form's behaviour; the constructor only forwards the execute type and view.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class ViolationTemplateDataViewModel : AbstractDataViewModel<ViolationTemplate, ViolationTemplateDAO, IDataView<ViolationTemplate>>
    {
        public ViolationTemplateDataViewModel(DataFormExecuteType executeType, IDataView<ViolationTemplate> view)
            : base(executeType, view)
        {
        }
    }
}
