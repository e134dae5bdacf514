/*
 * Lets the user pick one administrative-violation protocol of a given person so it can be linked
 * to a prescription or presentment. The constructor takes the person and the required person-type
 * id from the properties array and loads that person's protocols at once. Select refuses a missing
 * selection, a person-type mismatch or a protocol that already has a link, showing a message in
 * each case; otherwise it raises the finished event with the chosen row.
 */
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class SelectedAdministrativeViolationDataViewModel : AbstractDataViewModel
        <AdministrativeViolationView, Core.Data.AdministrativeViolation, AdministrativeViolationViewDAO,
            IDataView<Core.Data.AdministrativeViolation>>
    {
        /// <summary>
        /// Person whose protocols are listed; when null, RefreshCollection loads nothing.
        /// </summary>
        private PersonView currentPerson;
        /// <summary>
        /// Person-type id that the chosen protocol must match.
        /// </summary>
        private long typePersonId;

        public SelectedAdministrativeViolationDataViewModel(DataFormExecuteType executeType,
            IDataView<Core.Data.AdministrativeViolation> view, object[] properties)
            : base(executeType, view)
        {
            // The array must hold a PersonView at index 0 and a boxed long at index 1; unboxing a
            // different numeric type such as int throws InvalidCastException.
            currentPerson = (PersonView)properties[0];
            typePersonId = (long)properties[1];
            RefreshCollection(null);
        }

        protected override void RefreshCollection(AdministrativeViolationView item)
        {
            if (currentPerson != null)
            {
                // Loads by the person's number, so the row list covers every protocol recorded for
                // that number.
                CollectionHelper.Refresh(DataCollection,
                    Client.GetByPersonNumber(currentPerson.Number.Value), item);
            }
        }

        protected override void Select()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // A protocol for a different person type cannot be linked, so selection stops here.
            if (SelectedItem.TypePerson_Id != typePersonId)
            {
                _view.ShowMessage("Типы лица в протоколе и в предписании различаются. " +
                                  "Невозможно осуществить связь.",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Reloads the full entity by id so the link ids are checked against its stored state
            // rather than the list row.
            Core.Data.AdministrativeViolation administrativeViolation =
                GetDAO<AdministrativeViolationDAO>().GetById(SelectedItem.Id);

            if (administrativeViolation.AdministrativePrescription_Id != null
                || administrativeViolation.Presentment_Id != null)
            {
                // When both links are set, only the prescription link is reported.
                if (administrativeViolation.AdministrativePrescription_Id != null)
                {
                    _view.ShowMessage(string.Format("Для выбранного протокола " +
                                                    "уже создана связь с предписанием № {0} от {1}",
                        SelectedItem.PrescriptionNumber, SelectedItem.PrescriptionFormationDate),
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                // Reached only when the presentment link alone is set; the number and date shown
                // come from the list row.
                _view.ShowMessage(string.Format("Для выбранного протокола " +
                                                "уже создана связь с представлением № {0} от {1}",
                    SelectedItem.PresentmentNumber, SelectedItem.PresentmentFormationDate), MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return;
            }
            // Reached only for a selected, type-matching protocol with neither link set.
            RaiseExecutionFinishedEvent(SelectedItem);
        }
    }
}
