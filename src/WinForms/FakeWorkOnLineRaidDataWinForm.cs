/*
 * Non-generic list-form base closing AbstractDataWinForm over WorkOnLineRaidView.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    public class FakeWorkOnLineRaidDataWinForm : AbstractDataWinForm<WorkOnLineRaidView>
    {
    }
}
