/*
 * Helpers for editor fields: one marks a field as required through MdiManager, and one is a
 * Validating handler that checks a numeric range.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common
{
    /// <summary> Проверки значений полей форм и отметка обязательных полей. </summary>
    public static class ControlHelper
    {
        /// <summary> Отмечает поле редактора обязательным (см. MdiManager.SetMandatory). </summary>
        public static void SetMandatory(this BaseEdit edit)
        {
            MdiManager.SetMandatory(edit);
        }

        /// <summary> Обработчик Validating: числовое значение поля должно лежать в диапазоне [min, max]. </summary>
        public static void ControlRangeValidationEventHandler(object sender, CancelEventArgs e, decimal min, decimal max)
        {
            var edit = sender as BaseEdit;
            var value = edit != null ? edit.EditValue : (sender as Control)?.Text;
            // Blank values pass here: null, DBNull or whitespace-only text; required-field checks
            // belong to MdiManager.
            if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0))
                return;
            decimal number;
            try
            {
                // Parsing uses the current culture, so with a comma decimal separator the text
                // "2,5" gives 2.5.
                number = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                // Cancelling Validating keeps focus in the field until the value is corrected.
                e.Cancel = true;
                MdiManager.ShowMessage("Введите число.", "Внимание!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            // Both bounds are inclusive: with min 0 and max 100, the value 100 passes and 100.5 is
            // rejected.
            if (number < min || number > max)
            {
                e.Cancel = true;
                MdiManager.ShowMessage(string.Format("Значение должно быть от {0} до {1}.", min, max), "Внимание!",
                                       System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
            }
        }
    }
}
