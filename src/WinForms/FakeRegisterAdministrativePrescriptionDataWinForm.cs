namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма реестра административных предписаний.
    /// </summary>
    public class FakeRegisterAdministrativePrescriptionDataWinForm : AbstractDataWinForm<AdministrativePrescriptionView>
    {
    }
}
