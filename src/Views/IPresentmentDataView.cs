using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// View для списка представлений
    /// </summary>
    public interface IPresentmentDataView : IOperationDataView<Presentment>, ISaveForm
    {
        /// <summary>
        /// [ObjectID] выбор Административного нарушения
        /// </summary>
        IExecutableDataForm<AdministrativeViolationView> SelectedAdministrativeViolationDataForm { get; }
        /// <summary>
        /// [ObjectID] выбор лица для включения в представление
        /// </summary>
        IExecutableDataForm<PersonView> SelectedPersonDataForm { get; }
    }
}
