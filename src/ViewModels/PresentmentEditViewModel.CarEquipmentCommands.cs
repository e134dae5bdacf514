/*
 * Commands of the presentment edit view model that fill Model.PresentmentObjectViolation with cars
 * and equipment, remove single rows, and delete the juridical or official protocol tied to the
 * presentment. The select commands take the full selection from a multi-select dialog and bring
 * the rows of one kind, keyed by Car_Id or Equipment_Id, into line with it: rows no longer
 * selected are removed, new ones are created, and every selected row's violation types are
 * rebuilt. The single-add command copies one dialog result into a new row after a duplicate check.
 * After changing rows, the commands call RefreshCarCollection and raise OnPropertyChanged for the
 * affected list.
 */
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using Equipment = IS.DaldeNia.Core.Data.Equipment;
using TypePerson = IS.DaldeNia.Core.Data.TypePerson;
using ViolationArticle = IS.DaldeNia.Core.Data.ViolationArticle;
using Car = IS.DaldeNia.Core.Data.Car;
using System;
using IS.DaldeNia.DAL.Common;
using Inspectorate = IS.DaldeNia.Platform.Core.Data.Inspectorate;
using TypeMachinery = IS.DaldeNia.Core.Data.TypeMachinery;
using MessageBox = System.Windows.MessageBox;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using Decision = IS.DaldeNia.Platform.Core.Data.Decision;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, IEditView>
    {
        /// <summary>
        /// The callback gets the full car selection; the current cars are passed in from
        /// GetListPresentmentCar. The final true argument is passed to Execute as given.
        /// </summary>
        public void SelectCars()
        {
            _view.SelectCarViewDataForm.Execute(DataFormExecuteType.OpenViewDialog,
                new AfterExecuteActionList<ViolationCarView>(listItem =>
                    {
                        var PresentmentObjectViolationDAO = GetDAO<PresentmentObjectViolationDAO>();
                        var ViolationTypeDAO = GetDAO<ViolationTypeDAO>();
                        var TypeMachineryDAO = GetDAO<TypeMachineryDAO>();
                        // Holds the Car_Id values to remove: rows whose car id is set but is
                        // absent from the selection. Rows without a Car_Id are ignored.
                        var validCarsInPresentment = Model.PresentmentObjectViolation.Where(v => 
                            v.Car_Id.HasValue && !listItem.Select(z => z.Car_Id).ToList().Contains(v.Car_Id.Value))
                            .Select(by => by.Car_Id).ToList();                       

                        // Holds the selected car ids that have no row yet. Example: with rows for
                        // cars 5 and 7 and a selection of 7 and 9, the removal list is [5] and
                        // this list is [9].
                        var allCarInPresentmentAdd = listItem.Where(cv =>  !Model.PresentmentObjectViolation.Select(z => z.Car_Id).ToList().Contains(cv.Car_Id)).Select(@if => @if.Car_Id).ToList();
                        //удаление из коллекции представления
                        foreach (var id in validCarsInPresentment)
                        {
                            // Each removed row leaves both the DAO's local tracking and the model
                            // collection.
                            PresentmentObjectViolationDAO.DeleteFromLocal(
                                Model.PresentmentObjectViolation.Where(@in => @in.Car_Id == id).FirstOrDefault());
                            Model.PresentmentObjectViolation.Remove(Model.PresentmentObjectViolation.Where(@is => @is.Car_Id == id).FirstOrDefault());
                        }

                        foreach (var item in listItem)
                        {
                            if (allCarInPresentmentAdd.Contains(item.Car_Id))
                            {
                                var itemPresentmentObjectViolation = PresentmentObjectViolationDAO.Create();
                                itemPresentmentObjectViolation.Car_Id = item.Car_Id;
                                itemPresentmentObjectViolation.Name = item.CarName;
                                itemPresentmentObjectViolation.Grz = item.IssuedGrz;
                                // Car rows get TypeMachinery id 1, matching SelectCarByGRZ.
                                itemPresentmentObjectViolation.TypeMachinery_Id = 1;
                                itemPresentmentObjectViolation.TypeMachinery = TypeMachineryDAO.GetById(1);
                                // Inspectorate_Id is read with .Value, so every newly added car
                                // must carry an inspectorate id, or this line throws.
                                itemPresentmentObjectViolation.InspectorateName =
                                    GetDAO<InspectorateDAO>().GetById(item.Inspectorate_Id.Value).Name;
                                itemPresentmentObjectViolation.Mark = item.Mark;
                                // A null work number falls back to the same fixed text that the
                                // single-add commands use.
                                itemPresentmentObjectViolation.WorkNumber = item.WorkNumber != null ? item.WorkNumber : "ОТСУТСТВУЕТ";
                                Model.PresentmentObjectViolation.Add(itemPresentmentObjectViolation);
                            }

                            // Runs for kept and new cars alike. Clearing before adding makes the
                            // selection's violation types replace the row's old ones.
                            Model.PresentmentObjectViolation.Where(z => z.Car_Id == item.Car_Id).FirstOrDefault().ViolationType.Clear();
                                foreach (var vt in item.ViolationsType)
                                {
                                    Model.PresentmentObjectViolation
                                        .Where(z => z.Car_Id == item.Car_Id)
                                        .FirstOrDefault()
                                        .ViolationType.
                                        Add(ViolationTypeDAO.GetById(vt.Id));
                                }
                        }
                        // Called without an argument after a bulk change, whereas the single-add
                        // commands pass the new row.
                        RefreshCarCollection();
                        OnPropertyChanged(() => PresentmentCarViewList);
                    }),
                        new object[] { Model.Person_Id, GetListPresentmentCar(), ExecuteType.Create }, true);
        }

        /// <summary>
        /// Removes the row currently selected in PresentmentCarViewList, from both DAO local
        /// tracking and the model, then refreshes the collection. Does nothing when no item is
        /// current.
        /// </summary>
        public void DeleteItem()
        {
            if (PresentmentCarViewList.CurrentItem != null)
            {
                var presentmentObjectViolation = PresentmentCarViewList.CurrentItem as PresentmentObjectViolation;
                GetDAO<PresentmentObjectViolationDAO>().DeleteFromLocal(presentmentObjectViolation);
                Model.PresentmentObjectViolation.Remove(presentmentObjectViolation);
                RefreshCarCollection();
            }
        }

        /// <summary>
        /// Adds one equipment item entered in a dialog. The duplicate check by Equipment_Id runs
        /// only when the id has a value, and a match leaves the model unchanged.
        /// </summary>
        public void AddPresentmentEquipment()
        {
            _view.PresentmentEquipmentEditWinForm.Execute(ExecuteType.Create, null,
                item =>
                {
                    var presentmentObjectViolationDAO = GetDAO<PresentmentObjectViolationDAO>();
                    var violationTypeDAO = GetDAO<ViolationTypeDAO>();
                    var typeMachineryDAO = GetDAO<TypeMachineryDAO>();

                    var equipment = item;
                    equipment.Presentment_Id = Model.Id;

                    if (equipment.Equipment_Id.HasValue && Model.PresentmentObjectViolation.FirstOrDefault(x => x.Equipment_Id == equipment.Equipment_Id) != null)
                    {
                        _view.ShowMessage("Оборудование уже добавлено в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // The new row copies the dialog's descriptive and passport fields, with the
                    // usual fallback for a null work number.
                    var presentmentObjectViolation = presentmentObjectViolationDAO.Create();
                    presentmentObjectViolation.Equipment_Id = equipment.Equipment_Id;
                    presentmentObjectViolation.Name = equipment.Name;
                    presentmentObjectViolation.InspectorateName = equipment.InspectorateName;
                    presentmentObjectViolation.Mark = equipment.Mark;
                    presentmentObjectViolation.WorkNumber = equipment.WorkNumber != null ? equipment.WorkNumber : "ОТСУТСТВУЕТ";
                    presentmentObjectViolation.InstallationPosition = equipment.InstallationPosition;
                    presentmentObjectViolation.IssuePassportDate = equipment.IssuePassportDate;
                    presentmentObjectViolation.PassportNumber = equipment.PassportNumber;
                    presentmentObjectViolation.PassportSerie = equipment.PassportSerie;
                    presentmentObjectViolation.IssueYear = equipment.IssueYear;
                    presentmentObjectViolation.OwnerName = equipment.OwnerName;
                    presentmentObjectViolation.OwnerAddress = equipment.OwnerAddress;
                    // Presentment_Id is set on the row as well as on the dialog's object.
                    presentmentObjectViolation.Presentment_Id = Model.Id;
                    // Equipment rows use TypeMachinery id 2, the same id SelectEquipments assigns.
                    presentmentObjectViolation.TypeMachinery = typeMachineryDAO.GetById(2);
                    foreach (var vt in equipment.ViolationType)
                    {
                        presentmentObjectViolation.ViolationType.Add(violationTypeDAO.GetById(vt.Id));
                    }
                    Model.PresentmentObjectViolation.Add(presentmentObjectViolation);
                    RefreshCarCollection(presentmentObjectViolation);
                    OnPropertyChanged(() => PresentmentEquipmentViewList);
                }, Model.Person_Id, ExecuteType.Create);
        }

        /// <summary>
        /// Synchronises equipment rows with the selection exactly as SelectCars does with cars,
        /// keyed by Equipment_Id. The current list comes from GetListPresentmentEquipments.
        /// </summary>
        public void SelectEquipments()
        {
            _view.SelectEquipmentViewDataForm.Execute(DataFormExecuteType.OpenViewDialog,
                new AfterExecuteActionList<ViolationEquipmentView>(listItem =>
                {
                    var PresentmentObjectViolationDAO = GetDAO<PresentmentObjectViolationDAO>();
                    var ViolationTypeDAO = GetDAO<ViolationTypeDAO>();
                    var TypeMachineryDAO = GetDAO<TypeMachineryDAO>();
                    // Holds the Equipment_Id values to remove: rows whose equipment id is set but
                    // is absent from the selection.
                    var validCarsInPresentment = Model.PresentmentObjectViolation.Where(v =>
                        v.Equipment_Id.HasValue && !listItem.Select(z => z.Equipment_Id).ToList().Contains(v.Equipment_Id.Value))
                        .Select(by => by.Equipment_Id).ToList();

                    // Holds the selected equipment ids that have no row yet. Rows with a null
                    // Equipment_Id still count in the comparison, so an item with a null id is
                    // never added.
                    var allCarInPresentmentAdd = listItem.Where(cv => !Model.PresentmentObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(cv.Equipment_Id)).Select(@if => @if.Equipment_Id).ToList();
                    //удаление из коллекции представления
                    foreach (var id in validCarsInPresentment)
                    {
                        PresentmentObjectViolationDAO.DeleteFromLocal(
                            Model.PresentmentObjectViolation.Where(@in => @in.Equipment_Id == id).FirstOrDefault());
                        Model.PresentmentObjectViolation.Remove(Model.PresentmentObjectViolation.Where(@is => @is.Equipment_Id == id).FirstOrDefault());
                    }

                    foreach (var item in listItem)
                    {
                        if (allCarInPresentmentAdd.Contains(item.Equipment_Id))
                        {
                            var itemPresentmentObjectViolation = PresentmentObjectViolationDAO.Create();
                            itemPresentmentObjectViolation.Equipment_Id = item.Equipment_Id;
                            itemPresentmentObjectViolation.Name = item.EquipmentName;
                            itemPresentmentObjectViolation.Mark = item.Mark;
                            // The dialog item's FactoryNumber fills WorkNumber, falling back to
                            // the fixed text when it is null.
                            itemPresentmentObjectViolation.WorkNumber = item.FactoryNumber != null ? item.FactoryNumber : "ОТСУТСТВУЕТ";
                            itemPresentmentObjectViolation.InstallationPosition = item.InstallationPosition;
                            itemPresentmentObjectViolation.IssuePassportDate = item.IssuePassportDate;
                            itemPresentmentObjectViolation.PassportNumber = item.PassportNumber;
                            itemPresentmentObjectViolation.PassportSerie = item.PassportSerie;
                            // Inspectorate_Id is read with .Value, so every newly added item must
                            // carry one.
                            itemPresentmentObjectViolation.InspectorateName =
                                GetDAO<InspectorateDAO>().GetById(item.Inspectorate_Id.Value).Name;
                            itemPresentmentObjectViolation.TypeMachinery_Id = 2;
                            itemPresentmentObjectViolation.TypeMachinery = TypeMachineryDAO.GetById(2);
                            Model.PresentmentObjectViolation.Add(itemPresentmentObjectViolation);
                        }

                        // The row is found again by Equipment_Id, which also covers rows created
                        // just above. Its violation types are then replaced with the selection's.
                        Model.PresentmentObjectViolation.Where(z => z.Equipment_Id == item.Equipment_Id).FirstOrDefault().ViolationType.Clear();
                        foreach (var vt in item.ViolationsType)
                        {
                            Model.PresentmentObjectViolation
                                .Where(z => z.Equipment_Id == item.Equipment_Id)
                                .FirstOrDefault()
                                .ViolationType.
                                Add(ViolationTypeDAO.GetById(vt.Id));
                        }
                    }
                    RefreshCarCollection();
                    OnPropertyChanged(() => PresentmentEquipmentViewList);
                }),
                        new object[] { Model.Person_Id, GetListPresentmentEquipments(), ExecuteType.Update }, true);
        }

        /// <summary>
        /// Runs only after the user answers Yes and at least one protocol has a TypePerson id in
        /// IDPersonTypes. The first such protocol is loaded again by id through
        /// AdministrativeViolationDAO and removed from the model.
        /// </summary>
        public void DeleteJuridicalAdministrativeViolation()
        {
            if (_view.ShowMessage(string.Format("Удалить протокол об административном правонарушении для {0}?", personType),
                                  MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).Count() > 0)
                {
                    var juridicalProtocol = GetDAO<AdministrativeViolationDAO>()
                        .GetById(Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id))
                        .First().Id);
                    Model.AdministrativeViolation.Remove(juridicalProtocol);
                    // DeleteAndCommit commits at once, unlike Cancel, which batches its deletes in
                    // one unit of work. The juridical flag and its three bound properties are
                    // reset afterwards.
                    GetDAO<AdministrativeViolationDAO>().DeleteAndCommit(juridicalProtocol.Id);
                    IsProtocolToJuridicalCreated = false;
                    OnPropertyChanged(() => ProtocolForJuridical);
                    OnPropertyChanged(() => ArticleJur);
                    OnPropertyChanged(() => DecisionToJuridical);
                }
            }
        }
        /// <summary>
        /// Official counterpart of DeleteJuridicalAdministrativeViolation. It matches protocols by
        /// PlatformPersonTypeConsts.OfficialPerson, commits the delete immediately and then resets
        /// the official flag and its bound properties.
        /// </summary>
        public void DeleteOfficialAdministrativeViolation()
        {
            if (_view.ShowMessage("Удалить протокол об административном правонарушении для должностного лица?", 
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).Count() > 0)
                {
                    var officialProtocol = GetDAO<AdministrativeViolationDAO>()
                        .GetById(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                        .First().Id);
                    Model.AdministrativeViolation.Remove(officialProtocol);
                    GetDAO<AdministrativeViolationDAO>().DeleteAndCommit(officialProtocol.Id);
                    IsProtocolToOfficialCreated = false;
                    OnPropertyChanged(() => ProtocolForOfficial);
                    OnPropertyChanged(() => DecisionToOfficial);
                }
            }
        }
    }
}
