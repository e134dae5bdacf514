using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление редактирования представления
    /// </summary>
    public interface IPresentmentEditView : IEditView
    {
        void SetIsShowGroupViolationsCar(bool isshow);
        void SetIsShowGroupViolationsEquipment(bool isshow);

        /// <summary>
        /// [ObjectID] Выбор нарушения транспортного средства
        /// </summary>
        IExecutableDataForm<ViolationCarView> SelectCarViewDataForm { get; }

        /// <summary>
        /// [ObjectID] Находим ТС по Госномеру
        /// </summary>
        IExecutableForm<PresentmentObjectViolation> SelectCarByGrzDataForm { get; }

        /// <summary>
        /// [ObjectID] Добавить Оборудование
        /// Это то, что выбрано из существующего реестра,
        /// а не новое. Новое - SelectEquipmentEditWinForm
        /// </summary>
        IExecutableForm<PresentmentObjectViolation> PresentmentEquipmentEditWinForm { get; }

        /// <summary>
        /// [ObjectID] Выбор нарушения оборудования
        /// </summary>
        IExecutableDataForm<ViolationEquipmentView> SelectEquipmentViewDataForm { get; }

        /// <summary>
        /// [ObjectID] Добавить запись в Админ. Нарушение (на основе представления)
        /// </summary>
        IExecutableForm<Core.Data.AdministrativeViolation> AddAdministrativeViolation { get; }

        /// <summary>
        /// [ObjectID] выбор лица для добоавления
        /// </summary>
        IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; }

        /// <summary>
        /// [ObjectID] Добавить электрофиксированное Административное правонарушение
        /// Новое нарушение - в атракционе (видеофиксации). 
        /// Выбор из существующих - SelectAttractiontViewDataForm
        /// </summary>
        IExecutableForm<PresentmentObjectViolation> AddAttractionDataWinForm { get; }

        /// <summary>
        /// [ObjectID] Выбрать из списка электрофиксированных Админ. Правонарушений
        /// </summary>
        IExecutableDataForm<ViolationAttractionView> SelectAttractiontViewDataForm { get; }
    }
}
