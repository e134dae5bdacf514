using System.Windows;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel
    {
        #region УСМТ

        /// <summary> Сведения о технике представления достаточны для ФГИС УСМТ. </summary>
        private bool IsValidateUSMT()
        {
            var errors = UsmtObjectValidation.GetErrors(Model.PresentmentObjectViolation);
            if (errors == null)
                return true;
            _view.ShowMessage(errors, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            return false;
        }

        #endregion УСМТ

        /// <summary> Обновляет список техники, оставляя выбранной текущую запись. </summary>
        private void RefreshCarCollection()
        {
            RefreshCarCollection(PresentmentCarViewList.CurrentItem as PresentmentObjectViolation);
        }
    }
}
