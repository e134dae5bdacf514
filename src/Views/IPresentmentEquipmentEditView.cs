using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление Представления и найденным Приборами фиксации
    /// </summary>
    public interface IPresentmentEquipmentEditView : IEditView 
    {
        /// <summary>
        /// [ObjectID] выбор лица для добоавления
        /// </summary>
        IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; }
    }
}
