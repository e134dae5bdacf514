/*
 * Lists work-on-line raids through the shared register-data base and picks the initial date range
 * from the execute type. In Operdu mode the range runs from the first of January of the current
 * year to now. Otherwise the collection is loaded at once for the current inspectorate, from a
 * fixed earliest date to now, and change notifications are raised. The toolbar offers add, delete,
 * edit and show commands.
 */
using System;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using System.Linq.Expressions;
using IS.DaldeNia.UI.Common.Views;


namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class WorkOnLineRaidDataViewModel : AbstractRegisterDataViewModel<WorkOnLineRaidView, WorkOnLineRaid, WorkOnLineRaidViewDAO, IDataView<WorkOnLineRaid>>
    {
        public WorkOnLineRaidDataViewModel(DataFormExecuteType executeType, IDataView<WorkOnLineRaid> view)
            : base(executeType, view)
        {
            if (executeType == DataFormExecuteType.Operdu)
            {
                StartDate = DateTime.Parse("01.01." + DateTime.Now.Year);
                EndDate = DateTime.Now;
            }
            else
            {
                StartDate = DateTime.Parse("1900-01-01");
                // Loads at construction rather than waiting for a later refresh, so HasItems and
                // the collection-refreshed hook are raised right after.
                CollectionHelper.Refresh(DataCollection, Client.Get(Platform.DAL.Common.Current.Inspectorate, DateTime.Parse("1900-01-01"), DateTime.Now));
                OnPropertyChanged(() => HasItems);
                OnCollectionRefreshed();
            }
        }

        protected override void CreateToolBar()
        {
            // Clears first so that rebuilding does not stack duplicate bars.
            Bars.Clear();

            var leftBar = new BarModel();
            Bars.Add(leftBar);

            leftBar.Commands.Add(AddCommand);
            leftBar.Commands.Add(DeleteCommand);
            leftBar.Commands.Add(EditCommand);
            leftBar.Commands.Add(ShowCommand);
            ChangeToolbarVisibility();
            OnToolbarCreated();
        }

        protected override void Print()
        {
            throw new NotImplementedException();
        }

        protected override PersonOperationPage OperationType
        {
            get { throw new NotImplementedException(); }
        }

    }
}
