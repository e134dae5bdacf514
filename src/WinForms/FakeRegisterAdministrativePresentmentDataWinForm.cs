namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// The fake register administrative presentment data WinForm.
    /// </summary>
    public class FakeRegisterAdministrativePresentmentDataWinForm : AbstractDataWinForm<PresentmentView>
    {
    }
}
