namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="EventTypeDataWinForm"/>.
    /// </summary>
    public class FakeEventTypeDataWinForm : AbstractDataWinForm<WorkOnLineRaidEventType>
    {
    }
}
