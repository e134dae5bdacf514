/*
 * Lists the administrative admonishments of one person. The constructor keeps the view and the
 * person, loads the collection and builds the toolbar. Each refresh reloads the rows by that
 * person's number.
 */
using System.Diagnostics;
using System.Windows;
using System.Linq.Expressions;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.UI.AdministrativeViolation.WinControls;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.DAL. Common;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class AdministrativeAdmonishmentDataViewModel : AbstractOperationDataViewModel<AdministrativeAdmonishmentView, AdministrativeAdmonishment, AdministrativeAdmonishmentViewDAO, IAdministrativeAdmonishmentDataView>
    {
        private PersonView _currentPerson;

        private IAdministrativeAdmonishmentDataView _view;

        #region constructors

        public AdministrativeAdmonishmentDataViewModel(IAdministrativeAdmonishmentDataView view, PersonView currentPerson) : base(view, currentPerson)
        {
            this._view = view;
            this._currentPerson = currentPerson;
            RefreshCollection();
            CreateToolBar();
        }

        #endregion constructors

        protected override void RefreshCollection(AdministrativeAdmonishmentView item)
        {
            // With no current person, the collection is left as it was. Otherwise the person's
            // Number must have a value, which Trace.Assert checks before .Value is read. The rows
            // from GetByPersonNumber go to DataCollection.Refresh together with item.
            if (_currentPerson != null)
            {
                Trace.Assert(_currentPerson.Number.HasValue);
                DataCollection.Refresh(Client.GetByPersonNumber(_currentPerson.Number.Value), item);
            }
        }
    }
}
