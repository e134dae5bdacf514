using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    /// <summary>
    /// Dummy-компонент данных (часть редактора), представляет список представлений лица
    /// </summary>
    public class FakePresentmentDataWinControl : AbstractDataWinControl<PresentmentView>
    {
        public FakePresentmentDataWinControl()
            : base()
        {
        }
    }
}
