namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// The fake selected administrative violation data WinForm.
    /// </summary>
    public class FakeSelectedAdministrativeViolationDataWinForm : AbstractDataWinForm<AdministrativeViolationView>
    {
    }
}
