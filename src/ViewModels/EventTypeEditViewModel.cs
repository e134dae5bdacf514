/*
 * Edits a single raid event type through the generic edit base, which takes the execute type, item
 * and view; this class adds no behaviour of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;


namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class EventTypeEditViewModel : AbstractEditViewModel<WorkOnLineRaidEventType, WorkOnLineRaidEventTypeDAO, IEditView>
    {
        public EventTypeEditViewModel(ExecuteType executeType, WorkOnLineRaidEventType item, IEditView view)
            : base(executeType, item, view)
        {
        }
    }


}
