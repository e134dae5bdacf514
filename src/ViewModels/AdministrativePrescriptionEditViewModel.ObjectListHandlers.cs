/*
 * Keeps the prescription's violating objects, held in Model.PrescriptionObjectViolation, in step
 * with the cars, equipment and attractions the user picks. The two ProcessWorkPlaceViolationList
 * overloads take a whole selection and reconcile it by id. Entries missing from the selection are
 * deleted, new ids get an entity created through the DAO, and every selected entry has its
 * violation types reloaded. AddViolationCar and AddViolationEquipment copy one prepared item into
 * a new entity unless its id is already present. The Filter methods let through only objects the
 * model does not yet hold, and every change ends with RefreshObjectCollection and a
 * PrescriptionViolationObjectViewList notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<global::IS.DaldeNia.Core.Data.AdministrativePrescription, global::IS.DaldeNia.DAL.AdministrativeViolation.AdministrativePrescriptionDAO, global::IS.DaldeNia.UI.Common.ViewModels.IEditView>
    {
        //--------------------
        //Для машин
        private bool FilterCar(ViolationCarView x)
        {
            // True only when no model entry carries this Car_Id, so cars already on the
            // prescription are filtered out.
            return !Model.PrescriptionObjectViolation.Select(z => z.Car_Id).ToList().Contains(x.Car_Id);
        }
        //---------------
        //Для оборудования
        private void ProcessWorkPlaceViolationList(List<ViolationEquipmentView> listItem)
        {
            var prescriptionObjectViolationDAO = GetDAO<PrescriptionObjectViolationDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();
            var violationTypeDAO = GetDAO<ViolationTypeDAO>();
            // Ids to drop are equipment entries in the model whose Equipment_Id is absent from the
            // new selection; car and attraction entries have a null Equipment_Id and are skipped.
            // Example: the model holds 5 and 7 and the selection holds 7 and 9, so this yields
            // [5].
            var itemsDelete =
                Model.PrescriptionObjectViolation.Where(x => x.Equipment_Id != null 
                    && !listItem.Select(z => z.Equipment_Id).ToList().Contains(x.Equipment_Id.Value))
                    .Select(x => x.Equipment_Id).ToList();
            // Ids to create are selected equipment not yet in the model; with the same example
            // this yields [9], and 7 is kept as it stands.
            var itemsAdd = listItem.Where(x => !Model.PrescriptionObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(x.Equipment_Id)).
                Select(x => x.Equipment_Id).ToList();
            foreach (var id in itemsDelete)
            {
                // Each dropped entry goes to the DAO's DeleteFromLocal and is then removed from
                // the model collection, both times found by Equipment_Id.
                prescriptionObjectViolationDAO.DeleteFromLocal(Model.PrescriptionObjectViolation.Where(x => x.Equipment_Id == id).FirstOrDefault());
    			Model.PrescriptionObjectViolation.Remove(Model.PrescriptionObjectViolation.Where(x => x.Equipment_Id == id).FirstOrDefault());
            }
            foreach (ViolationEquipmentView violationEquipmentView in listItem)
            {
                if (itemsAdd.Contains(violationEquipmentView.Equipment_Id))
                {
                    // The entity comes from the DAO's Create and is filled from the view row
                    // before it joins the model.
                    var itemM = prescriptionObjectViolationDAO.Create();
                    itemM.Equipment_Id = violationEquipmentView.Equipment_Id;
                    itemM.Name = violationEquipmentView.EquipmentName;
                    // The id and the loaded TypeMachinery use the same value, so the key and the
                    // related object agree.
                    itemM.TypeMachinery_Id = 2;
                    itemM.TypeMachinery = typeMachineryDAO.GetById(2);
                    itemM.Mark = violationEquipmentView.Mark;
                    // A missing factory number is stored as the fixed text ОТСУТСТВУЕТ, so
                    // WorkNumber is never null on this path.
                    itemM.WorkNumber = violationEquipmentView.FactoryNumber != null ? violationEquipmentView.FactoryNumber : "ОТСУТСТВУЕТ";
                    itemM.InstallationPosition = violationEquipmentView.InstallationPosition;
                    itemM.IssuePassportDate = violationEquipmentView.IssuePassportDate;
                    itemM.PassportNumber = violationEquipmentView.PassportNumber;
                    itemM.PassportSerie = violationEquipmentView.PassportSerie;
                    // Requires an inspectorate with the row's Inspectorate_Id; only its name is
                    // copied onto the entity.
                    itemM.InspectorateName = GetDAO<InspectorateDAO>().GetById((long)violationEquipmentView.Inspectorate_Id).Name;
                    Model.PrescriptionObjectViolation.Add(itemM);
                    foreach (var violationType in violationEquipmentView.ViolationsType)
                    {
                        Model.PrescriptionObjectViolation.FirstOrDefault(z => z.Equipment_Id == violationEquipmentView.Equipment_Id).ViolationType.Add(violationTypeDAO.GetById(violationType.Id));
                    }
                }
                // By now every selected id is in the model, either kept or just added, so this
                // lookup finds an entry. Clearing and reloading makes its violation types match
                // the selection exactly, also for kept entries whose types were edited.
                Model.PrescriptionObjectViolation.FirstOrDefault(z => z.Equipment_Id == violationEquipmentView.Equipment_Id).ViolationType.Clear();
                foreach (var violationType in violationEquipmentView.ViolationsType)
                {
                    Model.PrescriptionObjectViolation.FirstOrDefault(z => z.Equipment_Id == violationEquipmentView.Equipment_Id).ViolationType.Add(violationTypeDAO.GetById(violationType.Id));
                }
            }
            // Runs once after the whole selection is processed, not per item.
            RefreshObjectCollection();
            OnPropertyChanged(() => PrescriptionViolationObjectViewList);
        }

        private bool FilterEquipment(ViolationEquipmentView x)
        {
            // Same rule as FilterCar, applied to Equipment_Id, so equipment already on the
            // prescription is hidden.
            return !Model.PrescriptionObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(x.Equipment_Id);
        }

        //-------------------------
        //По добавлению отдельного объекта
        //Машина
        private void AddViolationCar(PrescriptionObjectViolation item)
        {
            var prescriptionObjectViolationDAO = GetDAO<PrescriptionObjectViolationDAO>();
            var violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();
            var carObj = item;
            // Writes the prescription id onto the caller's item as well, before the duplicate
            // check can return.
            carObj.AdministrativePrescription_Id = Model.Id;
            // The duplicate check runs only when the item has a Car_Id; an item without one is
            // always added.
            if (carObj.Car_Id != null && Model.PrescriptionObjectViolation.FirstOrDefault(x => x.Car_Id == carObj.Car_Id) != null)
            {
                _view.ShowMessage("Машина уже добавлена в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // A new entity is built instead of adding item itself, so the caller's object never
            // enters the model collection.
            var itemM = prescriptionObjectViolationDAO.Create();            
            itemM.Car_Id = carObj.Car_Id;
            itemM.Name = carObj.Name;
            itemM.Grz = carObj.Grz;
            itemM.InspectorateName = carObj.InspectorateName;
            itemM.Mark = carObj.Mark;
            itemM.OwnerName = carObj.OwnerName;
            itemM.OwnerAddress = carObj.OwnerAddress;
            itemM.WorkNumber = carObj.WorkNumber != null ? carObj.WorkNumber : "ОТСУТСТВУЕТ";
            // This path uses type 1 for cars; the equipment paths use 2 and attractions 3.
            itemM.TypeMachinery = typeMachineryDAO.GetById(1);
            itemM.TypeMachinery_Id = 1;
            foreach (var violationType in carObj.ViolationType)
            {
                // Each violation type is fetched again by Id through the DAO rather than reusing
                // the item's instances.
                itemM.ViolationType.Add(violationTypeDAO.GetById(violationType.Id));
            }

            Model.PrescriptionObjectViolation.Add(itemM);
            // Given the new entity, whereas the bulk sync methods call RefreshObjectCollection
            // with no argument.
            RefreshObjectCollection(itemM);
            OnPropertyChanged(() => PrescriptionViolationObjectViewList);
        }
        //Оборудование
        private void AddViolationEquipment(PrescriptionObjectViolation item)
        {
            var prescriptionObjectViolationDAO = GetDAO<PrescriptionObjectViolationDAO>();
            var violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();
            var equipmentObj = item;
            equipmentObj.AdministrativePrescription_Id = Model.Id;
            // As for cars, an item with a null Equipment_Id bypasses the duplicate check.
            if (equipmentObj.Equipment_Id != null && Model.PrescriptionObjectViolation.FirstOrDefault(x => x.Equipment_Id == equipmentObj.Equipment_Id) != null)
            {
                _view.ShowMessage("Оборудование уже добавлено в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            var itemM = prescriptionObjectViolationDAO.Create();
            itemM.Equipment_Id = equipmentObj.Equipment_Id;
            itemM.Name = equipmentObj.Name;
            itemM.InspectorateName = equipmentObj.InspectorateName;
            itemM.Mark = equipmentObj.Mark;
            itemM.WorkNumber = equipmentObj.WorkNumber != null ? equipmentObj.WorkNumber : "ОТСУТСТВУЕТ";
            itemM.InstallationPosition = equipmentObj.InstallationPosition;
            itemM.IssuePassportDate = equipmentObj.IssuePassportDate;
            itemM.PassportNumber = equipmentObj.PassportNumber;
            itemM.PassportSerie = equipmentObj.PassportSerie;
            // Unlike the bulk equipment sync, this path also copies IssueYear and owner details
            // from the item.
            itemM.IssueYear = equipmentObj.IssueYear;
            itemM.OwnerName = equipmentObj.OwnerName;
            itemM.OwnerAddress = equipmentObj.OwnerAddress;
            //Дополнительно
            itemM.AdministrativePrescription_Id = Model.Id;
            // Only the TypeMachinery object is set here; TypeMachinery_Id is not assigned on this
            // path.
            itemM.TypeMachinery = typeMachineryDAO.GetById(2);
            foreach (var violationType in equipmentObj.ViolationType)
            {
                itemM.ViolationType.Add(violationTypeDAO.GetById(violationType.Id));
            }

            Model.PrescriptionObjectViolation.Add(itemM);
            RefreshObjectCollection(itemM);
            OnPropertyChanged(() => PrescriptionViolationObjectViewList);
        }
        //Аттракцион
        private void ProcessWorkPlaceViolationList(List<ViolationAttractionView> listItem)
        {
            var prescriptionObjectViolationDAO = GetDAO<PrescriptionObjectViolationDAO>();
            var violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();
            // Same reconcile pattern as the equipment overload, keyed on Attraction_Id; entries
            // with a null Attraction_Id are never deleted here.
            var itemsDelete =
                Model.PrescriptionObjectViolation.Where(x => x.Attraction_Id != null
                    && !listItem.Select(z => z.Attraction_Id).ToList().Contains(x.Attraction_Id.Value))
                    .Select(x => x.Attraction_Id).ToList();
            var itemsAdd = listItem.Where(x => !Model.PrescriptionObjectViolation.Select(z => z.Attraction_Id).ToList().Contains(x.Attraction_Id)).
                Select(x => x.Attraction_Id).ToList();
            foreach (var id in itemsDelete)
            {
                prescriptionObjectViolationDAO.DeleteFromLocal(Model.PrescriptionObjectViolation.Where(x => x.Attraction_Id == id).FirstOrDefault());
    			Model.PrescriptionObjectViolation.Remove(Model.PrescriptionObjectViolation.Where(x => x.Attraction_Id == id).FirstOrDefault());
            }
            foreach (ViolationAttractionView violationAttractionView in listItem)
            {
                // Only ids missing from the model get a new entity; ids already present keep their
                // existing entity and only have their types reset below.
                if (itemsAdd.Contains(violationAttractionView.Attraction_Id))
                {
                    var itemM = prescriptionObjectViolationDAO.Create();
                    itemM.Attraction_Id = violationAttractionView.Attraction_Id;
                    // Both Name and Mark take AttractionMark.
                    itemM.Name = violationAttractionView.AttractionMark;
                    itemM.Mark = violationAttractionView.AttractionMark;
                    // No ОТСУТСТВУЕТ fallback here, so WorkNumber may stay null for attractions.
                    itemM.WorkNumber = violationAttractionView.WorkNumber;
                    itemM.InstallationPosition = violationAttractionView.InstallationPositionName;
                    itemM.IssuePassportDate = violationAttractionView.PassportIssueDate;
                    itemM.PassportNumber = violationAttractionView.PassportNumber;
                    itemM.PassportSerie = violationAttractionView.PassportSerie;
                    itemM.PotentialBiomechanicalRisk_Id = violationAttractionView.PotentialBiomechanicalRisk_Id;
                    // Inspectorate_Id.Value throws InvalidOperationException when the row has no
                    // inspectorate, aborting the sync partway with earlier deletions already
                    // applied.
                    itemM.InspectorateName = GetDAO<InspectorateDAO>().GetById(violationAttractionView.Inspectorate_Id.Value).Name;
                    itemM.TypeMachinery_Id = 3;
                    itemM.TypeMachinery = typeMachineryDAO.GetById(3);
                    Model.PrescriptionObjectViolation.Add(itemM);
                }
                // New entities get their types only here, and kept ones are reset the same way, so
                // each selected attraction ends with exactly the types of its row.
                Model.PrescriptionObjectViolation.FirstOrDefault(z => z.Attraction_Id == violationAttractionView.Attraction_Id).ViolationType.Clear();
                foreach (var violationType in violationAttractionView.ViolationsType)
                {
                    Model.PrescriptionObjectViolation.FirstOrDefault(z => z.Attraction_Id == violationAttractionView.Attraction_Id).ViolationType.Add(violationTypeDAO.GetById(violationType.Id));
                }
            }
            RefreshObjectCollection();
            OnPropertyChanged(() => PrescriptionViolationObjectViewList);
        }
        private bool FilterAttraction(ViolationAttractionView x)
        {
            // True only when no model entry already carries this Attraction_Id.
            return !Model.PrescriptionObjectViolation.Select(z => z.Attraction_Id).ToList().Contains(x.Attraction_Id);
        }
    }
}
