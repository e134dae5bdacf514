/*
 * Provides two register list view models, one for presentments and one for admonishments. Each
 * binds its view DAO and view type through the base class, reports an operation page, and prints a
 * register for the StartDate–EndDate range from the rows currently in DataCollection using the
 * client's template type.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    internal partial class RegisterAdministrativePresentmentDataViewModel : AbstractRegisterDataViewModel<PresentmentView,
        Presentment, PresentmentViewDAO, IDataView<Presentment>>
    {
        public RegisterAdministrativePresentmentDataViewModel(IDataView<Presentment> view)
            : base(view)
        {}

        /// <summary>
        /// Operation page this register reports to the base class.
        /// </summary>
        protected override PersonOperationPage OperationType
        {
            get { return PersonOperationPage.AdministrativePresentment; }
        }

        protected override void Print()
        {
            // Prints only the rows already loaded into DataCollection; the two trailing arguments
            // are passed as null.
            AdministrativeViolationReportManager.PrintRegisterAdministrativePresentment(
                StartDate, EndDate, ClientOptionManager.TemplatesType, DataCollection, null, null);
        }
    }

    internal class RegisterAdministrativeAdmonishmentDataViewModel : AbstractRegisterDataViewModel
        <AdministrativeAdmonishmentView, AdministrativeAdmonishment, AdministrativeAdmonishmentViewDAO,
            IDataView<AdministrativeAdmonishment>>
    {
        public RegisterAdministrativeAdmonishmentDataViewModel(IDataView<AdministrativeAdmonishment> view)
            : base(view)
        {}

        protected override PersonOperationPage OperationType
        {
            // Returns the same page value as the presentment register, so both registers report
            // one operation page.
            get { return PersonOperationPage.AdministrativePresentment; }
        }

        protected override void Print()
        {
            // Same print call shape as the presentment register, using the admonishment report.
            AdministrativeViolationReportManager.PrintRegisterAdministrativeAdmonishment(StartDate, EndDate,
                ClientOptionManager.TemplatesType, DataCollection, null, null);
        }
    }
}
