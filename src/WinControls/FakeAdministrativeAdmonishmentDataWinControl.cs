using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    /// <summary>
    /// WinControl для работы (фейк) с данными по административным нарушениям
    /// </summary>
    public class FakeAdministrativeAdmonishmentDataWinControl : AbstractDataWinControl<AdministrativeAdmonishmentView>
    {
    }
}
