/*
 * List form for Consider records that blocks editing rows belonging to a different inspectorate;
 * all other behaviour comes from the generic data base class.
 */
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
	public class ConsiderDataViewModel : AbstractDataViewModel<Consider, ConsiderDAO, IDataView<Consider>>
	{

		public ConsiderDataViewModel(DataFormExecuteType executeType, IDataView<Consider> view) : base(executeType, view)
		{
		}

        protected override void EditWithCheck()
        {
            // With no row selected, nothing happens.
            if (SelectedItem == null) return;
            // On a mismatch with Current.Inspectorate_Id, only the message is shown and the base
            // edit check is never reached.
            if (SelectedItem.Inspectorate.Id != Current.Inspectorate_Id)
            {
                _view.ShowMessage("Редактирование записей других инспекций запрещено!", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            
            base.EditWithCheck();
        }
	}

}
