/*
 * Command handlers for the list of administrative violations. The add actions open the edit form
 * in create mode for the current person with a fixed person-type id, and the evasion-of-payment
 * action does the same with the selected protocol as parent. The edit actions open the decision or
 * the protocol, and CreateCharge opens the charge form for a selected fine. Every form gets
 * RefreshCollection as its completion callback, so the list reloads after saving.
 */
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeViolationDataViewModel
    {
        #region Добавление правонарушений

        /// <summary> Добавить адм. правонарушение для юридического лица </summary>
        private void AdministrativeViolationJuridical()
        {
            AddAdministrativeViolation(2L, null, false);
        }

        /// <summary> Добавить адм. правонарушение для физического лица </summary>
        private void AdministrativeViolationPhysical()
        {
            AddAdministrativeViolation(3L, null, false);
        }

        /// <summary> Добавить адм. правонарушение для должностного лица </summary>
        private void AdministrativeViolationOfficial()
        {
            AddAdministrativeViolation(1L, null, false);
        }

        /// <summary> Добавить адм. правонарушение для индивидуального предпринимателя </summary>
        private void AdministrativeViolationIndividual()
        {
            AddAdministrativeViolation(4L, null, false);
        }

        /// <summary> Добавить адм. правонарушение по ч.1 ст.20.25 (неуплата штрафа по выбранному постановлению) </summary>
        private void EvasionOfPaymentFine()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Выберите постановление, штраф по которому не уплачен.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The selected row is read again by id, so the decision check uses stored data instead
            // of the list row. A missing record, or one without a decision, stops with a warning.
            var parent = GetDAO<AdministrativeViolationDAO>().GetById(SelectedItem.Id);
            if (parent == null || parent.AdministrationViolationDecision == null)
            {
                _view.ShowMessage("По выбранному правонарушению не вынесено постановление.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The stored protocol's person type is preferred; the list row's value is used only
            // when that one is null.
            AddAdministrativeViolation(parent.TypePerson_Id ?? SelectedItem.TypePerson_Id, parent, true);
        }

        /// <summary> Открыть форму нового протокола для лица из карточки </summary>
        private void AddAdministrativeViolation(long typePersonId, Core.Data.AdministrativeViolation parent, bool isEvasionOfPaymentFine)
        {
            var form = _view.EditForm;
            // Returns silently, with no message, when there is no form or no person is loaded.
            if (form == null || CurrentPerson == null) return;
            form.Execute(ExecuteType.Create, null, item => RefreshCollection(), CurrentPerson, typePersonId, parent, isEvasionOfPaymentFine);
        }

        #endregion

        #region Изменение

        /// <summary> Изменить постановление (протокол только для чтения) </summary>
        private void EditDecision()
        {
            var form = _view.EditForm;
            if (SelectedItem == null || form == null) return;
            // The list row is converted with ToModel and passed together with EditFormProperties;
            // without a selection or a form nothing happens.
            form.Execute(ExecuteType.UpdateWithValue, ToModel(SelectedItem), item => RefreshCollection(), EditFormProperties);
        }

        /// <summary> Изменить протокол </summary>
        private void EditAdministrativeViolation()
        {
            EditWithCheck();
        }

        #endregion

        #region ГИС ГМП

        /// <summary> Создать начисление по штрафу выбранного постановления </summary>
        private void CreateCharge()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Необходимо выбрать штраф, по которому создается начисление.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The punishment type is compared with the exact text, so any other spelling or casing
            // fails. The checks run in order (selection, fine type, existing charge), and the
            // first one that fails shows its warning and stops.
            if (SelectedItem.PunishmentType != "Штраф")
            {
                _view.ShowMessage("Тип наказания не соответствует штрафу.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (SelectedItem.IsExistGISGMPCharge)
            {
                _view.ShowMessage("К данному штрафу уже привязано начисление.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            _view.EditGISGMPCharge.Execute(ExecuteType.Create, null, item => RefreshCollection(), SelectedItem);
        }

        #endregion
    }
}
