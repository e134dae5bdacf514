using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    /// <summary>
    /// Dummy-компонент данных (часть редактора), представляет форму данных из справочника "Административные нарушения"
    /// </summary>
    public class FakeAdministrativeViolationDataWinControl : AbstractDataWinControl<Core.Data.AdministrativeViolationView>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public FakeAdministrativeViolationDataWinControl()
            : base()
        {
        }
    }
}
