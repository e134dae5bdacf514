using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление выбора машины в представлении
    /// </summary>
    public interface IPresentmentSelectSearchCarEditView : IEditView 
    {
        void SetVisibleGrzTooltip(bool found, string grz);
        void SetMaskToGrz();
        void DeleteMaskFromGrz();

        /// <summary>
        /// [ObjectID] Выбор лица
        /// </summary>
        IExecutableDataForm<PersonView> SelectPersonDataForm { get; }
    }
}
