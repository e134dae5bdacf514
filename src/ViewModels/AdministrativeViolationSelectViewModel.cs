/*
 * A selection list of administrative violations for the current inspectorate. It loads its data as
 * soon as it is built, offers only delete, edit and show on the toolbar, and reloads records dated
 * from 1900-01-01 up to the moment of each refresh.
 */
using System;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using BarModel = IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class AdministrativeViolationSelectViewModel : AbstractDataViewModel<AdministrativeViolationView, Core.Data.AdministrativeViolation, AdministrativeViolationViewDAO, IDataView<Core.Data.AdministrativeViolation>>
    {
        public AdministrativeViolationSelectViewModel(DataFormExecuteType executeType, IDataView<Core.Data.AdministrativeViolation> view)
            : base(executeType, view)
        {
            // The load runs in the constructor, after base initialisation. HasItems and the
            // collection-refreshed hook are then signalled so that bindings see the loaded state
            // straight away.
            DataCollection.Refresh();
            OnPropertyChanged(() => HasItems);
            OnCollectionRefreshed();
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
           
            var bar = new BarModel();
            Bars.Add(bar);

            bar.Commands.Add(DeleteCommand);
            bar.Commands.Add(EditCommand);
            bar.Commands.Add(ShowCommand);
        }

        protected override void RefreshCollection(AdministrativeViolationView item)
        {
            // The lower bound is fixed and the upper bound is taken at call time, so each refresh
            // asks for a range that ends now. The item is passed on to CollectionHelper.Refresh
            // together with the reloaded list.
            CollectionHelper.Refresh(DataCollection, this.Client.Get(Current.Inspectorate, DateTime.Parse("1900-01-01"), DateTime.Now), item);
        }
    }
}
