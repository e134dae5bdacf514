using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление Административного предписания
    /// </summary>
    public interface IAdministrativePrescriptionEditView : IEditView
    {
        /// <summary>
        /// Признак "Лицо нарушителя"
        /// 1 - физ. Лицо (либо ИП)
        /// 2 - юридическое лицо
        /// </summary>
        object Person { get; set; }
        /// <summary>
        /// ID типа Лица
        /// </summary>
        long IDPersonType { get; set; }

        IExecutableDataForm<ViolationCarView> SelectCarViewDataForm { get; }
        IExecutableDataForm<ViolationEquipmentView> SelectEquipmentViewDataForm { get; }
        IExecutableForm<PrescriptionObjectViolation> SelectCarByGrzDataForm { get; }
        IExecutableForm<PrescriptionObjectViolation> EquipmentEditWinForm { get; }

        void SetMaskToGrz();

        void DeleteMaskFromGrz();

        void SetVisibilityOldShema(bool isvisible);
        /// <summary>
        /// Выбор юридического лица или ФЛ
        /// </summary>
        IExecutableDataForm<PersonView> SelectPersonDataForm { get; }
        /// <summary>
        /// Ссылка на список составленных (добавленных) Админ. Нарушений
        /// </summary>
        IExecutableForm<Core.Data.AdministrativeViolation> AddAdministrativeViolation { get; }

        /// <summary>
        /// Добавить электрофиксированное Административное правонарушение
        /// </summary>
        IExecutableForm<PrescriptionObjectViolation> AddAttractionDataWinForm { get; }
        /// <summary>
        /// [ObjectID] Выбрать из списка электрофиксированных Админ. Правонарушений
        /// </summary>
        IExecutableDataForm<ViolationAttractionView> SelectAttractiontViewDataForm { get; }
    }
}
