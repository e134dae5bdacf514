using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    /// <summary>
    /// Dummy-компонент данных (часть редактора), представляет форму данных "Предписания"
    /// </summary>
    public class FakeAdministrativePrescriptionDataWinControl : AbstractDataWinControl<Core.Data.AdministrativePrescriptionView>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public FakeAdministrativePrescriptionDataWinControl()
            : base()
        {
        }
    }
}
