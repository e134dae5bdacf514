/*
 * Attraction and car commands, plus the save, cancel and model-change logic, for the presentment
 * edit view model. Each add or select command opens a dialog through _view. Its callback builds
 * PresentmentObjectViolation rows with PresentmentObjectViolationDAO.Create, copies fields from
 * the dialog result, reloads each violation type by id, adds the rows to
 * Model.PresentmentObjectViolation and then refreshes the bound lists. Save checks edit rights,
 * validation, a non-empty object list and the protocol rules for the juridical and official sides,
 * and only then passes the model to Client.SaveWithoutPayment. Cancel closes the form and can
 * delete protocols flagged NewProtocol, and Model_PropertyChanged keeps the dependent dates in
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Equipment.Views;
using Current = IS.DaldeNia.Platform.DAL.Common.Current;
using IEditView = IS.DaldeNia.UI.Equipment.Views.IEditView;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, Common.ViewModels.IEditView>
    {
        /// <summary>
        /// Добавить машину по гос. номеру
        /// </summary>
        public void SelectCarByGRZ()
        {
            // The lambda is the dialog's result callback and receives the car the user entered.
            // Model.Person_Id and ExecuteType.Add are passed on to the dialog as arguments.
            _view.SelectCarByGrzDataForm.Execute(ExecuteType.Add, null, ((car) =>
                {
                    var dao =  GetDAO<PresentmentObjectViolationDAO>();
                    var daoType = GetDAO<ViolationTypeDAO>();
                    var daoTypeMach = GetDAO<TypeMachineryDAO>();

                    // Presentment_Id is set on the dialog's own object, not on the row built
                    // below.
                    car.Presentment_Id = Model.Id;
                    // The duplicate check runs only when the car has a Car_Id, so a car without an
                    // id is never matched and can be added more than once. On a duplicate the
                    // callback returns after the warning and leaves the model unchanged.
                    if (car.Car_Id != null && Model.PresentmentObjectViolation.FirstOrDefault(x=> x.Car_Id == car.Car_Id) != null)
                    {
                        _view.ShowMessage("Машина уже добавлена в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // A fresh row is created through the DAO and filled field by field. The dialog
                    // object itself is not added to the model.
                    PresentmentObjectViolation newcar = dao.Create();
                    newcar.Car_Id = car.Car_Id;
                    newcar.Name = car.Name;
                    newcar.Grz = car.Grz;
                    newcar.InspectorateName = car.InspectorateName;
                    newcar.Mark = car.Mark;
                    newcar.OwnerName = car.OwnerName;
                    newcar.OwnerAddress = car.OwnerAddress;
                    // A null work number is replaced with a fixed text, the same fallback that
                    // SelectCars and AddPresentmentEquipment use.
                    newcar.WorkNumber = car.WorkNumber != null ? car.WorkNumber : "ОТСУТСТВУЕТ";
                    // Car rows get TypeMachinery id 1, the same id SelectCars assigns. Both the
                    // navigation property and the foreign key are set.
                    newcar.TypeMachinery = daoTypeMach.GetById(1);
                    newcar.TypeMachinery_Id = 1;
                    // Each violation type is fetched again by id through ViolationTypeDAO. The row
                    // therefore holds entities loaded by this view model's DAO rather than the
                    // instances carried by the dialog result.
                    foreach (var l in car.ViolationType)
                    {
                        newcar.ViolationType.Add(daoType.GetById(l.Id));
                    }

                    Model.PresentmentObjectViolation.Add(newcar);
                    // RefreshCarCollection receives the new row. OnPropertyChanged then makes the
                    // bound car list read the collection again.
                    RefreshCarCollection(newcar);
                    OnPropertyChanged(()=>PresentmentCarViewList);
                }), Model.Person_Id, ExecuteType.Add);
        }

        /// <summary>
        /// Synchronises the attraction rows with a multi-select dialog. The dialog gets the current
        /// attractions from GetListPresentmentAttractions, and its callback receives the full
        /// selection, not only the changes.
        /// </summary>
        public void SelectAttractions()
        {
            _view.SelectAttractiontViewDataForm.Execute(DataFormExecuteType.ViewListOnly, (listItem => 
            {
                var dao = GetDAO<PresentmentObjectViolationDAO>();
                var daoType = GetDAO<ViolationTypeDAO>();
                var daoTypeMach = GetDAO<TypeMachineryDAO>();
                var daoBio = GetDAO<PotentialBiomechanicalRiskTypeDAO>();

                // Collects the attraction ids to remove: rows whose Attraction_Id is set but is
                // absent from the selection. Rows with a null Attraction_Id, such as cars or
                // equipment, are never touched here.
                var to_delete = Model.PresentmentObjectViolation.Where(v => v.Attraction_Id != null &&
                                                                            !listItem.Select(z => z.Attraction_Id).ToList().
                                                                                 Contains(v.Attraction_Id.Value)).Select(by=>by.Attraction_Id).ToList();

                // Collects selected attraction ids that have no row yet. Example: with rows for
                // attractions 1 and 2 and a selection of 2 and 3, to_delete is [1] and toadd is
                // [3].
                var toadd =
                    listItem.Where(cv => !Model.PresentmentObjectViolation.Select(z => z.Attraction_Id).ToList().
                                              Contains(cv.Attraction_Id)).Select(@if => @if.Attraction_Id).ToList();

                // Each removed row is dropped both from the DAO's local tracking and from the
                // model collection. Both lookups take the first row with that id.
                foreach (var id in to_delete)
                {
                    dao.DeleteFromLocal(Model.PresentmentObjectViolation.Where(@in => @in.Attraction_Id == id).FirstOrDefault());
                    Model.PresentmentObjectViolation.Remove(Model.PresentmentObjectViolation.Where(@is => @is.Attraction_Id == id).FirstOrDefault());
                }
                    

                // Every selected item is visited, new or kept, so that its violation types are
                // rebuilt from the selection. In the example above, both 2 and 3 get their types
                // replaced.
                foreach (var item in listItem)
                {
                    if (toadd.Contains(item.Attraction_Id))
                    {
                        var newAttraction = dao.Create();
                        
                        
                        newAttraction.Attraction_Id = item.Attraction_Id;
                        newAttraction.Name = item.AttractionMark;
                        newAttraction.Mark = item.AttractionMark;
                        newAttraction.WorkNumber = item.WorkNumber;
                        newAttraction.InstallationPosition = item.InstallationPositionName;
                        newAttraction.IssuePassportDate = item.PassportIssueDate;
                        newAttraction.PassportNumber = item.PassportNumber;
                        newAttraction.PassportSerie = item.PassportSerie;
                        newAttraction.PotentialBiomechanicalRisk_Id = (long?) item.PotentialBiomechanicalRisk_Id;
                        // The inspectorate name is read by loading the inspectorate through
                        // InspectorateDAO using the item's Inspectorate_Id.
                        newAttraction.InspectorateName = GetDAO<InspectorateDAO>().GetById((long)item.Inspectorate_Id).Name;
                        // Attraction rows get TypeMachinery id 3, the same id AddAttraction
                        // assigns.
                        newAttraction.TypeMachinery_Id = 3;
                        newAttraction.TypeMachinery = daoTypeMach.GetById(3);
                        Model.PresentmentObjectViolation.Add(newAttraction);
                    }

                    // The row is looked up again by Attraction_Id because it may have been created
                    // just above. Clearing first makes the selection's violation types replace the
                    // old ones rather than add to them.
                    Model.PresentmentObjectViolation.Where(z => z.Attraction_Id == item.Attraction_Id).FirstOrDefault().ViolationType.Clear();
                    foreach (var violtype in item.ViolationsType)
                    {
                        Model.PresentmentObjectViolation.Where(z => z.Attraction_Id == item.Attraction_Id).FirstOrDefault().ViolationType.Add(daoType.GetById(violtype.Id));
                    }
                }

                // RefreshCarCollection is called with null here, whereas the single-add commands
                // pass the new row.
                RefreshCarCollection(null);
                OnPropertyChanged(() => PresentmentEquipmentViewList);
            }), new object[] { Model.Person_Id, GetListPresentmentAttractions(), ExecuteType.Update }, hidestatus:true);
        }

        /// <summary>
        /// Добавление аттракциона
        /// </summary>
        public void AddAttraction()
        {
            // Adds one attraction entered in a dialog, following the same steps as SelectCarByGRZ:
            // a duplicate check by Attraction_Id, a new row from the DAO, a field copy and
            // violation types fetched again by id.
            _view.AddAttractionDataWinForm.Execute(ExecuteType.Add, null, ((attraction)=>
            {
                var dao = GetDAO<PresentmentObjectViolationDAO>();
                var daoType = GetDAO<ViolationTypeDAO>();
                var daoTypeMach = GetDAO<TypeMachineryDAO>();
                attraction.Presentment_Id = Model.Id;


                // Only attractions that carry an Attraction_Id are checked for duplicates. On a
                // match the warning is shown and nothing is added.
                if (attraction.Attraction_Id != null && Model.PresentmentObjectViolation.FirstOrDefault(x=> x.Attraction_Id == attraction.Attraction_Id) != null)
                {
                    _view.ShowMessage("Аттракцион уже добавлен в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                var newAttraction = dao.Create();
                newAttraction.Attraction_Id = attraction.Attraction_Id;
                newAttraction.Mark = attraction.Name;
                newAttraction.Name = attraction.Mark;
                newAttraction.WorkNumber = attraction.WorkNumber;
                newAttraction.RegistrationNumber = attraction.RegistrationNumber;
                newAttraction.IssueYear = attraction.IssueYear;
                newAttraction.PassportNumber = attraction.PassportNumber;
                newAttraction.PassportSerie = attraction.PassportSerie;
                newAttraction.IssuePassportDate = attraction.IssuePassportDate;
                newAttraction.InstallationPosition = attraction.InstallationPosition;
                newAttraction.PotentialBiomechanicalRisk_Id = attraction.PotentialBiomechanicalRisk_Id;
                newAttraction.OwnerName = attraction.OwnerName;
                newAttraction.OwnerAddress = attraction.OwnerAddress;
                newAttraction.InspectorateName = attraction.InspectorateName;
                // Gets the same TypeMachinery id 3 as SelectAttractions, set on both the
                // navigation property and the foreign key.
                newAttraction.TypeMachinery = daoTypeMach.GetById(3);
                newAttraction.TypeMachinery_Id = 3;

                foreach (var l in attraction.ViolationType)
                {
                    newAttraction.ViolationType.Add(daoType.GetById(l.Id));
                }

                Model.PresentmentObjectViolation.Add(newAttraction);
                RefreshCarCollection(newAttraction);

                OnPropertyChanged(() => PresentmentAttractionViewList);
            }), Model.Person_Id, ExecuteType.Add);
        }

        /// <summary>
        /// Returns true only after SaveWithoutPayment completes without throwing an
        /// ApplicationException. Every failed check returns false; CheckCanEdit shows no message of
        /// its own here, and the other checks show a warning. isexit decides whether the
        /// execution-finished event is raised with the saved model.
        /// </summary>
        protected override bool Save(bool isexit)
        {
            if (!CheckCanEdit(Model)) //проверка можно ли редачить представление
                return false;

            // Both validations must pass. If either fails, control skips to the final return false
            // without a message from this method.
            if (IsValidate() && IsValidateUSMT())
            {
                // A presentment needs at least one car, equipment or attraction row.
                if (Model.PresentmentObjectViolation.Count == 0)
                {
                    _view.ShowMessage("Укажите машины или оборудование, для которых составляется представление.",
                                       MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                // On the juridical side, when measures apply, either a protocol is created or
                // NoteJuridicalProtocol explains why it is missing. Otherwise the save stops.
                if (IsMeasuresToJuridical)
                {
                    if (!IsProtocolToJuridicalCreated && string.IsNullOrWhiteSpace(Model.NoteJuridicalProtocol))
                    {
                        _view.ShowMessage(string.Format("Заполните причину отсутствия протокола для {0}.", personType),
                                         MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    // While SaveBeforeCreateProtocol is set, the check for an existing protocol is
                    // skipped, so the record can be saved before its protocol is added. A protocol
                    // counts as juridical when its TypePerson id appears in IDPersonTypes.
                    if (IsProtocolToJuridicalCreated && !SaveBeforeCreateProtocol)
                    {
                        if (Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault() == null)
                        {
                            _view.ShowMessage(
                                string.Format("Добавьте протокол об административном правонарушении для {0}.",
                                              personType),
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                }

                if (IsMeasuresToOfficial)
                {
                    // The official is accepted when either the loaded OfficialPerson or just
                    // OfficialPerson_Id is set. The warning appears only when both are missing.
                    if (Model.OfficialPerson == null)
                    {
                        if (!Model.OfficialPerson_Id.HasValue)
                        {
                            _view.ShowMessage("Не выбрано должностное лицо.",
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                    if (!IsProtocolToOfficialCreated && string.IsNullOrWhiteSpace(Model.NoteOfficialProtocol))
                    {
                        _view.ShowMessage("Заполните причину отсутствия протокола для должностного лица.",
                                         MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    // The same rule as the juridical side, matching protocols by
                    // PlatformPersonTypeConsts.OfficialPerson instead of IDPersonTypes.
                    if (IsProtocolToOfficialCreated && !SaveBeforeCreateProtocol)
                    {
                        if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault() == null)
                        {
                            _view.ShowMessage("Добавьте протокол об административном правонарушении для должностного лица.",
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                }

                try
                {
                    var s = string.Empty; //уведомление для вывода
                    // The flag is reset before the client call, so it is already false even if the
                    // save throws.
                    SaveBeforeCreateProtocol = false;
                    // The client fills s with a notice to show. The update flag is true only in
                    // Update mode, so Add and Copy both save as new records.
                    Client.SaveWithoutPayment(Model, Current.Inspector_Id, _executeType == ExecuteType.Update, ref s, PersonNumber);

                    if (!string.IsNullOrEmpty(s))
                    {
                        _view.ShowMessage(s, MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                    if (isexit)
                        RaiseExecutionFinishedEvent(Model);
                    return true;
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage(string.Format("Невозможно сохранить запись: {0}", ExceptionHelper.GetFullMessage(ex)),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            return false;
        }


        /// <summary>
        /// Set only by Cancel. It becomes true when the user declines to cancel a new or copied
        /// record and false once they confirm. Update mode leaves it unchanged.
        /// </summary>
        public bool StopClosing { get; private set; }
        protected override void Cancel()
        {
            // New and copied records ask for confirmation, and declining returns before any
            // protocol clean-up. Update mode finishes without asking.
            if (_executeType == ExecuteType.Add || _executeType == ExecuteType.Copy)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить операцию?", MessageBoxButton.OKCancel,
                            MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    RaiseExecutionFinishedEvent((Presentment)null);
                    StopClosing = false;
                }
                else
                {
                    StopClosing = true;
                    return;
                }
            }
            else
            {
                RaiseExecutionFinishedEvent((Presentment)null);
            }

            // Clean-up runs after the finished event has been raised. Protocols flagged
            // NewProtocol can be deleted from the database in a unit of work of their own.
            if (Model.AdministrativeViolation.Any(x=>x.NewProtocol))
            {
                if (_view.ShowMessage("Созданы записи о правонарушениях. Удалить их перед отменой операции?",MessageBoxButton.YesNo,MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    using (var UoW = new UnitOfWork(false))
                    {
                        var administrativeviolationDao = new AdministrativeViolationDAO(UoW);
                        // The list is materialised with ToList so that removing items from
                        // Model.AdministrativeViolation inside the loop does not change the
                        // sequence being enumerated.
                        var toDelete = Model.AdministrativeViolation.Where(x => x.NewProtocol).ToList();
                        foreach (var d in toDelete)
                        {
                            administrativeviolationDao.Delete(d.Id);
                            Model.AdministrativeViolation.Remove(d);
                            // Each deleted protocol resets the created flag of its side and
                            // refreshes that side's bound properties. Any TypePerson other than
                            // the official one is treated as juridical here.
                            if (d.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                            {
                                IsProtocolToOfficialCreated = false;
                                OnPropertyChanged(() => ProtocolForOfficial);
                                OnPropertyChanged(() => DecisionToOfficial);
                            }
                            else
                            {
                                IsProtocolToJuridicalCreated = false;
                                OnPropertyChanged(() => ProtocolForJuridical);
                                OnPropertyChanged(() => ArticleJur);
                                OnPropertyChanged(() => DecisionToJuridical);
                            }
                        }
                        // All deletes are committed once, after the loop.
                        UoW.SaveChanges();
                    }
                }
            }
        }
        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ReceivingDate" && Model.ReceivingDate.HasValue)
            {
                // The due date is one month plus two days after receipt. For example, a receipt on
                // the 10th gives the 12th of the next month; AddMonths clamps to the last day of a
                // shorter month before the two days are added.
                Model.DueDate = Model.ReceivingDate.Value.AddMonths(1).AddDays(2);
            }
            if (e.PropertyName == "IsDone")
            {
                // DoneDate is cleared whenever IsDone becomes null or false. A true value leaves
                // DoneDate as it is.
                if (!Model.IsDone.HasValue || !Model.IsDone.Value)
                {
                    Model.DoneDate = null;
                }
            }
        }
    }
}
