namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class FakeAdministrativeAdmonishmentEditWinForm : IS.DaldeNia.UI.Common.WinForms.AbstractEditWinForm<IS.DaldeNia.Core.Data.AdministrativeAdmonishment>
    {
    }
}
