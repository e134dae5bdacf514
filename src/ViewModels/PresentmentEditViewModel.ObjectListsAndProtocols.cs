/*
 * Builds the checkable view lists for cars, equipment and attractions from the presentment's
 * object records, refreshes the bound collections, and drives creation or editing of
 * administrative violation protocols for the juridical and official violators. Each protocol
 * action first warns that the presentment will be saved, sets SaveBeforeCreateProtocol, saves, and
 * opens the protocol form through _view.AddAdministrativeViolation only on success, passing a
 * callback. Update callbacks detach the existing violation and its decision from _context and call
 * ReloadAndFill(Model). Create callbacks load the new violation by id, set NewProtocol and add it
 * to the model. SelectOfficialPerson hands ADMViolationSelected_UO to the person picker as its
 * callback.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.WorkOnLine;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, IEditView>
    {
        #region List<PresmentnmentObjectView> зависимое св-во для контролов

        /// <summary>
        /// Специальный документ для представления
        /// </summary>
        public SpecialDocumentViewModel PresentmentSpecialDocument
        {
            get { return _presentmentSpecialDocument; }
            set
            {
                // The setter only stores the value and raises no change notification.
                _presentmentSpecialDocument = value;
            }
        }
        
        /// <summary>
        /// Projects only records with a Car_Id into ViolationCarView items marked as checked;
        /// returns null, not an empty list, when the model has no collection.
        /// </summary>
        private List<ViolationCarView> GetListPresentmentCar()
        {
            if (Model.PresentmentObjectViolation != null)
            {
                return Model.PresentmentObjectViolation.Where(x => x.Car_Id != null).Select(p =>
                {
                    // ViolationType is copied with ToList, so the view item owns a separate list
                    // and changes to it reach the entity only when a sync method rebuilds the
                    // types.
                    var item = new ViolationCarView
                    {
                        Id = p.Id,
                        CarName = p.Name,
                        Car_Id = p.Car_Id.Value,
                        IsChecked = true,
                        IssuedGrz = p.Grz,
                        WorkNumber = p.WorkNumber,
                        Mark = p.Mark,
                        ViolationsType = p.ViolationType.ToList()
                    };
                    return item;
                }).ToList();
            }

            return null;
        }

        /// <summary>
        /// Projects only records with an Equipment_Id; WorkNumber becomes FactoryNumber, so the
        /// placeholder stored for a missing number shows in the view.
        /// </summary>
        private List<ViolationEquipmentView> GetListPresentmentEquipments()
        {
            if (Model.PresentmentObjectViolation != null)
            {
                return Model.PresentmentObjectViolation.Where(x=>x.Equipment_Id != null).Select(p =>
                {
                    var item = new ViolationEquipmentView
                    {
                        Id = p.Id,
                        EquipmentName = p.Name,
                        Equipment_Id = p.Equipment_Id.Value,
                        IsChecked = true,
                        FactoryNumber = p.WorkNumber,
                        InstallationPosition = p.InstallationPosition,
                        PassportNumber = p.PassportNumber,
                        PassportSerie = p.PassportSerie,
                        Mark = p.Mark,
                        ViolationsType = p.ViolationType.ToList()
                        
                    };
                    return item;
                }).ToList();
            }

            return null;
        }
       
        /// <summary>
        /// Projects only records with an Attraction_Id; Mark is shown as AttractionMark and
        /// InstallationPosition as InstallationPositionName.
        /// </summary>
        private List<ViolationAttractionView> GetListPresentmentAttractions()
        {
            if (Model.PresentmentObjectViolation != null)
            {
                return Model.PresentmentObjectViolation.Where(x=>x.Attraction_Id != null).Select(p =>
                {
                    var item = new ViolationAttractionView
                    {
                        Id = p.Id,
                        AttractionMark = p.Mark,
                        Attraction_Id = p.Attraction_Id.Value,
                        IsChecked = true,
                        WorkNumber = p.WorkNumber,
                        RegistrationNumber = p.RegistrationNumber,
                        InstallationPositionName = p.InstallationPosition,
                        PotentialBiomechanicalRisk_Id = p.PotentialBiomechanicalRisk_Id,
                        PassportNumber = p.PassportNumber,
                        PassportSerie = p.PassportSerie,
                        ViolationsType = p.ViolationType.ToList()
                        
                    };
                    return item;
                }).ToList();
            }
            return null;
        }

        /// <summary>
        /// Passes a snapshot of all object records, not only cars, together with the changed item;
        /// does nothing while Model is null.
        /// </summary>
        private void RefreshCarCollection(PresentmentObjectViolation item)
        {
            if (Model != null)
            {
                CollectionHelper.Refresh(PresentmentCarViewList, Model.PresentmentObjectViolation.ToList(), item);
            }
        }

        /// <summary>
        /// Same as RefreshCarCollection but for the equipment view list.
        /// </summary>
        private void RefreshEquipmentCollection(PresentmentObjectViolation item)
        {
            if (Model != null)
            {
                CollectionHelper.Refresh(PresentmentEquipmentViewList, Model.PresentmentObjectViolation.ToList(), item);
            }
        }

        /// <summary>
        /// Same as RefreshCarCollection but for the attraction view list.
        /// </summary>
        private void RefreshAttractionCollection(PresentmentObjectViolation item)
        {
            if (Model != null)
            {
                CollectionHelper.Refresh(PresentmentAttractionViewList, Model.PresentmentObjectViolation.ToList(), item);
            }
        }
        #endregion

        /// <summary>
        /// Opens the person picker in Select mode for official persons; the chosen person arrives
        /// in ADMViolationSelected_UO, which sets the official on the model.
        /// </summary>
        public void SelectOfficialPerson()
        {
            _view.SelectedPersonDataWinForm.Execute(
                     DataFormExecuteType.Select,
                     ADMViolationSelected_UO, WorkOnLinePersonTypeEnum.OfficialPerson);
        }

        /// <summary>
        /// protocolFlag true gives the wording for editing a protocol and false the wording for
        /// creating one; either way it warns that the presentment is saved first.
        /// </summary>
        private void ShowMessage(bool protocolFlag)
        {
            var verb = protocolFlag ? "редактированием" : "созданием";
            _view.ShowMessage(
                    "Перед " + verb + " протокола об административном правонарушении представление будет сохранено.",
                    "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        }

        public void AddAdministrationViolationToJuridical()
        {
                // A violation whose person type is in IDPersonTypes means a protocol already
                // exists, so the form opens in Update mode; otherwise it opens in Create mode.
                if (Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault() != null)
                {
                    ShowMessage(true);
                    // The flag is raised before Save(false) and set back to false when the save
                    // fails, so a failed save leaves it cleared.
                    SaveBeforeCreateProtocol = true;
                    if (Save(false))
                    {
                        // The existing violation, the current person cast to PersonView and
                        // IDPersonType are handed to the form.
                        _view.AddAdministrativeViolation.Execute(ExecuteType.Update,
                        Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault(),
                        delegate(Core.Data.AdministrativeViolation item)
                        {
                            // Открытие формы сохранения данных прерывает жизненных цикл контекста,
                            // из-за чего выполнение следующего шага вызывает обвал программы
                            if (Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault().
                                AdministrationViolationDecision != null)
                                _context.Detach(Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault().
                                    AdministrationViolationDecision);
                            // The decision is detached before the violation itself, and
                            // ReloadAndFill(Model) is called only after both detaches.
                            _context.Detach(Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault());
                            ReloadAndFill(Model);

                            // The created flag is set before the protocol and button properties
                            // are re-notified, so bindings read the new state.
                            IsProtocolToJuridicalCreated = true;
                            OnPropertyChanged(() => ProtocolForJuridical);
                            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
                        }, (PersonView)_currentPerson, IDPersonType);
                    }
                    else
                    {
                        SaveBeforeCreateProtocol = false;
                    }
                }
                else
                {
                    ShowMessage(false);
                    SaveBeforeCreateProtocol = true;
                    if (Save(false))
                    {
                        _view.AddAdministrativeViolation.Execute(ExecuteType.Create, null, delegate(Core.Data.AdministrativeViolation item) 
                        { 
                            // The returned item is used only for its Id; the violation is loaded
                            // again through AdministrativeViolationDAO, so the model holds the
                            // DAO's instance, and NewProtocol is set to true on it.
                            var admViolation = GetDAO<AdministrativeViolationDAO>().GetById(item.Id);
                            admViolation.NewProtocol = true;
                            Model.AdministrativeViolation.Add(admViolation);

                            IsProtocolToJuridicalCreated = true;
                            OnPropertyChanged(() => ProtocolForJuridical);
                            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
                        }, (PersonView)_currentPerson, IDPersonType);
                    }
                    else
                    {
                        SaveBeforeCreateProtocol = false;
                    }
                } 
        }

        public void AddAdministrationViolationToOfficial()
        {
                // The official variant finds its protocol by the OfficialPerson person type
                // constant rather than by IDPersonTypes.
                if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault() != null)
                {
                    ShowMessage(true);
                    SaveBeforeCreateProtocol = true;
                    if (Save(false))
                    {
                        // The literal 1L is passed as the person type argument to the form.
                        _view.AddAdministrativeViolation.Execute(ExecuteType.Update,
                        Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault(),
                        delegate(Core.Data.AdministrativeViolation item)
                        {
                            // Открытие формы сохранения данных прерывает жизненных цикл контекста,
                            // из-за чего выполнение следующего шага вызывает обвал программы
                            if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault().
                                AdministrationViolationDecision != null)
                                _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault().
                                    AdministrationViolationDecision);
                            _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault());
                            ReloadAndFill(Model);

                            IsProtocolToOfficialCreated = true;
                            OnPropertyChanged(() => ProtocolForOfficial);
                            OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
                        }, (PersonView)_currentPerson, 1L);

                       
                    }
                    else
                    {
                        SaveBeforeCreateProtocol = false;
                    }
                }
                else
                {
                    ShowMessage(false);
                    SaveBeforeCreateProtocol = true;
                    if (Save(false))
                    {
                        // Creating needs an official chosen via SelectOfficialPerson; when none is
                        // set, only a message is shown, after the presentment has already been
                        // saved.
                        var person = Model.OfficialPerson;
                        if(Model.OfficialPerson_Id != null)
                        _view.AddAdministrativeViolation.Execute(ExecuteType.Create, null, delegate(Core.Data.AdministrativeViolation item)
                        {
                            // Same reload-by-id pattern as the juridical create callback, setting
                            // the official created flag.
                            var admViolation = GetDAO<AdministrativeViolationDAO>().GetById(item.Id);
                            admViolation.NewProtocol = true;
                            Model.AdministrativeViolation.Add(admViolation);
                            IsProtocolToOfficialCreated = true;
                            OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
                        }, person, 1L, null, null, Model.OfficialPersonPosition);
                        else
                        {
                            // Reached when OfficialPerson_Id is null, so the protocol form is not
                            // opened.
                            _view.ShowMessage("Выберите должностное лицо", System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Exclamation);
                        }
                    }
                    else
                    {
                        SaveBeforeCreateProtocol = false;
                    }
            }
        }
    }
}
