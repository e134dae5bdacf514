/*
 * Declares the raid editor view. A view model can shrink its height and switch the adding of
 * another inspector on or off.
 */
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    /// <summary>
    /// Представление редактирования выезда
    /// </summary>
    public interface IWorkOnLineRaidEditView : IEditView
    {
        void LessHeight();
        void ActivateAddingOtherInspector();
        void DeactivateAddingOtherInspector();
    }
}
