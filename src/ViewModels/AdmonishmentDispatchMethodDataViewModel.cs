/*
 * Backs the selectable list of admonishment dispatch method records. The constructor keeps the
 * execute type, builds the toolbar and then loads the rows. The toolbar override decides which
 * commands are offered. Add, edit and delete appear only when Current.IsMain is true, while show
 * and refresh are present in every case.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Список методов вручения предупреждений
    /// </summary>
    public class AdmonishmentDispatchMethodDataViewModel : AbstractDataViewModel<AdministrativeAdmonishmentDispatchMethod, AdministrativeAdmonishmentDispatchMethod, AdministrativeAdmonishmentDispatchMethodDAO, IDataView<AdministrativeAdmonishmentDispatchMethod>>
    {
        /// <summary>
        /// Конструктор для вызова окна из справочника
        /// </summary>
        public AdmonishmentDispatchMethodDataViewModel(DataFormExecuteType executeType, IDataView<AdministrativeAdmonishmentDispatchMethod> view, object[] properties)
            : base(executeType, view)
        {
            _executeType = executeType;

            CreateToolBar();
            RefreshCollection();
        }

        protected override void CreateToolBar()
        {
            // Clearing first means a repeated call replaces the toolbar instead of stacking a
            // second bar beside the first, so exactly one bar holds every command.
            Bars.Clear();
            var infobar = new BarModel();
            Bars.Add(infobar);
            if (Current.IsMain)
            {
                infobar.Commands.Add(AddCommand);
                infobar.Commands.Add(EditCommand);
                infobar.Commands.Add(DeleteCommand);
            }

            // Show and refresh are added after the Current.IsMain check, so they always appear and
            // always follow any editing commands in toolbar order.
            infobar.Commands.Add(ShowCommand);
            infobar.Commands.Add(RefreshCommand);
        }
    }
}
