using System.Collections.Generic;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление выбора оборудования
    /// </summary>
    public interface ISelectViolationEquipmentDataView : IDataView<ViolationEquipmentView> 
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
        /// Прибор фиксации
        /// </summary>
        IExecutableForm<Core.Data.Equipment> ShowEquipmentEditForm { get; }
        void UpdateDataTable();
        List<ViolationEquipmentView> VisibleRows { get; }
    }
}
