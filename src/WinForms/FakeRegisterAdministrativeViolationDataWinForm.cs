namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма реестра административных правонарушений.
    /// </summary>
    public class FakeRegisterAdministrativeViolationDataWinForm : AbstractDataWinForm<AdministrativeViolationView>
    {
    }
}
