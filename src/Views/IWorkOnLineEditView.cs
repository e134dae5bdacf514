/*
 * Declares the editor view for a work-on-line report. It exposes dialog forms for violations,
 * prescriptions, person selection and raid selection, plus commands a view model calls to mask the
 * Grz field, show tooltips, toggle the violations section and add one violation control per
 * violator role.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление "выезд" - редактирование огтчета о выезде
    /// </summary>
    public interface IWorkOnLineEditView : IEditView
    {
        /// <summary>
        /// Paired calls that put the mask on the Grz field and take it away again.
        /// </summary>
        void SetMaskToGrz();
        void DeleteMaskFromGrz();
        /// <summary>
        /// Добавление и редактирование административного нарушения
        /// </summary>
        IExecutableForm<Core.Data.AdministrativeViolation> AdministrativeViolationEditWinForm { get; }
        /// <summary>
        /// Добавление и редактирование административного предписания
        /// </summary>
        IExecutableForm<AdministrativePrescription> AdministrativePrescriptionEditWinForm { get; }
        /// <summary>
        /// Выбор физического лица
        /// </summary>
        IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; }

        /// <summary>
        /// Диалоговое окно выбранного выезда
        /// </summary>
        IExecutableDataForm<WorkOnLineRaidView> WorkOnLineRaidDataWinForm { get; }

        /// <summary>
        /// The control type is passed as a string, so the caller and the view must agree on its
        /// text.
        /// </summary>
        void SetVisibleTooltip(string controlType, string message);
        void ShowViolations();
        void HideViolations();
        void SetPlacemanVisible(bool visible);
        /// <summary>
        /// One Add...Control method exists per violator role (driver, owner, placeman), and the
        /// view model argument defaults to null when omitted.
        /// </summary>
        void AddDriverAdministrativeViolationControl(Core.Data.AdministrativeViolation av, WorkOnLineEditViewModel viewModel = null);
        void AddOwnerAdministrativeViolationControl(Core.Data.AdministrativeViolation av, WorkOnLineEditViewModel viewModel = null);
        void AddPlacemanAdministrativeViolationControl(Core.Data.AdministrativeViolation av, WorkOnLineEditViewModel viewModel = null);
        void HideEventTypeControl(bool isCentrilizedEventType);
        void SetOwnerIndex(int ownerTypeIndex);
    
    }
}
