/*
 * Manages the attractions on a prescription, deletes rows from its list of violation objects,
 * opens official-person selection and creates or edits the protocol for the person type in
 * IDPersonType. SelectAttractions makes Model.PrescriptionObjectViolation match the list chosen in
 * a multi-select dialog, comparing records by Attraction_Id. AddAttraction instead takes one
 * record from an edit dialog and refuses an attraction already present. Both end by refreshing the
 * object list and raising PropertyChanged for PrescriptionViolationObjectViewList so the grid
 * rebinds. AddAdministrationViolationToJuridical first saves the prescription with
 * SaveBeforeCreateProtocol set, then opens the protocol form in edit or create mode, and on return
 * sets IsProtocolToJuridicalCreated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{  
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
        public void SelectAttractions()
        {
            // The dialog gets the person id, the attractions already on the prescription and
            // ExecuteType.Edit. The callback receives the whole chosen list, not just the changes,
            // so the code below works out the difference itself.
            _view.SelectAttractiontViewDataForm.Execute(DataFormExecuteType.SelectData,
                delegate(List<ViolationAttractionView> listItem)
                {
                    //Удаляем аттракционы  из деклоре которые не отмечены, но были добавлены
                    //и которых нет в списке аттракционов для выписки представления
                    List<long?> DeleteAttraction =
                        Model.PrescriptionObjectViolation
                        .Where(v => v.Attraction_Id != null && 
                                    !listItem.Select(z => z.Attraction_Id).ToList()
                                    .Contains(v.Attraction_Id.Value))
                        .Select(by => by.Attraction_Id).ToList();

                    // Example: if the prescription holds attractions 5 and 7 and the dialog
                    // returns 7 and 9, DeleteAttraction is [5] and AddAttraction is [9].
                    // Attraction 7 is kept, but its violation types are still rebuilt below.
                    List<long> AddAttraction = listItem
                        .Where(cv => !Model.PrescriptionObjectViolation
                                   .Select(z => z.Attraction_Id).ToList()
                                   .Contains(cv.Attraction_Id)).Select(@if => @if.Attraction_Id).ToList();

                    // Each removed record is dropped both through the DAO's DeleteFromLocal and
                    // from the model collection. The two lookups find the same first record with
                    // that Attraction_Id.
                    foreach (var id in DeleteAttraction)
                    {
                        GetDAO<PrescriptionObjectViolationDAO>().DeleteFromLocal
                            (Model.PrescriptionObjectViolation.Where(@in => @in.Attraction_Id == id).FirstOrDefault());
                        Model.PrescriptionObjectViolation.Remove(Model.PrescriptionObjectViolation.Where(@is => @is.Attraction_Id == id).FirstOrDefault());
                    }

                    foreach (var item in listItem)
                    {
                        // A new record is built only for ids that are not yet on the prescription.
                        // Records that already exist keep their other fields unchanged.
                        if (AddAttraction.Contains(item.Attraction_Id))
                        {
                            PrescriptionObjectViolation Attraction = GetDAO<PrescriptionObjectViolationDAO>().Create();
                            Attraction.Attraction_Id = item.Attraction_Id;
                            Attraction.Name = item.AttractionMark;
                            Attraction.Mark = item.AttractionMark;
                            Attraction.WorkNumber = item.WorkNumber;
                            Attraction.InstallationPosition = item.InstallationPositionName;
                            Attraction.IssuePassportDate = item.PassportIssueDate;
                            Attraction.PassportNumber = item.PassportNumber;
                            Attraction.PassportSerie = item.PassportSerie;
                            Attraction.PotentialBiomechanicalRisk_Id = item.PotentialBiomechanicalRisk_Id;
                            // Every newly added attraction must have Inspectorate_Id set, because
                            // .Value is read without a check.
                            Attraction.InspectorateName = GetDAO<InspectorateDAO>().GetById(item.Inspectorate_Id.Value).Name;
                            // Attraction records get type machinery 3. In the car and equipment
                            // commands, cars get 1 and equipment gets 2.
                            Attraction.TypeMachinery_Id = 3;
                            Attraction.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(3);
                            Model.PrescriptionObjectViolation.Add(Attraction);
                        }
                        // The violation types of every returned attraction, whether new or kept,
                        // are cleared and refilled. This makes them match exactly what was ticked
                        // in the dialog.
                        Model.PrescriptionObjectViolation.Where(z => z.Attraction_Id == item.Attraction_Id)
                          .FirstOrDefault().ViolationType.Clear();
                        foreach (var item1 in item.ViolationsType)
                        {
                            // Each violation type is re-read by Id through ViolationTypeDAO, so
                            // the collection holds entities loaded by the DAO rather than the
                            // dialog's own objects.
                            Model.PrescriptionObjectViolation.Where(z => z.Attraction_Id == item.Attraction_Id)
                               .FirstOrDefault().ViolationType.Add(GetDAO<ViolationTypeDAO>().GetById(item1.Id));
                        }
                    }

                    // The parameterless overload refreshes the list and keeps the current row
                    // selected.
                    RefreshObjectCollection();
                    OnPropertyChanged(() => PrescriptionViolationObjectViewList);

                }, new object[] { Model.Person_Id, GetListPrescriptionAttractions(), ExecuteType.Edit }, true);
            
        }

        /// <summary>
        /// Opens the attraction form with no pre-fill actions.
        /// </summary>
        public void AddAttraction()
        {
            AddAttraction(null);
        }

        /// <summary>
        /// The actions list is passed to the attraction edit dialog and can set up its view model
        /// before it is shown.
        /// </summary>
        public void AddAttraction(List<Action<PrescriptionAttractionEditViewModel>> actions)
        {
            _view.AddAttractionDataWinForm.Execute(ExecuteType.Create, null, 
                delegate(PrescriptionObjectViolation listItem)
                {
                    var PrescriptionObjectViolationDAO = GetDAO<PrescriptionObjectViolationDAO>();
                    var ViolationTypeDAO = GetDAO<ViolationTypeDAO>();
                    var TypeMachineryDAO = GetDAO<TypeMachineryDAO>();
                    var item = listItem;
                    // The dialog's item is stamped with the current prescription id before it is
                    // checked.
                    item.AdministrativePrescription_Id = Model.Id;
                    // The duplicate check runs only when Attraction_Id is set. A manually entered
                    // attraction with no id is always accepted.
                    if (item.Attraction_Id != null && Model.PrescriptionObjectViolation.FirstOrDefault(x => x.Attraction_Id == item.Attraction_Id) != null)
                    {
                        _view.ShowMessage("Аттракцион уже добавлен в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    // A fresh DAO-created record is filled from the dialog's item; the item itself
                    // is never added to the model.
                    PrescriptionObjectViolation Attraction = PrescriptionObjectViolationDAO.Create();
                    Attraction.Attraction_Id = item.Attraction_Id;
                    Attraction.Mark = item.Name;
                    Attraction.Name = item.Mark;
                    Attraction.WorkNumber = item.WorkNumber;
                    Attraction.RegistrationNumber = item.RegistrationNumber;
                    Attraction.IssueYear = item.IssueYear;
                    Attraction.PassportNumber = item.PassportNumber;
                    Attraction.PassportSerie = item.PassportSerie;
                    Attraction.IssuePassportDate = item.IssuePassportDate;
                    Attraction.InstallationPosition = item.InstallationPosition;
                    Attraction.PotentialBiomechanicalRisk_Id = item.PotentialBiomechanicalRisk_Id;
                    Attraction.OwnerName = item.OwnerName;
                    Attraction.OwnerAddress = item.OwnerAddress;
                    Attraction.InspectorateName = item.InspectorateName;

                    Attraction.TypeMachinery = TypeMachineryDAO.GetById(3);
                    Attraction.TypeMachinery_Id = 3;                   
                    foreach (var item1 in item.ViolationType)
                    {
                        // The violation types are re-fetched by Id from the DAO, just as in
                        // SelectAttractions.
                        Attraction.ViolationType.Add(ViolationTypeDAO.GetById(item1.Id));
                    }
                    Model.PrescriptionObjectViolation.Add(Attraction);
                      
                    // Passing the new record makes it the selected row after the refresh.
                    RefreshObjectCollection(Attraction);
                    OnPropertyChanged(() => PrescriptionViolationObjectViewList);

                },
                Model.Person_Id, ExecuteType.Create, actions);
        }

        public void DeleteItem()
        {
            // Does nothing when no row is selected. Otherwise the selected record is removed from
            // the DAO's local store and from the model, and the list is refreshed.
            if (PrescriptionViolationObjectViewList.CurrentItem != null)
            {
                var prescriptionObjectViolation = PrescriptionViolationObjectViewList.CurrentItem as PrescriptionObjectViolation;
                GetDAO<PrescriptionObjectViolationDAO>().DeleteFromLocal(prescriptionObjectViolation);
                Model.PrescriptionObjectViolation.Remove(prescriptionObjectViolation);
                
                RefreshObjectCollection();
            }
        }

        public void SelectOfficialPerson()
        {
            // The person chosen is handled by OnChooseOfficialPersonExecute. The enum value passed
            // in narrows the selection form to permanent work.
            _view.SelectPersonDataForm.Execute(DataFormExecuteType.SelectData, 
                OnChooseOfficialPersonExecute,
                Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeEnum.Постоянный
                );
        }

        public void AddAdministrationViolationToJuridical()
        {
            // Finds the first protocol on the prescription whose person type equals IDPersonType.
            // Whether one exists decides between the edit and create branches.
            var juridicalProtocol = Model.AdministrativeViolation.
                    Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault();
            if (juridicalProtocol != null)
            {
                // The flag is set before Save so that IsValidate skips the "add a protocol" check,
                // since the protocol does not exist yet. Save clears the flag itself after
                // validation passes, so it is reset here only on failure.
                SaveBeforeCreateProtocol = true;
                if (!Save(false))
                {
                    SaveBeforeCreateProtocol = false;
                    return;
                }
                // Edit mode: the existing protocol opens in the protocol form for the person
                // loaded by Person_Id.
                _view.AddAdministrativeViolation.Execute(ExecuteType.Edit,
                   juridicalProtocol,
                delegate(Core.Data.AdministrativeViolation item)
                {
                    // After the form closes, the protocol and its decision, if any, are detached
                    // from _context before ReloadAndFill re-reads the model. The protocol is
                    // looked up again on each access instead of reusing juridicalProtocol.
                    if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault().AdministrationViolationDecision != null)
                        _context.Detach(Model.AdministrativeViolation.
                           Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault()
                           .AdministrationViolationDecision);
                    _context.Detach(Model.AdministrativeViolation.
                        Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault());
                    
                    ReloadAndFill(Model); // Перезагружаем протокол с актуальными данными                                                    
                    IsProtocolToJuridicalCreated = true;
                    OnPropertyChanged(() => ProtocolForJuridical);
                    OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
                }, GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value), IDPersonType
                );
            }
            else
            {
                SaveBeforeCreateProtocol = true;

                // Create mode: the protocol form opens only if the save succeeded. On return, the
                // new protocol is loaded by its Id and added to Model.AdministrativeViolation.
                if (Save(false))
                    _view.AddAdministrativeViolation.Execute(ExecuteType.Create,
                        null,
                    delegate(Core.Data.AdministrativeViolation item)
                    {
                        Model.AdministrativeViolation.Add(GetDAO<AdministrativeViolationDAO>().GetById(item.Id));
                        IsProtocolToJuridicalCreated = true;
                        OnPropertyChanged(() => ProtocolForJuridical);
                        OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
                    }, GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value), IDPersonType
                    );
                else
                    SaveBeforeCreateProtocol = false;
            }
        }
    }
}
