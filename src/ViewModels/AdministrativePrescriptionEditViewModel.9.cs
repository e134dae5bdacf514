using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
    }
}
