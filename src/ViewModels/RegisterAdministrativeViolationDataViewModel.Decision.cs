/*
 * Opens the selected violation's decision for editing, and refreshes the register when the form
 * finishes.
 */
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class RegisterAdministrativeViolationDataViewModel
    {
        #region Постановление

        /// <summary> Изменить постановление выбранного правонарушения (протокол только для чтения) </summary>
        private void EditDecision()
        {
            var form = _view.EditForm;
            // Does nothing without a selected row or an available edit form.
            if (SelectedItem == null || form == null) return;
            form.Execute(ExecuteType.UpdateWithValue, ToModel(SelectedItem), item => RefreshCollection(), EditFormProperties);
        }

        #endregion
    }
}
