namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="AdmonishmentDispatchMethodDataWinForm"/>.
    /// </summary>
    public class FakeAdmonishmentDispatchMethodDataWinForm : AbstractDataWinForm<AdministrativeAdmonishmentDispatchMethod>
    {
    }
}
