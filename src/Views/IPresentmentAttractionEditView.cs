using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление к ElectroPresentmentEditViewModel, найденному на устройстве видеофиксации
    /// </summary>
    public interface IPresentmentAttractionEditView : IEditView 
    {
        /// <summary>
        /// [ObjectID] выбор лица для добоавления
        /// </summary>
        IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; }
    }
}
