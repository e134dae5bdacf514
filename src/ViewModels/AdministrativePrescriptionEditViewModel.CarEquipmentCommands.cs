/*
 * Attaches cars and equipment to the prescription's list of violation objects in two ways. The
 * multi-select dialogs (SelectCars, SelectEquipments) return a full list. That list is compared
 * with Model.PrescriptionObjectViolation by Car_Id or Equipment_Id: unselected records are
 * deleted, missing ones are created and violation types are rebuilt. The single-entry dialogs
 * (SelectCarByGRZ, AddEquipment) return one record. It is refused if its id is already present;
 * otherwise it is copied into a new DAO-created record. Every successful path ends by refreshing
 * the object collection and raising PropertyChanged for PrescriptionViolationObjectViewList. New
 * car records get type machinery 1 and new equipment records get type 2.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.AdministrativeViolation;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.AdministrativeViolation.Views;
    using IS.DaldeNia.UI.Common.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;

    /// <summary>
    /// ViewModel для окна предписания об устранении нарушения
    /// </summary>
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
        #region Commands

        /// <summary>
        /// Добавить автомобиль к предписанию
        /// </summary>
        public void SelectCars()
        {
            // The dialog gets the person id, the cars already on the prescription and
            // ExecuteType.Select, and returns the full chosen list.
            this._view.SelectCarViewDataForm.Execute(
                DataFormExecuteType.Select,
                new AfterExecuteActionList<ViolationCarView>(listItem =>
                    {
                        var prescriptionObjectViolationDAO = this.GetDAO<PrescriptionObjectViolationDAO>();
                        var violationTypeDAO = this.GetDAO<ViolationTypeDAO>();
                        var typeMachineryDAO = this.GetDAO<TypeMachineryDAO>();

                        // получим Id Car
                        var removableList = Model.PrescriptionObjectViolation.Where(v => v.Car_Id.HasValue
                            && !(listItem.Select(z => z.Car_Id).ToList().Contains(v.Car_Id.Value))).Select(pov => pov.Car_Id).ToList();
                        // Example: if the prescription holds cars 10 and 11 and the dialog returns
                        // 11 and 12, removableList is [10] and addList is [12]. Car 11 stays, and
                        // only its violation types are rebuilt.
                        var addList = listItem.Where(cv => (!(Model.PrescriptionObjectViolation.Select(z => z.Car_Id).ToList().Contains(cv.Car_Id)))).Select(cv => cv.Car_Id).ToList();

                        // 1. Удаляем машины
                        foreach (var id in removableList)
                        {
                            // из БД
                            prescriptionObjectViolationDAO.DeleteFromLocal(Model.PrescriptionObjectViolation.Where(pov => pov.Car_Id == id).FirstOrDefault());

                            // из локальных
                            Model.PrescriptionObjectViolation.Remove(Model.PrescriptionObjectViolation.Where(pov => pov.Car_Id == id).FirstOrDefault());
                        }

                        // 2. Добавляем автомобили
                        foreach (var car in listItem)
                        {
                            // добавим запись
                            if (addList.Contains(car.Car_Id))
                            {
                                // A new record is created only for cars that are not yet on the
                                // prescription.
                                var carObj = prescriptionObjectViolationDAO.Create();
                                carObj.Car_Id = car.Car_Id;
                                carObj.Name = car.CarName;
                                carObj.Grz = car.IssuedGrz;
                                carObj.TypeMachinery_Id = 1;
                                carObj.TypeMachinery = typeMachineryDAO.GetById(1);
                                // Every newly added car must have Inspectorate_Id set, because
                                // .Value is read directly.
                                carObj.InspectorateName = this.GetDAO<InspectorateDAO>().GetById(car.Inspectorate_Id.Value).Name;
                                carObj.Mark = car.Mark;
                                // When the car has no work number, the record stores the fixed
                                // text "ОТСУТСТВУЕТ" instead of null.
                                carObj.WorkNumber = car.WorkNumber != null ? car.WorkNumber : "ОТСУТСТВУЕТ";

                                // на форму
                                Model.PrescriptionObjectViolation.Add(carObj);
                            }

                            // Обновить типы нарушений
                            Model.PrescriptionObjectViolation.Where(z => z.Car_Id == car.Car_Id).FirstOrDefault().ViolationType.Clear();

                            // After the types are cleared, each type is re-fetched by Id from
                            // ViolationTypeDAO. Every returned car, new or kept, ends up with
                            // exactly the types ticked in the dialog.
                            foreach (ViolationType ViolationType in car.ViolationsType)
                            {
                                Model.PrescriptionObjectViolation.Where(z => z.Car_Id == car.Car_Id).FirstOrDefault().ViolationType.Add(violationTypeDAO.GetById(ViolationType.Id));
                            }
                        }

                        // Null is passed here instead of the current row, unlike the single-record
                        // commands, which pass the new record.
                        RefreshObjectCollection(null);
                        this.OnPropertyChanged(() => this.PrescriptionViolationObjectViewList);
                    }),
                new object[] { this.Model.Person_Id, GetListPrescriptionCar(), ExecuteType.Select },
                true);
        }

        /// <summary>
        /// Добавить оборудование к предписанию
        /// </summary>
        public void SelectEquipments()
        {
            this._view.SelectEquipmentViewDataForm.Execute(
                DataFormExecuteType.Select,
                new AfterExecuteActionList<ViolationEquipmentView>(listItem =>
                    {
                        // The same comparison as for cars, keyed by Equipment_Id. Equipment
                        // records with no Equipment_Id are never put in deleteList.
                        var deleteList = Model.PrescriptionObjectViolation.Where(av => av.Equipment_Id.HasValue
                            && !(listItem.Select(z => z.Equipment_Id).ToList().Contains(av.Equipment_Id.Value))).Select(pov => pov.Equipment_Id).ToList();
                        var addList = listItem.Where(ev => (!(Model.PrescriptionObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(ev.Equipment_Id)))).Select(ev => ev.Equipment_Id).ToList();
                        var prescriptionObjectViolationDAO = this.GetDAO<PrescriptionObjectViolationDAO>();
                        var typeMachineryDAO = this.GetDAO<TypeMachineryDAO>();
                        var violationTypeDAO = this.GetDAO<ViolationTypeDAO>();

                        // 1. Удаляем оборудование
                        foreach (var id in deleteList)
                        {
                            // из БД
                            prescriptionObjectViolationDAO.DeleteFromLocal(Model.PrescriptionObjectViolation.Where(pov => pov.Equipment_Id == id).FirstOrDefault());

                            // из локальных
                            Model.PrescriptionObjectViolation.Remove(Model.PrescriptionObjectViolation.Where(pov => pov.Equipment_Id == id).FirstOrDefault());
                        }

                        // 2. Добавляем оборудование
                        foreach (var equip in listItem)
                        {
                            // добавим запись
                            if (addList.Contains(equip.Equipment_Id))
                            {
                                // New equipment records store FactoryNumber as their WorkNumber,
                                // or the fixed "ОТСУТСТВУЕТ" text when it is null.
                                var equipObj = prescriptionObjectViolationDAO.Create();
                                equipObj.Equipment_Id = equip.Equipment_Id;
                                equipObj.Name = equip.EquipmentName;
                                equipObj.TypeMachinery_Id = 2;
                                equipObj.TypeMachinery = typeMachineryDAO.GetById(2);
                                equipObj.Mark = equip.Mark;
                                equipObj.WorkNumber = equip.FactoryNumber != null ? equip.FactoryNumber : "ОТСУТСТВУЕТ";
                                equipObj.InstallationPosition = equip.InstallationPosition;
                                equipObj.IssuePassportDate = equip.IssuePassportDate;
                                equipObj.PassportNumber = equip.PassportNumber;
                                equipObj.PassportSerie = equip.PassportSerie;
                                // Requires Inspectorate_Id on each newly added equipment item.
                                equipObj.InspectorateName = this.GetDAO<InspectorateDAO>().GetById(equip.Inspectorate_Id.Value).Name;

                                // на форму
                                Model.PrescriptionObjectViolation.Add(equipObj);
                                // Types are added to the new record here, but the clear and refill
                                // below runs for every returned item. The final type set therefore
                                // matches the dialog selection in both cases.
                                foreach (ViolationType ViolationType in equip.ViolationsType)
                                {
                                    Model.PrescriptionObjectViolation.Where(z => z.Equipment_Id == equip.Equipment_Id).FirstOrDefault().ViolationType.Add(violationTypeDAO.GetById(ViolationType.Id));
                                }
                            }

                            // The first record with this Equipment_Id must exist at this point,
                            // either already present or added above.
                            Model.PrescriptionObjectViolation.Where(z => z.Equipment_Id == equip.Equipment_Id).FirstOrDefault().ViolationType.Clear();

                            foreach (ViolationType ViolationType in equip.ViolationsType)
                            {
                                Model.PrescriptionObjectViolation.Where(z => z.Equipment_Id == equip.Equipment_Id).FirstOrDefault().ViolationType.Add(violationTypeDAO.GetById(ViolationType.Id));
                            }
                        }

                        RefreshObjectCollection(null);
                        this.OnPropertyChanged(() => this.PrescriptionViolationObjectViewList);
                    }),
                new object[] { this.Model.Person_Id, GetListPrescriptionEquipments(), ExecuteType.Edit },
                true);
        }

        /// <summary>
        /// Добавить автомобиль к предписанию
        /// </summary>
        public void SelectCarByGRZ()
        {
            // Opens the car search form with no pre-fill actions.
            SelectCarByGRZ(null);
        }
        /// <summary>
        /// The actions list is passed to the search form and can set up its
        /// PrescriptionCarSelectSearchViewModel before it is shown.
        /// </summary>
        public void SelectCarByGRZ(List<Action<PrescriptionCarSelectSearchViewModel>> actions)
        {
            this._view.SelectCarByGrzDataForm.Execute(
                ExecuteType.Select,
                null,
                new AfterExecuteAction<PrescriptionObjectViolation>(item =>
                {
                    var prescriptionObjectViolationDAO = this.GetDAO<PrescriptionObjectViolationDAO>();
                    var violationTypeDAO = this.GetDAO<ViolationTypeDAO>();
                    var typeMachineryDAO = this.GetDAO<TypeMachineryDAO>();

                    var carObj = item;
                    // The returned item is stamped with the prescription id. Its values are then
                    // copied into a fresh record rather than the item being added itself.
                    carObj.AdministrativePrescription_Id = this.Model.Id;

                    // Проверка -- машин
                    if ((carObj.Car_Id.HasValue) && Model.PrescriptionObjectViolation.FirstOrDefault(x => x.Car_Id == carObj.Car_Id) != null)
                        {
                            // Reached only when the returned car has a Car_Id that is already on
                            // the prescription. Cars entered without an id skip this check and are
                            // always added.
                            _view.ShowMessage("Машина уже добавлена в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                    // The new record takes the name, registration plate, owner, mark and
                    // inspectorate from the search result. It takes no passport data.
                    var newCarObj = prescriptionObjectViolationDAO.Create();
                    newCarObj.Car_Id = carObj.Car_Id;
                    newCarObj.Name = carObj.Name;
                    newCarObj.Grz = carObj.Grz;
                    newCarObj.InspectorateName = carObj.InspectorateName;
                    newCarObj.Mark = carObj.Mark;
                    newCarObj.OwnerName = carObj.OwnerName;
                    newCarObj.OwnerAddress = carObj.OwnerAddress;
                    newCarObj.WorkNumber = carObj.WorkNumber != null ? carObj.WorkNumber : "ОТСУТСТВУЕТ";
                    newCarObj.TypeMachinery = typeMachineryDAO.GetById(1);
                    newCarObj.TypeMachinery_Id = 1;

                    // Violation types are re-fetched by Id so the new record holds DAO-loaded
                    // entities.
                    foreach (ViolationType ViolationType in carObj.ViolationType)
                    {
                        newCarObj.ViolationType.Add(violationTypeDAO.GetById(ViolationType.Id));
                    }

                    Model.PrescriptionObjectViolation.Add(newCarObj);
                    // Passing the new record makes it the selected row after the refresh.
                    RefreshObjectCollection(newCarObj);
                    
                    this.OnPropertyChanged(() => this.PrescriptionViolationObjectViewList);
                }),
                this.Model.Person_Id, ExecuteType.Select, actions);
        }

        /// <summary>
        /// Добавить оборудование к предписанию
        /// </summary>
        public void AddEquipment()
        {
            // Opens the equipment form with no pre-fill actions.
            AddEquipment(null);
        }
        public void AddEquipment(List<Action<PrescriptionEquipmentEditViewModel>> actions)
        {            
            this._view.EquipmentEditWinForm.Execute(
                 ExecuteType.Select,
                 null,
                 new AfterExecuteAction<PrescriptionObjectViolation>(item =>
                    {
                        var prescriptionObjectViolationDAO = this.GetDAO<PrescriptionObjectViolationDAO>();
                        var violationTypeDAO = this.GetDAO<ViolationTypeDAO>();
                        var typeMachineryDAO = this.GetDAO<TypeMachineryDAO>();

                        var equipmentObj = item;
                        // The dialog's item is stamped with the prescription id before the
                        // duplicate check. The new record is stamped again below.
                        equipmentObj.AdministrativePrescription_Id = this.Model.Id;

                        // Проверка -- оборудования
                        if (equipmentObj.Equipment_Id.HasValue && Model.PrescriptionObjectViolation.FirstOrDefault(x => x.Equipment_Id == equipmentObj.Equipment_Id) != null)
                        {
                            // Shown only for equipment whose Equipment_Id is already in the list.
                            // Manually entered equipment without an id is always accepted.
                            _view.ShowMessage("Оборудование уже добавлено в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // Unlike the multi-select path, the inspectorate name is copied from the
                        // dialog item here rather than looked up by Inspectorate_Id.
                        var newEquipObj = prescriptionObjectViolationDAO.Create();
                        newEquipObj.Equipment_Id = equipmentObj.Equipment_Id;
                        newEquipObj.Name = equipmentObj.Name;
                        newEquipObj.InspectorateName = equipmentObj.InspectorateName;
                        newEquipObj.Mark = equipmentObj.Mark;
                        newEquipObj.WorkNumber = equipmentObj.WorkNumber != null ? equipmentObj.WorkNumber : "ОТСУТСТВУЕТ";
                        newEquipObj.InstallationPosition = equipmentObj.InstallationPosition;
                        newEquipObj.IssuePassportDate = equipmentObj.IssuePassportDate;
                        newEquipObj.PassportNumber = equipmentObj.PassportNumber;
                        newEquipObj.PassportSerie = equipmentObj.PassportSerie;
                        newEquipObj.IssueYear = equipmentObj.IssueYear;
                        newEquipObj.OwnerName = equipmentObj.OwnerName;
                        newEquipObj.OwnerAddress = equipmentObj.OwnerAddress;
                        newEquipObj.AdministrativePrescription_Id = this.Model.Id;
                        // The TypeMachinery navigation property is set to the entity with id 2.
                        newEquipObj.TypeMachinery = typeMachineryDAO.GetById(2);

                        foreach (ViolationType ViolationType in equipmentObj.ViolationType)
                        {
                            newEquipObj.ViolationType.Add(violationTypeDAO.GetById(ViolationType.Id));
                        }

                        Model.PrescriptionObjectViolation.Add(newEquipObj);
                        // The new equipment becomes the selected row.
                        RefreshObjectCollection(newEquipObj);

                        this.OnPropertyChanged(() => this.PrescriptionViolationObjectViewList);
                    }),
                this.Model.Person_Id,
                ExecuteType.Select,
                actions
                );
        }

        #endregion
    }
}
