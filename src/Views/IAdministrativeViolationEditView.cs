using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление "Редактор" Административного правонарушения
    /// </summary>
    public interface IAdministrativeViolationEditView : IEditView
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

        void AddDeleteDesicion(string s);
        void SetButtonAddDeleteDesicionToDelete();
        void SetMaskToGrz();
        void DeleteMaskFromGrz();
        void Set0ToFine();
        void Set0ToKBK();
        void Set0ToArrestDuration();
        void Set0ToWorksDuration();
        void SetVisibleGrzTooltip(bool found, string grz);
        /// <summary>
        /// Лицо -- Физ или юридическое
        /// </summary>
        IExecutableDataForm<PersonView> SelectPersonDataForm { get; }
        /// <summary>
        /// Диалоговое окно редктирования объяснения
        /// </summary>
        IExecutableDataForm<Explanation> ExplanationDataForm { get; }
        /// <summary>
        /// Диалоговое окно редактирования рассмотрения дела
        /// </summary>
        IExecutableDataForm<Consider> ConsiderDataForm { get; }
        /// <summary>
        /// Диалоговое окно редактирования начисления госпошлины
        /// </summary>
        IExecutableForm<GISGMPChargeView> GISGMPChargeEditForm { get; }

        void Set0ToIsConfiscation();

        ITextForm DocumentsForm { get; }
        /// <summary>
        /// Показ окна редактирования представления
        /// </summary>
        IExecutableForm<Presentment> PresentmentEditWinForm { get; }
    }
}
