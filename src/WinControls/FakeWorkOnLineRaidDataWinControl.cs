/*
 * Provides a data control for WorkOnLineRaid records that adds nothing to AbstractDataWinControl;
 * its only constructor calls the parameterless base constructor.
 */
using System.Windows;

using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    public class FakeWorkOnLineRaidDataWinControl : AbstractDataWinControl<WorkOnLineRaid>
    {
        public FakeWorkOnLineRaidDataWinControl()
            : base()
        {
        }
    }
}
