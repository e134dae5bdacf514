/*
 * Keeps the presentment's violating objects (equipment, cars and attractions, all stored as
 * PresentmentObjectViolation records in Model.PresentmentObjectViolation) in step with what the
 * user picks. The list-based methods treat the incoming view list as the full desired set. Records
 * whose object id is missing from the list are deleted locally and removed, ids not yet in the
 * model get a new record from PresentmentObjectViolationDAO, and each listed object's violation
 * types are rebuilt. The single-item methods refuse an id already present, otherwise copy the
 * item's fields into a fresh record and add it. Each path ends by refreshing the bound collection
 * and raising a change notification for the matching view list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using System.IO; 
using System.Windows;
using System.Data;
using IS.DaldeNia.DAL.Common;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Attraction;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, IEditView>
    {
        /// <summary>
        /// Добавление в список оборудований для нарушения
        /// </summary>
        /// <param name="listItem"></param>
        private void EquipmentAdd(IList<ViolationEquipmentView> listItem)
        {
            PresentmentObjectViolationDAO presentObjectViolationsDAO = GetDAO<PresentmentObjectViolationDAO>();
            ViolationTypeDAO violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();
            // oldobj holds equipment ids that are in the model but absent from listItem; records
            // of other object kinds have a null Equipment_Id, so they are skipped and never
            // removed here.
            var oldobj = Model.PresentmentObjectViolation.Where(x => x.Equipment_Id != null && !listItem.Select(z => z.Equipment_Id).ToList().Contains(x.Equipment_Id.Value)).Select(x => x.Equipment_Id).ToList();
            // newobj holds listItem ids not yet in the model, cast to long? so Contains can
            // compare them with the nullable ids. Example: model {5, 7} and list {7, 9} give
            // oldobj [5] and newobj [9]; 7 keeps its record, but its violation types are rewritten
            // below.
            var newobj = listItem.Where(x => !Model.PresentmentObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(x.Equipment_Id)).Select(x => (long?)x.Equipment_Id).ToList();

            foreach (var id in oldobj)
            {
                // Each stale record is passed to the DAO's DeleteFromLocal and is also removed
                // from the model collection, each time found again by its id.
                presentObjectViolationsDAO.DeleteFromLocal(Model.PresentmentObjectViolation.Where(x => x.Equipment_Id == id).FirstOrDefault());
                Model.PresentmentObjectViolation.Remove(Model.PresentmentObjectViolation.Where(x => x.Equipment_Id == id).FirstOrDefault());
            }
            foreach (var x in listItem)
            {
                // Only ids in newobj get a new record; existing records are reused, so their
                // stored fields are not overwritten from the view.
                if (newobj.Contains(x.Equipment_Id))
                {
                    PresentmentObjectViolation objectItem = presentObjectViolationsDAO.Create();
                    objectItem.Equipment_Id = x.Equipment_Id;
                    objectItem.Name = x.EquipmentName;
                    objectItem.Mark = x.Mark;
                    // A null factory number is replaced by a fixed placeholder string, so new
                    // equipment records always carry a WorkNumber.
                    objectItem.WorkNumber = x.FactoryNumber ?? "ОТСУТСТВУЕТ";
                    objectItem.InstallationPosition = x.InstallationPosition;
                    objectItem.IssuePassportDate = x.IssuePassportDate;
                    objectItem.PassportNumber = x.PassportNumber;
                    objectItem.PassportSerie = x.PassportSerie;
                    // Requires Inspectorate_Id to have a value; the inspectorate name is copied as
                    // plain text at creation time.
                    objectItem.InspectorateName = GetDAO<InspectorateDAO>().GetById(x.Inspectorate_Id.Value).Name;
                    // Equipment records get type machinery id 2, and the navigation property is
                    // loaded by the same id so the two agree.
                    objectItem.TypeMachinery_Id = 2;
                    objectItem.TypeMachinery = typeMachineryDAO.GetById(2);
                    Model.PresentmentObjectViolation.Add(objectItem);
                }
                // Violation types are cleared and refilled for every listed item, new or old, so
                // the record ends with exactly the types chosen in the view; each type is reloaded
                // by Id through ViolationTypeDAO instead of reusing the view's objects.
                Model.PresentmentObjectViolation.Where(z => z.Equipment_Id == x.Equipment_Id).FirstOrDefault().ViolationType.Clear();
                foreach (var itemViolationType in x.ViolationsType)
                {
                    Model.PresentmentObjectViolation.Where(z => z.Equipment_Id == x.Equipment_Id).FirstOrDefault().ViolationType.Add(violationTypeDAO.GetById(itemViolationType.Id));
                }
            }

            RefreshCarCollection();
            OnPropertyChanged(() => PresentmentEquipmentViewList);
        }
        /// <summary>
        /// Returns true when this equipment no longer has a record in the presentment.
        /// </summary>
        private bool EquipmentRemove(ViolationEquipmentView x)
        {
            return !Model.PresentmentObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(x.Equipment_Id);
        }

        /// <summary>
        /// True when the violation's person type id is one of IDPersonTypes.
        /// </summary>
        private bool PersonFilter(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }
        private bool PersonFilter1(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        /// <summary>
        /// Добавление автомобиля в формируемое представление
        /// </summary>
        /// <param name="listItem"></param>
        private void CarAdd(PresentmentObjectViolation listItem)
        {
            // Unlike the list methods, this adds one object and rejects a duplicate instead of
            // synchronising a whole set.
            PresentmentObjectViolationDAO presentObjectViolationsDAO = GetDAO<PresentmentObjectViolationDAO>();
            ViolationTypeDAO violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();


            var car = listItem;
            // The incoming item is tagged with the current presentment id, although a separate new
            // record is what gets added.
            car.Presentment_Id = Model.Id;
            // The duplicate check runs only when Car_Id has a value; an item without a car id
            // always passes and is added.
            if (car.Car_Id.HasValue && Model.PresentmentObjectViolation.FirstOrDefault(x => x.Car_Id == car.Car_Id) != null)
            {
                _view.ShowMessage(@"Машина уже добавлена в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // A fresh record from the DAO is filled from the incoming item rather than adding the
            // item itself.
            PresentmentObjectViolation objectItem = presentObjectViolationsDAO.Create();

            objectItem.Car_Id = car.Car_Id;
            objectItem.Name = car.Name;
            objectItem.Grz = car.Grz;
            objectItem.InspectorateName = car.InspectorateName;
            objectItem.Mark = car.Mark;
            objectItem.OwnerName = car.OwnerName;
            objectItem.OwnerAddress = car.OwnerAddress;
            objectItem.WorkNumber = car.WorkNumber ?? "ОТСУТСТВУЕТ";
            // Car records use type machinery id 1, set both as the loaded entity and as the id.
            objectItem.TypeMachinery = typeMachineryDAO.GetById(1);
            objectItem.TypeMachinery_Id = 1l;
            // Each violation type is looked up again by Id so the new record holds the DAO's
            // instances.
            foreach (var itemViolationType in car.ViolationType)
            {
                objectItem.ViolationType.Add(violationTypeDAO.GetById(itemViolationType.Id));
            }
            Model.PresentmentObjectViolation.Add(objectItem);
            // The new record is passed to the refresh, then the car view list is re-notified.
            RefreshCarCollection(objectItem);
            OnPropertyChanged(() => PresentmentCarViewList);
        }

        #region Аттракционы

        /// <summary>
        /// Same synchronisation as EquipmentAdd, keyed on Attraction_Id, with the view list as the
        /// full desired set of attractions.
        /// </summary>
        private void AttractionAdd(IList<ViolationAttractionView> listItem)
        {
            PresentmentObjectViolationDAO presentObjectViolationsDAO = GetDAO<PresentmentObjectViolationDAO>();
            ViolationTypeDAO violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();
            var potentialBiomechanicalRiskTypeDAO = GetDAO<PotentialBiomechanicalRiskTypeDAO>();

            // Example: attraction records {3, 4} and list {4, 8} give oldobj [3] and newobj [8]; 3
            // is removed, 8 is created and 4 only has its violation types rebuilt.
            var oldobj = Model.PresentmentObjectViolation.Where(x => x.Attraction_Id != null && !listItem.Select(z => z.Attraction_Id).ToList().Contains(x.Attraction_Id.Value)).Select(x => x.Attraction_Id).ToList();
            var newobj = listItem.Where(x => !Model.PresentmentObjectViolation.Select(z => z.Attraction_Id).ToList().Contains(x.Attraction_Id)).Select(x => (long?)x.Attraction_Id).ToList();

            foreach (var id in oldobj)
            {
                presentObjectViolationsDAO.DeleteFromLocal(Model.PresentmentObjectViolation.Where(x => x.Attraction_Id == id).FirstOrDefault());
                Model.PresentmentObjectViolation.Remove(Model.PresentmentObjectViolation.Where(x => x.Attraction_Id == id).FirstOrDefault());
            }
            foreach (var x in listItem)
            {
                if (newobj.Contains(x.Attraction_Id))
                {
                    PresentmentObjectViolation objectItem = presentObjectViolationsDAO.Create();
                    objectItem.Attraction_Id = x.Attraction_Id;
                    // AttractionMark fills both Mark and Name; WorkNumber is copied as is, with no
                    // placeholder when it is null.
                    objectItem.Mark = x.AttractionMark;
                    objectItem.Name = x.AttractionMark;
                    objectItem.WorkNumber = x.WorkNumber;
                    objectItem.PassportNumber = x.PassportNumber;
                    objectItem.PassportSerie = x.PassportSerie;
                    objectItem.IssuePassportDate = x.PassportIssueDate;
                    objectItem.InstallationPosition = x.InstallationPositionName;
                    objectItem.PotentialBiomechanicalRisk_Id = x.PotentialBiomechanicalRisk_Id;
                    // Requires Inspectorate_Id to have a value, as in EquipmentAdd.
                    objectItem.InspectorateName = GetDAO<InspectorateDAO>().GetById(x.Inspectorate_Id.Value).Name;
                    // Attraction records use type machinery id 3.
                    objectItem.TypeMachinery = typeMachineryDAO.GetById(3);
                    objectItem.TypeMachinery_Id = 3l;
                    Model.PresentmentObjectViolation.Add(objectItem);
                }
                // Types are replaced for every listed attraction, so removing a type in the view
                // removes it from the record.
                Model.PresentmentObjectViolation.Where(z => z.Attraction_Id == x.Attraction_Id).FirstOrDefault().ViolationType.Clear();
                foreach (var itemViolationType in x.ViolationsType)
                {
                    Model.PresentmentObjectViolation.Where(z => z.Attraction_Id == x.Attraction_Id).FirstOrDefault().ViolationType.Add(violationTypeDAO.GetById(itemViolationType.Id));
                }
            }

            RefreshCarCollection();
            OnPropertyChanged(() => PresentmentAttractionViewList);
        }

        /// <summary>
        /// Returns true when this attraction no longer has a record in the presentment.
        /// </summary>
        private bool AttractionRemove(ViolationAttractionView x)
        {
            return !Model.PresentmentObjectViolation.Select(z => z.Attraction_Id).ToList().Contains(x.Attraction_Id);
        }

        /// <summary>
        /// Добавление аттракциона в формируемое представление
        /// </summary>
        /// <param name="listItem"></param>
        private void AttractionAdd(PresentmentObjectViolation listItem)
        {
            PresentmentObjectViolationDAO presentObjectViolationsDAO = GetDAO<PresentmentObjectViolationDAO>();
            ViolationTypeDAO violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();


            var attraction = listItem;
            // The incoming item is tagged with the presentment id before the duplicate check, so
            // it is tagged even when rejected.
            attraction.Presentment_Id = Model.Id;
            // A duplicate is detected only when Attraction_Id has a value; then a warning is shown
            // and nothing is added.
            if (attraction.Attraction_Id.HasValue && Model.PresentmentObjectViolation
                                             .FirstOrDefault(x => x.Attraction_Id == attraction.Attraction_Id) != null)
            {
                _view.ShowMessage(@"Аттракцион уже добавлен в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            PresentmentObjectViolation objectItem = presentObjectViolationsDAO.Create();

            objectItem.Attraction_Id = attraction.Attraction_Id;
            objectItem.Mark = attraction.Name;
            objectItem.Name = attraction.Mark;
            objectItem.WorkNumber = attraction.WorkNumber;
            objectItem.RegistrationNumber = attraction.RegistrationNumber;
            objectItem.IssueYear = attraction.IssueYear;
            objectItem.PassportNumber = attraction.PassportNumber;
            objectItem.PassportSerie = attraction.PassportSerie;
            objectItem.IssuePassportDate = attraction.IssuePassportDate;
            objectItem.InstallationPosition = attraction.InstallationPosition;
            // Unlike the list overload, this copies registration number, issue year and owner data
            // from the incoming record.
            objectItem.PotentialBiomechanicalRisk_Id = attraction.PotentialBiomechanicalRisk_Id;
            objectItem.OwnerName = attraction.OwnerName;
            objectItem.OwnerAddress = attraction.OwnerAddress;
            objectItem.InspectorateName = attraction.InspectorateName;
            objectItem.TypeMachinery = typeMachineryDAO.GetById(3);
            objectItem.TypeMachinery_Id = 3l;
            foreach (var itemViolationType in attraction.ViolationType)
            {
                objectItem.ViolationType.Add(violationTypeDAO.GetById(itemViolationType.Id));
            }
            // The record joins the model before the refresh and the attraction list notification.
            Model.PresentmentObjectViolation.Add(objectItem);
            RefreshCarCollection(objectItem);
            OnPropertyChanged(() => PresentmentAttractionViewList);
        }

        /// <summary>
        /// True when the violation's person type id is one of IDPersonTypes.
        /// </summary>
        private bool PersonFilter3(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion Аттракционы
    }
}
