using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.GISGMP;
namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, IEditView>
    {
    }
}
