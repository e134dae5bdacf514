using System.Collections.Generic;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Диалог выбора машины для добавления в представление
    /// </summary>
    public interface ISelectViolationCarDataView : IDataView<ViolationCarView>
    {
        void UpdateDataTable();
        List<ViolationCarView> VisibleRows { get; }
        /// <summary>
        /// [ObjectID] физическое лицо для просмотра
        /// </summary>
        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }
        /// <summary>
        /// [ObjectID] юридическое лицо для просмотра
        /// </summary>
        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }
    }
}
