/*
 * Holds the predicates and selection callbacks the presentment editor uses for administrative
 * violations, plus car list synchronisation and adding a single piece of equipment. Every filter
 * here applies the same test: whether the violation's person type id is in IDPersonTypes.
 * Selection callbacks either detach an existing violation and its decision from _context and call
 * ReloadAndFill(Model), or load a chosen violation by id, set NewProtocol and add it to the model;
 * both then set the matching created flag and notify bound properties. DeleteCar follows the list
 * synchronisation of EquipmentAdd for cars, and AddViolationEquipmentTechDevice follows CarAdd for
 * equipment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common;
using SMEVServiceLicense;
using IS.DaldeNia.DAL.Certificate;
using AdministrativeViolationDO = IS.DaldeNia.Core.Data.AdministrativeViolation;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, IEditView>
    {
        /// <summary>
        /// Registered under the name PresentmentBars for an ObservableCollection&lt;BarModel&gt;
        /// with a null default; registration happens once, when the type is initialised.
        /// </summary>
        public static readonly DependencyProperty CarBarsProperty = DependencyProperty.Register("PresentmentBars", typeof(ObservableCollection<BarModel>), typeof(PresentmentEditViewModel), new PropertyMetadata(null));

        #region Юр. лица, наруш

        /// <summary>
        /// Reads x.TypePerson.Id, so each violation passed in must have its TypePerson set.
        /// </summary>
        private bool AdministrativeViolationJuridicalFilter(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion

        #region Уполномоченные лица, наруш

        private bool AdministrativeViolationOfficialFilter(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion

        #region Юр. лица, акты, протоколы

        private bool AdmViolationFilterJuridical(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion

        #region Уполномоченные лица, акты, протоколы

        private bool AdmViolationFilterOfficial(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion

        private bool OfficialPersonAdmViolationFilter(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        /// <summary>
        /// Callback from SelectOfficialPerson: stores the id and loads the matching PhysicalPerson
        /// through its DAO, so both the key and the navigation property are set before
        /// OfficialPersonName is re-notified.
        /// </summary>
        private void ADMViolationSelected_UO(PersonView item)
        {
            Model.OfficialPerson_Id = item.Id;
            Model.OfficialPerson = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
            OnPropertyChanged(() => OfficialPersonName);
        }

        private bool OfficialPersonAdmViolationFilterTwo(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        private bool AdmViolationFilterOne(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        /// <summary>
        /// Same detach-and-reload sequence as the juridical update callback; the item argument is
        /// not read, and a violation matching IDPersonTypes must exist in the model.
        /// </summary>
        private void AdmViolationForJuridical_Selected_UO(AdministrativeViolationDO item)
        {
            if (Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault().AdministrationViolationDecision != null)
            {
                _context.Detach(Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault().AdministrationViolationDecision);
            }
            _context.Detach(Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).FirstOrDefault());
            ReloadAndFill(Model);
            IsProtocolToJuridicalCreated = true;
            OnPropertyChanged(() => ProtocolForJuridical);
            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
        }

        #region Фильтры для ВИДов нарушений

        private bool Violator_TypePersonFilterJuridical(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion

        #region Фильтры для ВИДов нарушений

        private bool Violator_TypePersonFilterOfficial(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        private bool Violator_TypePersonFilterDecision(AdministrativeViolationDO x)
        {
            return IDPersonTypes.Exists(y => y == x.TypePerson.Id);
        }

        #endregion

        /// <summary>
        /// Same as the juridical create callback: reload by Id, set NewProtocol, add to the model
        /// and notify.
        /// </summary>
        private void AdmViolationForJuridical_Selected(AdministrativeViolationDO item)
        {
            AdministrativeViolationDO admViol = GetDAO<AdministrativeViolationDAO>().GetById(item.Id);
            admViol.NewProtocol = true;
            Model.AdministrativeViolation.Add(admViol);
            IsProtocolToJuridicalCreated = true;
            OnPropertyChanged(() => ProtocolForJuridical);
            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
        }

        /// <summary>
        /// Variant that finds the protocol by the literal person type id 1L instead of
        /// IDPersonTypes.
        /// </summary>
        private void AdmViolationForJuridical_SelectedLess(AdministrativeViolationDO item)
        {
            if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == 1L).FirstOrDefault().AdministrationViolationDecision != null)
            {
                _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == 1L).FirstOrDefault().AdministrationViolationDecision);
            }
            _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == 1L).FirstOrDefault());
            ReloadAndFill(Model);
            IsProtocolToJuridicalCreated = true;
            OnPropertyChanged(() => ProtocolForJuridical);
            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
        }

        /// <summary>
        /// Reloads the chosen violation by Id, sets NewProtocol, adds it and re-notifies only the
        /// official button property.
        /// </summary>
        private void AdmViolationForOfficial_Selected(AdministrativeViolationDO item)
        {
            AdministrativeViolationDO admViol = GetDAO<AdministrativeViolationDAO>().GetById(item.Id);
            admViol.NewProtocol = true;
            Model.AdministrativeViolation.Add(admViol);
            IsProtocolToOfficialCreated = true;
            OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
        }
        /// <summary>
        /// Synchronises car records with listItem as the full desired set: records whose Car_Id is
        /// not listed are removed, unlisted new ids get a record, and every listed car's violation
        /// types are rebuilt.
        /// </summary>
        private void DeleteCar(List<ViolationCarView> listItem)
        {
            var carDAO = GetDAO<PresentmentObjectViolationDAO>();
            var typeDAO = GetDAO<ViolationTypeDAO>();
            var machDAO = GetDAO<TypeMachineryDAO>();
            // Example: car records {10, 11} and list {11, 12} give carIDList [10] and nonCarIDList
            // [12]; 10 is deleted, 12 created and 11 only has its types rebuilt.
            var carIDList = Model.PresentmentObjectViolation.Where(x => x.Car_Id != null && !listItem.Select(z => z.Car_Id).ToList().Contains(((long)x.Car_Id))).Select(x => x.Car_Id).ToList();
            var nonCarIDList = listItem.Where(x => !Model.PresentmentObjectViolation.Select(z => z.Car_Id).ToList().Contains((x.Car_Id))).Select(x => x.Car_Id).ToList();
            foreach (long? items in carIDList)
            {
                carDAO.DeleteFromLocal(Model.PresentmentObjectViolation.Where(x => x.Car_Id == items).FirstOrDefault());
                Model.PresentmentObjectViolation.Remove(Model.PresentmentObjectViolation.Where(x => x.Car_Id == items).FirstOrDefault());
            }
            foreach (var item in listItem)
            {
                if (nonCarIDList.Contains((item.Car_Id)))
                {
                    PresentmentObjectViolation carHelpobj = carDAO.Create();
                    carHelpobj.Car_Id = item.Car_Id;
                    carHelpobj.Name = item.CarName;
                    carHelpobj.Grz = item.IssuedGrz;
                    // New car records use type machinery id 1, as in CarAdd.
                    carHelpobj.TypeMachinery_Id = 1;
                    carHelpobj.TypeMachinery = machDAO.GetById(1);
                    // The cast to long requires Inspectorate_Id to have a value.
                    carHelpobj.InspectorateName = GetDAO<IS.DaldeNia.Platform.DAL.Common.InspectorateDAO>().GetById((long)item.Inspectorate_Id).Name;
                    carHelpobj.Mark = item.Mark;
                    // A null work number is replaced by the same placeholder string used
                    // elsewhere.
                    carHelpobj.WorkNumber = item.WorkNumber != null ? item.WorkNumber : "ОТСУТСТВУЕТ";
                    Model.PresentmentObjectViolation.Add(carHelpobj);
                }
                // Types are cleared and refilled from the view for every listed car, each reloaded
                // by Id through ViolationTypeDAO.
                Model.PresentmentObjectViolation.Where(z => z.Car_Id == item.Car_Id).FirstOrDefault().ViolationType.Clear();
                foreach (var obj in item.ViolationsType)
                {
                    Model.PresentmentObjectViolation.Where(z => z.Car_Id == item.Car_Id).FirstOrDefault().ViolationType.Add(typeDAO.GetById(obj.Id));
                }
            }
            // The refresh receives null because several records may have changed rather than one.
            RefreshCarCollection(null);
            OnPropertyChanged(() => PresentmentCarViewList);
        }

        /// <summary>
        /// Returns true when this car no longer has a record in the presentment.
        /// </summary>
        private bool presentmentCarDelete(ViolationCarView x)
        {
            return !Model.PresentmentObjectViolation.Select(z => z.Car_Id).ToList().Contains((x.Car_Id));
            
        }
        /// <summary>
        /// Добавление дефектного технического устройства или сооружения в представление
        /// </summary>
        private void AddViolationEquipmentTechDevice(PresentmentObjectViolation item)
        {
            var equDAO = GetDAO<PresentmentObjectViolationDAO>();
            var typeDAO = GetDAO<ViolationTypeDAO>();
            var machDAO = GetDAO<TypeMachineryDAO>();
            PresentmentObjectViolation equipment = item;
            // The presentment id is set on the incoming item here and again on the new record
            // below.
            equipment.Presentment_Id = Model.Id;
            // Проверяем существует ли ТУ
            if (equipment.Equipment_Id.HasValue && Model.PresentmentObjectViolation.FirstOrDefault(x => x.Equipment_Id == equipment.Equipment_Id) != null)
            {
                _view.ShowMessage("Оборудование уже добавлено в представление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // A fresh DAO record is filled from the incoming item; the item itself is not added.
            PresentmentObjectViolation helpobj = equDAO.Create();
            helpobj.Equipment_Id = equipment.Equipment_Id;
            helpobj.Name = equipment.Name;
            helpobj.InspectorateName = equipment.InspectorateName;
            helpobj.Mark = equipment.Mark;
            // A null work number becomes the placeholder string, as in the other equipment path.
            helpobj.WorkNumber = equipment.WorkNumber != null ? equipment.WorkNumber : "ОТСУТСТВУЕТ";
            helpobj.InstallationPosition = equipment.InstallationPosition;
            helpobj.IssuePassportDate = equipment.IssuePassportDate;
            helpobj.PassportNumber = equipment.PassportNumber;
            helpobj.PassportSerie = equipment.PassportSerie;
            helpobj.IssueYear = equipment.IssueYear;
            helpobj.OwnerName = equipment.OwnerName;
            helpobj.OwnerAddress = equipment.OwnerAddress;
            helpobj.Presentment_Id = Model.Id;
            // The navigation property is loaded with type machinery id 2, the same id EquipmentAdd
            // uses.
            helpobj.TypeMachinery = machDAO.GetById(2);
            // Violation types are reloaded by Id so the record holds the DAO's instances.
            foreach (var obj in equipment.ViolationType)
            {
                helpobj.ViolationType.Add(typeDAO.GetById(obj.Id));
            }
            // The record joins the model before the refresh and the equipment list notification.
            Model.PresentmentObjectViolation.Add(helpobj);
            RefreshCarCollection(helpobj);
            OnPropertyChanged(() => PresentmentEquipmentViewList);
        }
    }
}
