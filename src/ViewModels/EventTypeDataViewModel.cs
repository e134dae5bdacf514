/*
 * Lists raid event types in a data form and builds its single toolbar from a region option read
 * once in the constructor. Add, delete and edit are offered only where Current.IsMain agrees with
 * that option. Show and refresh are always offered.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class EventTypeDataViewModel : AbstractDataViewModel<WorkOnLineRaidEventType, WorkOnLineRaidEventTypeDAO, IDataView<WorkOnLineRaidEventType>>
    {
        private bool centralizedWorkOnLineOption;

        public EventTypeDataViewModel(DataFormExecuteType executeType, IDataView<WorkOnLineRaidEventType> view)
            : base(executeType, view)
        {
            // The flag is true only when the option's ValueData is exactly "1". It must be set
            // before CreateToolBar runs, because the toolbar depends on it.
            centralizedWorkOnLineOption = GetDAO<RegionOptionDAO>().Get(267).ValueData == "1";
            CreateToolBar();
        }

        protected override void CreateToolBar()
        {
            // Bars is cleared first, so each call leaves exactly one bar.
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);

            // Editing commands appear when both values match. Main with the option on, or non-main
            // with it off, gets them. Main with the option off gets only show and refresh.
            if ((Current.IsMain && centralizedWorkOnLineOption)
                || (!Current.IsMain && !centralizedWorkOnLineOption))
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
        }
    }
}
