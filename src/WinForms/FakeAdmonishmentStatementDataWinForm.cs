namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="AdmonishmentStatementDataWinForm"/>.
    /// </summary>
    public class FakeAdmonishmentStatementDataWinForm : AbstractDataWinForm<AdministrativeAdmonishmentStatementTemplate>
    {
    }
}
