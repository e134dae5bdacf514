using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Collections.Generic;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление выбора Атракциона
    /// </summary>
    public interface ISelectViolationAttractionDataView : IDataView<ViolationAttractionView>, IView
    {
        /// <summary>
        /// Лицо -- ФЛ (при выборе Владельца ТС)
        /// </summary>
        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }
        /// <summary>
        /// Лицо -- ЮЛ (при выборе Владельца ТС)
        /// </summary>
        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }
        /// <summary>
        /// Информация о ТС, найденном на устройстве видеофиксации
        /// </summary>
        IExecutableForm<AttractionView> AttractionInfo { get; }

        List<ViolationAttractionView> VisibleRows { get; }

        void UpdateDataTable();
    }
}
