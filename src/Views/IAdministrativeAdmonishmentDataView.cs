using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// View для списка предостережений лица
    /// </summary>
    public interface IAdministrativeAdmonishmentDataView : IOperationDataView<AdministrativeAdmonishment>, ISaveForm
    {
    }
}
