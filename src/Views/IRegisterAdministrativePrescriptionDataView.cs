using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Список Административных предписаний
    /// </summary>
    public interface IRegisterAdministrativePrescriptionDataView : IDataView<AdministrativePrescriptionView>
    {
        /// <summary>
        /// Окно редактирования Админ. Предписания
        /// </summary>
        IExecutableForm<AdministrativePrescription> AdministrativePrescriptionEditForm { get; }
    }
}
