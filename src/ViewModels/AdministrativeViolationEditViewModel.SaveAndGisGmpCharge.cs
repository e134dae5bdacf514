/*
 * Saves an administrative violation from the edit screen and keeps its linked GIS GMP charge in
 * step with the decision. Save first adjusts the model and validates it. It then stores
 * autocomplete values, the record and its images. Only after that, and only when region option 118
 * is "1", does it reconcile charges: it creates one through CreateGISGMPCharge, annuls or corrects
 * a single existing charge, or refuses when several exist, and it blocks a changed fine or KBK
 * once a GIS GMP payment and a payment document both exist. When region option 140 is "1", the
 * charge steps answer every question as yes and skip their messages. OpenGISGMPCharge offers the
 * same create-or-open path on demand, and Dispose detaches the model event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;

using IS.DaldeNia.Platform.Common;

using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;


namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativeViolation, AdministrativeViolationDAO, IEditView>
    {
        /// <summary>
        /// Returns true only when the record is stored and every charge check has passed; with exit
        /// true it also raises the finished event. A false result can still come after the record
        /// has been written, because the charge and payment checks run after SaveWithoutPayment.
        /// </summary>
        protected override bool Save(bool exit)

        {
            // For a juridical person the representative and attorney data are cleared, so they are
            // never stored with such a record.
            if (IsJuridicalPerson)
            {
                Model.LegalRepresentative = null; 
                Model.LegalAttorneyInfo = null;
            }

            // The operation date is always overwritten with the protocol creation time;
            // CreateGISGMPCharge later uses OperationDate as the bill date.
            Model.OperationDate = Model.ProtocolCreatingDatetime;

            // An empty or whitespace violation text is replaced by a fixed placeholder, so the
            // stored field is never blank.
            if (string.IsNullOrWhiteSpace(Model.Violation))
            {
                Model.Violation = "ОТСУТСТВУЕТ";
            }

            // When TypeMachinery is 2, any entered GrzNumber is dropped before saving.
            if (Model.TypeMachinery == 2)
            {
                Model.GrzNumber = null;
            }

            if (Model?.AdministrationViolationDecision != null)
            {
                // The employer transfer date is kept only while IsMovedToEmployerSafe is true.
                if (!Model.AdministrationViolationDecision.IsMovedToEmployerSafe)
                {
                    Model.AdministrationViolationDecision.EmployerTransferDate = null;
                }
            }

            try
            {
                // A failed validation returns before anything is written; the finally block still
                // restores the cursor.
                if (!IsValidate())
                {
                    return false;
                }
                
                // FillAutocomplete runs before the save and also clears FineSum when the
                // punishment type id is not 3, so the cleared fine is what gets stored and
                // compared below.
                Clear0PaidActions();
                FillAutocomplete();

                string publicKey = string.Empty;
                // The third argument is true when the screen edits an existing record. Model.Id is
                // read right after this call as the owner id for images and charges.
                Client.SaveWithoutPayment(Model, Current.Inspector_Id, _executeType == ExecuteType.Update, ref publicKey, PersonNumber);

                // Protocol images are keyed by the record id. Decision images are keyed by the
                // decision id and are saved only when a decision exists.
                ImageControlProtocol.CurrentObjectId = Model.Id;
                ImageControlProtocol.SaveImages();
                if (Model.AdministrationViolationDecision != null)
                {
                    ImageControlDecision.CurrentObjectId = Model.AdministrationViolationDecision.Id;
                    ImageControlDecision.SaveImages();
                    ImageControlJudgesDecisionBanRegistration.CurrentObjectId = Model.AdministrationViolationDecision.Id;
                    ImageControlJudgesDecisionBanRegistration.SaveImages();
                    ImageControlDecisionOfArestThings.CurrentObjectId = Model.AdministrationViolationDecision.Id;
                    ImageControlDecisionOfArestThings.SaveImages();
                    ImageControlDecisionOfAbolitionBanRegistration.CurrentObjectId = Model.AdministrationViolationDecision.Id;
                    ImageControlDecisionOfAbolitionBanRegistration.SaveImages();
                }
                

                // The charge button is disabled after a save, and the property change makes the
                // bound view refresh it.
                _isEnabledCharge = false;
                OnPropertyChanged(() => IsEnabledCharge);

                // One unit of work serves every DAO in the reconciliation below and is disposed
                // when the block ends.
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    // Unless option 118 is exactly "1", the whole charge and payment
                    // reconciliation is skipped and control goes straight to the presentment step.
                    if (new DAL.Common.RegionOptionDAO(unitOfWork).Get(118L).ValueData == "1")
                    {
                        bool autoSendGISGMPCharge = new DAL.Common.RegionOptionDAO(unitOfWork).Get(140L).ValueData == "1";

                        GISGMPChargeViewDAO gisGMPChargeViewDAO = new GISGMPChargeViewDAO(unitOfWork);
                        // Charges are loaded once; the payment check further down reuses this
                        // list, so it reflects the state before any deletion or correction made
                        // here.
                        List<GISGMPChargeView> gisGMPCharges = gisGMPChargeViewDAO.GetAllByOperationId(Model.Id, false, false).ToList();

                        // With no charge yet, one is created. Called with showExceptions false,
                        // CreateGISGMPCharge returns true when there is no decision or the type id
                        // is not 3, so the save goes on. It returns false for a missing or
                        // non-positive fine or a decision abolished in the past, and the save then
                        // stops here.
                        if (gisGMPCharges.Count == 0)
                        {
                            if (autoSendGISGMPCharge)
                            {
                                // The wait cursor is set only in automatic mode, where no prompt
                                // interrupts the work; an early return still reaches the finally
                                // block that resets it.
                                _view.SetWaitCursor();
                            }

                            if (!CreateGISGMPCharge(false, autoSendGISGMPCharge))
                            {
                                return false;
                            }
                            
                            if (autoSendGISGMPCharge)
                            {
                                _view.SetDefaultCursor();
                            }
                        }                        
                        else if (gisGMPCharges.Count == 1)
                        {
                            GISGMPChargeView gisGMPCharge = gisGMPCharges.FirstOrDefault();

                            bool IsDelete = false;
                            bool IsCorrecton = false;

                            // The conditions are tested in order and only the first match applies.
                            // Example: type id 3, fine 700, no abolition, charge money 500 falls
                            // through to the last branch and asks for a correction to 700. Without
                            // a decision, the deletion path is offered.
                            if (Model.AdministrationViolationDecision == null)
                            {
                                if (autoSendGISGMPCharge || _view.ShowMessage("Постановление было удалено. Вы хотите аннулировать связанное с постановлением начисление?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    IsDelete = true;
                                }
                            }
                            else if (Model.AdministrationViolationDecision.PunishmentType?.Id != 3L)
                            {
                                if (autoSendGISGMPCharge ||
                                    _view.ShowMessage(
                                        "Изменился тип наказания по постановлению. Вы хотите аннулировать связанное с постановлением начисление?",
                                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    IsDelete = true;
                                }
                            }
                            else if (Model.AdministrationViolationDecision.FineSum == 0M ||
                                     Model.AdministrationViolationDecision.FineSum == null)
                            {
                                if (autoSendGISGMPCharge ||
                                    _view.ShowMessage(
                                        "Сумма штрафа была обнулена. Вы хотите аннулировать свзанное с постановлением начисление?",
                                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    IsDelete = true;
                                }
                            }
                            else if ((Model.AdministrationViolationDecision.PunishmentAbolitionReason != null && Model.AdministrationViolationDecision.PunishmentAbolitionReason.Id != PunishmentAbolitionReasonConsts.NotCanceled) || Model.AdministrationViolationDecision.AbolitionDate != null)
                            {
                                if (autoSendGISGMPCharge ||
                                    _view.ShowMessage(
                                        "Произведена отмена решения. Вы хотите аннулировать связанное с постановлением начисление?",
                                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    IsDelete = true;
                                }
                            }
                            else if (Model.AdministrationViolationDecision.FineSum != gisGMPCharge.Money)
                            {
                                if (autoSendGISGMPCharge || _view.ShowMessage(
                                        "Суммы штрафа и начисления отличаются друг от друга. Вы хотите произвести корректировку начисления?",
                                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    IsCorrecton = true;
                                }
                            }

                            // How a charge is deleted depends on its state: an unsent one is
                            // removed locally, an annulled and sent one is left alone, and any
                            // other one goes through the charge form.
                            if (IsDelete)
                            {
                                // An unsent charge is deleted outright and committed, so nothing
                                // has to be annulled in GIS GMP.
                                if (!gisGMPCharge.IsSended)
                                {
                                    if (autoSendGISGMPCharge || _view.ShowMessage("Начисление еще не отправлено в ГИС ГМП. Вы хотите удалить начисление?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                    {
                                        var dao = new GISGMPChargeDAO(unitOfWork);
                                        dao.DeleteAndCommit(dao.GetById(gisGMPCharge.Id));
                                    }
                                }
                                else if (gisGMPCharge.ChangeStatus == "3" && gisGMPCharge.IsSended)
                                {
                                    // A sent charge whose ChangeStatus is "3" is treated as
                                    // already annulled, so only an information message is shown in
                                    // manual mode.
                                    if (!autoSendGISGMPCharge)
                                    {
                                        _view.ShowMessage("Начисление уже аннулировано", MessageBoxButton.OK,
                                            MessageBoxImage.Information);
                                    }
                                }
                                else
                                {
                                    if (autoSendGISGMPCharge)
                                    {
                                        _view.SetWaitCursor();
                                    }

                                    // A sent, still active charge opens in the charge form in
                                    // update mode with the true flag and the automatic flag; the
                                    // form carries out the rest.
                                    _view.GISGMPChargeEditForm.Execute(ExecuteType.Update, gisGMPCharge, null, true, autoSendGISGMPCharge);

                                    if (autoSendGISGMPCharge)
                                    {
                                        _view.SetDefaultCursor();
                                    }
                                }
                            }

                            // The correction passes the decision's new FineSum to the charge form.
                            // It is refused when the charge is already annulled and sent.
                            if (IsCorrecton)
                            {
                                if (gisGMPCharge.ChangeStatus == "3" && gisGMPCharge.IsSended)
                                {
                                    if (!autoSendGISGMPCharge)
                                    {
                                        _view.ShowMessage("Нельзя произвести корректировку, т. к. начисление уже аннулировано и отправлено.", MessageBoxButton.OK,
                                            MessageBoxImage.Information);
                                    }
                                }
                                else
                                {
                                    if (autoSendGISGMPCharge)
                                    {
                                        _view.SetWaitCursor();
                                    }
                                    _view.GISGMPChargeEditForm.Execute(ExecuteType.Update, gisGMPCharge,
                                        null, Model.AdministrationViolationDecision.FineSum, autoSendGISGMPCharge);
                                    if (autoSendGISGMPCharge)
                                    {
                                        _view.SetDefaultCursor();
                                    }
                                }    
                            }
                        }
                        else
                        {
                            // With more than one charge, nothing is created or changed; manual
                            // mode gets a warning, and the save still goes on to the payment check
                            // and the presentment step.
                            if (!autoSendGISGMPCharge)
                            {
                                _view.ShowMessage("Найдено несколько начислений ГИС ГМП по постановлению. Невозможно выполнить корректировку или создание начисления.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }

                        // Once a single charge has been paid in GIS GMP and an expert payment
                        // document exists, neither the fine nor the KBK may differ from that
                        // payment.
                        if (gisGMPCharges.Count == 1)
                        {
                            // Payments are found by the supplier bill id of the one charge read
                            // earlier.
                            List<GISGMPPayment> payments = new GISGMPPaymentDAO(unitOfWork).GetPaymentsBySupplierBillId(gisGMPCharges[0].BillSupplierBillID); 

                            if (payments.Count == 1)
                            {
                                // The lock applies only when there is exactly one GIS GMP payment
                                // and at least one payment document on this operation.
                                if (new PaymentDocumentDAO(unitOfWork).GetOnOperation(Model.Id).Count > 0)
                                {
                                    // Example: payment 500 and fine changed to 700 makes Save
                                    // return false. A missing decision compares null with the
                                    // payment sum, and that also fails.
                                    if (payments[0].Money != Model.AdministrationViolationDecision?.FineSum)
                                    {
                                        if (!autoSendGISGMPCharge)
                                        {
                                            _view.ShowMessage("Нельзя изменить сумму штрафа, т. к. уже есть оплата в ГИС ГМП и есть платеж эксперта. Удалите платеж эксперта, если хотите изменить сумму", MessageBoxButton.OK, MessageBoxImage.Error);
                                        }
                                        return false;
                                    }

                                    // The KBK check runs only with exactly one paid action,
                                    // comparing the payment KBK with the KBK that KbkDAO maps to
                                    // that action's type.
                                    if (Model.PaidAction.Count == 1)
                                    {
                                        if (payments[0].KBK != new KbkDAO(unitOfWork).GetByPaidActionType(Model.PaidAction.Single().PaidActionType_Id.Value))
                                        {
                                            if (!autoSendGISGMPCharge)
                                            {
                                                _view.ShowMessage("Нельзя изменить КБК, т. к. уже есть оплата в ГИС ГМП и есть платеж эксперта. Удалите платеж эксперта, если хотите изменить КБК", MessageBoxButton.OK, MessageBoxImage.Error);
                                            }
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        
                    }
                }

                // After a create, and when option 319 is "1", the user is offered a presentment.
                // This question is not skipped in automatic mode. The option is read through
                // GetDAO because the unit of work above has already been disposed.
                if (GetDAO<DAL.Common.RegionOptionDAO>().Get(319L).ValueData == "1" && executeType == ExecuteType.Create)
                {
                    // Only person types 1 and 2 get the presentment offer.
                    if (IDPersonType == 1L || IDPersonType == 2L)
                    {
                        if (_view.ShowMessage("Создать представление?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            _view.PresentmentEditWinForm.Execute(ExecuteType.Create, null, null, Model.Person, null);
                        }

                    }
                }

                if (exit)
                {
                    // The finished event fires only for a save that also closes the form, and only
                    // after every check has passed.
                    RaiseExecutionFinishedEvent(Model);
                }

                return true;
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is caught; it is shown with its full message and the
                // method falls through to return false. Other exceptions propagate after the
                // finally block.
                _view.ShowMessage(string.Format("Невозможно сохранить запись: {0}", ex.GetFullMessage()), MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
            }
            finally
            {
                // Runs on every exit, including the early returns, so a wait cursor set above
                // never stays on.
                _view.SetDefaultCursor();
            }
            
            

            return false;
        }

        

        /// <summary>
        /// Records the text fields just entered as autocomplete values. Both witnesses and the
        /// authorized person feed the same name, surname and middle-name lists.
        /// </summary>
        private void FillAutocomplete()
        {
            var dao = GetDAO<AutoCompleteDAO>();

            // With the client option off, the inspector id is null and the values are stored
            // without an inspector.
            var inspectorId = UI.Common.ClientOptionManager.UseAutoCompleteInspector
                    ? (long?) Platform.DAL.Common.Current.Inspector_Id
                    : null;

            dao.AddValue(inspectorId, ViolationEngine, AutoCompleteTypeConsts.ViolationEngine, true);
            dao.AddValue(inspectorId, Model.WorkplacePosition, AutoCompleteTypeConsts.WorkplacePosition, true);
            dao.AddValue(inspectorId, Model.ProtocolCreatingPlace, AutoCompleteTypeConsts.ProtocolCreatingPlace, true);
            dao.AddValue(inspectorId, Model.Witness1Firstname, AutoCompleteTypeConsts.Name, true);
            dao.AddValue(inspectorId, Model.Witness1Surname, AutoCompleteTypeConsts.Surname, true);
            dao.AddValue(inspectorId, Model.Witness1Middlename, AutoCompleteTypeConsts.Middlename, true);
            dao.AddValue(inspectorId, Model.Witness2Firstname, AutoCompleteTypeConsts.Name, true);
            dao.AddValue(inspectorId, Model.Witness2Surname, AutoCompleteTypeConsts.Surname, true);
            dao.AddValue(inspectorId, Model.Witness2Middlename, AutoCompleteTypeConsts.Middlename, true);
            dao.AddValue(inspectorId, Model.ProtocolCreatingPost, AutoCompleteTypeConsts.ProtocolCreatingPost, true);
            dao.AddValue(inspectorId, Model.ProtocolCreatingName, AutoCompleteTypeConsts.ProtocolCreatingName, true);
            dao.AddValue(inspectorId, Model.AuthorizedFirstname, AutoCompleteTypeConsts.Name, true);
            dao.AddValue(inspectorId, Model.AuthorizedSurename, AutoCompleteTypeConsts.Surname, true);
            dao.AddValue(inspectorId, Model.AuthorizedMiddlename, AutoCompleteTypeConsts.Middlename, true);
            dao.AddValue(inspectorId, Model.AuthorizedPosition, AutoCompleteTypeConsts.AuthorizedPosition, true);
            dao.AddValue(inspectorId, Model.ViolationPlace, AutoCompleteTypeConsts.ViolationPlace, true);
            dao.AddValue(inspectorId, Model.CourtName, AutoCompleteTypeConsts.CourtName, true);

            // Decision fields are recorded only when a decision exists.
            if (Model.AdministrationViolationDecision != null)
            {
                dao.AddValue(inspectorId, Model.AdministrationViolationDecision.ResolutionCreatingPlace, AutoCompleteTypeConsts.DesicionCreatingPlace, true);
                dao.AddValue(inspectorId, Model.AdministrationViolationDecision.ResolutionCreatingPost, AutoCompleteTypeConsts.ResolutionCreatingPost, true);
                dao.AddValue(inspectorId, Model.AdministrationViolationDecision.ResolutionCreatingName, AutoCompleteTypeConsts.ResolutionCreatingName, true);
                dao.AddValue(inspectorId, Model.AdministrationViolationDecision.PersonNameGenitive, AutoCompleteTypeConsts.PersonNameGenitive, true);

                // This also changes the model: the fine is cleared for any punishment type other
                // than id 3, including a null type, before Save stores the record.
                if (Model.AdministrationViolationDecision.PunishmentType?.Id != 3L)
                {
                    Model.AdministrationViolationDecision.FineSum = null;
                }
            }
        }

        /// <summary>
        /// Returns false only for an error. If there is no decision, or the type is not id 3, it
        /// returns false only when showExceptions is true. If the user declines the prompt, or the
        /// form is opened, it returns true.
        /// </summary>
        private bool CreateGISGMPCharge(bool showExceptions, bool autoSend)
        {
            // The result stays true unless an error branch sets it to false, so declining the
            // question also counts as success.
            bool result = true;

            if (Model.AdministrationViolationDecision != null)
            {
                using (new UnitOfWork(false))
                {
                    if (Model.AdministrationViolationDecision.PunishmentType != null)
                    {
                        if (Model.AdministrationViolationDecision.PunishmentType.Id == 3L)
                        {
                            if (autoSend || _view.ShowMessage("Вы хотите сформировать начисление ГИС ГМП на сумму штрафа?",
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                // A null fine and a non-positive fine are both rejected; a fine of
                                // 0 leads to the error branch and a false result.
                                if (Model.AdministrationViolationDecision.FineSum != null &&
                                    Model.AdministrationViolationDecision.FineSum > 0)
                                {
                                    // Creation is blocked only when an abolition reason other than
                                    // NotCanceled is set and AbolitionDate is earlier than now. A
                                    // reason with no date, or with a future date, still lets the
                                    // charge be created.
                                    if (Model.AdministrationViolationDecision.PunishmentAbolitionReason != null &&
                                        Model.AdministrationViolationDecision.PunishmentAbolitionReason.Id !=
                                        PunishmentAbolitionReasonConsts.NotCanceled)
                                    {
                                        if (Model.AdministrationViolationDecision.AbolitionDate != null)
                                        {
                                            if (Model.AdministrationViolationDecision.AbolitionDate.Value.CompareTo(DateTime.Now) < 0)
                                            {
                                                if (!autoSend)
                                                {
                                                    _view.ShowMessage(
                                                        "Ошибка! Нельзя создать начисление ГИС ГМП, т. к. решение было отменено",
                                                        MessageBoxButton.OK, MessageBoxImage.Error);
                                                }

                                                result = false;
                                                
                                                return result;
                                            }
                                        }
                                    }
                                    // The charge is built from the decision. In the purpose text
                                    // the resolution number is padded to six digits, so 42 becomes
                                    // 000042, and the resolution date is written as
                                    // day.month.four-digit year.
                                    GISGMPCharge gisGMPCharge = new GISGMPCharge
                                    {
                                        Person_Id = Model.Person_Id,
                                        Money = Model.AdministrationViolationDecision.FineSum.Value,
                                        KBK = KBKForAdministrateViolation,
                                        OKATO = Model.AdministrationViolationDecision.OkatoCode,
                                        BillBillDate = Model.OperationDate,
                                        BillBillFor =
                                            String.Format("Штраф по постановлению {0} {1:000000} от {2:dd.MM.yyyy}г",
                                                Model.AdministrationViolationDecision.ResolutionSerie,
                                                Model.AdministrationViolationDecision.ResolutionNumber,
                                                Model.AdministrationViolationDecision.ResolutionCreatingDatetime),
                                        Operation_Id = Model.Id
                                    };

	                                // The charge form is opened in create mode with the prepared
	                                // charge; the result is true whatever happens inside the form.
	                                _view.GISGMPChargeEditForm.Execute(ExecuteType.Create, null, null, gisGMPCharge, true, autoSend);

                                    result = true;
                                }
                                else
                                {
                                    if (!autoSend)
                                    {
                                        _view.ShowMessage(
                                            "Ошибка! Для создания начисления ГИС ГМП должна быть указана сумма штрафа, не равная нулю",
                                            MessageBoxButton.OK, MessageBoxImage.Error);
                                    }

                                    result = false;
                                }
                            }
                        }
                        else
                        {
                            // A wrong punishment type is an error only when showExceptions is set;
                            // from Save it passes silently as success.
                            if (showExceptions)
                            {
                                if (!autoSend)
                                {
                                    _view.ShowMessage("Ошибка! Для создания начисления ГИС ГМП должен быть выбран тип наказания \"Штраф\"", MessageBoxButton.OK, MessageBoxImage.Error);
                                }

                                result = false;
                            }
                        }
                    }
                    else
                    {
                        if (showExceptions)
                        {
                            if (!autoSend)
                            {
                                _view.ShowMessage("Ошибка! Для создания начисления ГИС ГМП должен быть выбран тип наказания \"Штраф\"", MessageBoxButton.OK, MessageBoxImage.Error);
                            }

                            result = false;
                        }
                    }
                }
            }
            else
            {
                // A missing decision is likewise reported and counted as a failure only when
                // showExceptions is set.
                if (showExceptions)
                {
                    if (!autoSend)
                    {
                        _view.ShowMessage("Не удалось создать начисление ГИС ГМП! У адм. правонарушения отсутствует постановление", MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                    result = false;
                }
            }

            return result;
        }

        public virtual ICommand OpenGISGMPChargeCommand
        {
            // Each read of the property builds a new RelayCommand bound to OpenGISGMPCharge.
            get { return new RelayCommand(OpenGISGMPCharge); }
        }

        /// <summary>
        /// Opens or creates the charge on demand, gated by the same option 118 as Save, with
        /// messages shown and no automatic sending.
        /// </summary>
        private void OpenGISGMPCharge()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                if (new DAL.Common.RegionOptionDAO(unitOfWork).Get(118L)
                    .ValueData == "1")
                {
                    GISGMPChargeDAO gisGMPChargeDAO = new GISGMPChargeDAO(unitOfWork);

                    // A record that is not yet saved has Id 0 and is treated as having no charges.
                    List<GISGMPCharge> gisGMPCharges = Model.Id != 0L
                        ? gisGMPChargeDAO.GetByOperation(Model.Id)
                        : new List<GISGMPCharge>();

                    if (gisGMPCharges.Count == 0)
                    {
                        // In read mode a charge is never created; otherwise CreateGISGMPCharge
                        // runs with showExceptions true, so every failure is reported.
                        if (ExecuteType == ExecuteType.Read)
                        {
                            _view.ShowMessage("В режиме просмотра нельзя создавать начисления.", MessageBoxButton.OK,
                                MessageBoxImage.Information);
                        }
                        else
                            CreateGISGMPCharge(true, false);
                    }
                    else if (gisGMPCharges.Count == 1)
                    {
                        // The single charge is read again as a GISGMPChargeView by its id, because
                        // the charge form is opened with a view object.
                        var gisGMPCharge =
                            new GISGMPChargeViewDAO(unitOfWork).GetById(gisGMPCharges.FirstOrDefault().Id);


                       // The form opens in the same ExecuteType as this screen.
                       _view.GISGMPChargeEditForm.Execute(ExecuteType, gisGMPCharge, null, null);
                    }
                    else
                    {
                        // Several linked charges are reported as an error and none is opened.
                        _view.ShowMessage("Ошибка! Найдено несколько начислений, связанных с адм. правонарушением!", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    // With option 118 not set to "1", only an error message is shown.
                    _view.ShowMessage("Функция создания начислений ГИС ГМП из адм. практики отключена! Для её включения необходимо активировать соответствующую областную опцию.", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        public virtual ICommand SelectExplanationCommand
        {
            get { return new RelayCommand(SelectExplanation); }
        }

        public virtual ICommand SelectConsiderCommand
        {
            get { return new RelayCommand(SelectConsider); }
        }


        /// <summary>
        /// The handlers are detached before Model is set to null, because afterwards the model and
        /// its decision can no longer be reached. The decision handler is removed only when a
        /// decision is present.
        /// </summary>
        public override void Dispose()
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            if (Model.AdministrationViolationDecision != null)
            {
                Model.AdministrationViolationDecision.PropertyChanged -= AdministrationViolationDecision_PropertyChanged;
            }

            // The view and model references are cleared before the base class is disposed.
            _view = null;
            Model = null;

            base.Dispose();
        }

        
    }
    }
