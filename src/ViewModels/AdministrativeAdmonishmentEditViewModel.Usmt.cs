/*
 * Checks whether the admonishment's technical object details pass the USMT validation, and shows
 * the errors in a message box when they do not.
 */
using System.Windows;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeAdmonishmentEditViewModel
    {
        #region УСМТ

        /// <summary> Сведения о технике предостережения достаточны для ФГИС УСМТ. </summary>
        private bool IsValidateUSMT()
        {
            var errors = UsmtObjectValidation.GetErrors(Model.AdmonishmentObjectViolation);
            // Only a null result counts as valid. Any other result, even an empty one, is shown
            // and fails the check.
            if (errors == null)
                return true;
            _view.ShowMessage(errors, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            return false;
        }

        #endregion УСМТ
    }
}
