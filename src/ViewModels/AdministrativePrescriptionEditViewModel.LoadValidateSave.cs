/*
 * Loads, validates, saves, prints and disposes the prescription edit form, and holds small
 * helpers. LoadData fills the article and person-type lists once the view model is initialized.
 * Save sets defaults, calls IsValidate, records autocomplete values and saves through
 * Client.SaveWithoutPayment. SaveAndExit chooses between saving in place and saving then closing.
 * The Fill* methods copy values from this model into the view models of the car, equipment and
 * attraction dialogs. The Is* predicates filter AdministrativeViolation protocols by person type.
 * ApplySelectedCars repeats the car comparison used by SelectCars.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
        /// <summary>
        /// Registers a dependency property under the name "PrescriptionObjectBars" that holds an
        /// ObservableCollection of BarModel and defaults to null.
        /// </summary>
        public static readonly DependencyProperty PrescriptionBarsProperty = DependencyProperty.Register(
            "PrescriptionObjectBars",
            typeof(ObservableCollection<BarModel>), typeof(AdministrativePrescriptionEditViewModel), new PropertyMetadata(null));

        /// <summary>
        /// Печать представления
        /// </summary>
        public void PrintPersonPrescription()
        {
            // Printing requires Person_Id, Inspector_Id and Inspectorate_Id to be set, because
            // each is read with .Value. The three entities are loaded fresh before being passed to
            // the blank manager.
            var person = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value, 2);
            var inspector = GetDAO<InspectorDAO>().GetById(Model.Inspector_Id.Value);
            var inspectorate = GetDAO<InspectorateDAO>().GetById(Model.Inspectorate_Id.Value);
            AdministrativeViolationBlankManager.PrintPersonPrescription(Model, person, inspector, inspectorate, ClientOptionManager.TemplatesType);
        }
        

        protected override void LoadData()
        {
            // Until _isInitialized is set, LoadData leaves both collections untouched.
            if (!_isInitialized)
                return;

            var regionOptionDao = GetDAO<RegionOptionDAO>();
            // Two region options are turned into booleans by comparing their ValueData with "1".
            // Any other value, including null, gives false. Both booleans are passed to the
            // article query together with IDPersonType.
            var listarticle = GetDAO<ArticleViolationsDAO>().GetArticleViolationsByIDTypePerson
                                                            (IDPersonType,
                                                            regionOptionDao.Get(71).ValueData == "1",
                                                            regionOptionDao.Get(33).ValueData == "1");
           
            ArticleViolationsCollectionPrescription = new RangeListCollectionView(listarticle);

            TypePersonCollection = new RangeListCollectionView(GetDAO<TypePersonDAO>().GetAll());
        }

        protected override bool IsValidate()
        {
            // The old schema checks only that a work number or a registration plate is present.
            // All the object and protocol checks below are skipped.
            if (_isOldShema)
            {
                if (Model.WorkNumber == null && Model.GrzNumber == null)
                {
                    ((IView)_view).ShowMessage("Необходимо заполнить заводской номер или ГРЗ.", MessageBoxButton.OK, MessageBoxImage.Information);
                    return false;
                }
            }
            else
            {
                // Проверка обязательного заполнения обвиняемых и их протоколов
                if (Model.PrescriptionObjectViolation.Count == 0)
                {
                    ((IView)_view).ShowMessage("Укажите машины или оборудование, для которых составляется представление.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                // For the juridical side, either a protocol has been created or a reason for
                // having none must be given. When IsProtocolToJuridicalCreated is set, a protocol
                // with IDPersonType must exist. That check is skipped while
                // SaveBeforeCreateProtocol is true, because AddAdministrationViolationToJuridical
                // saves before the protocol exists.
                if (IsMeasuresToJuridical)
                {
                    if (!IsProtocolToJuridicalCreated && string.IsNullOrWhiteSpace(Model.NoteJuridicalProtocol))
                    {
                        ((IView)_view).ShowMessage("Заполните причину отсутствия протокола для " + personType,
                                           MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    if (IsProtocolToJuridicalCreated
                        && !SaveBeforeCreateProtocol
                        && Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault() == null)
                    {
                        ((IView)_view).ShowMessage("Добавьте протокол об административном правонарушении для " + personType,
                                            MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }

                // The official side follows the same pattern. An official must be chosen, either
                // as an entity or by id, and a protocol of the official person type is required
                // unless a save is taking place before protocol creation.
                if (IsMeasuresToOfficial)
                {
                    if (Model.OfficialPerson == null && !Model.OfficialPerson_Id.HasValue)
                    {
                        ((IView)_view).ShowMessage("Не выбрано должностное лицо.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }

                    if (!IsProtocolToOfficialCreated && string.IsNullOrWhiteSpace(Model.NoteOfficialProtocol))
                    {
                        ((IView)_view).ShowMessage("Заполните причину отсутствия протокола для должностного лица.", 
                                            MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    
                    if (IsProtocolToOfficialCreated && !SaveBeforeCreateProtocol)
                    {
                        if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault() == null)
                        {
                            ((IView)_view).ShowMessage("Добавьте протокол об административном правонарушении для должностного лица.",
                                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                }
            }

            // Only when every check above passes do the base class's own checks run.
            return base.IsValidate();
        }

        protected override bool Save(bool exit)
        {
            // OperationDate is copied from the creation date, and an empty or blank violation text
            // is replaced with the fixed "ОТСУТСТВУЕТ". Both happen before validation, so they
            // apply even when the save is refused.
            Model.OperationDate = Model.PrescriptionCreatingDate;
            if (String.IsNullOrWhiteSpace(Model.Violation))
            {
                Model.Violation = "ОТСУТСТВУЕТ";
            }

            try
            {
                if (!IsValidate())
                    return false;

                this.Clear0PaidActions();

                // The values are stored for autocomplete under the current inspector only when the
                // client option is on; otherwise the inspector id is null.
                GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : new long?(), this.ViolationEngine, AutoCompleteTypeConsts.ViolationEngine, true);
                GetDAO<AutoCompleteDAO>().AddValue(ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : new long?(), this.Model.WorkplacePosition, AutoCompleteTypeConsts.WorkplacePosition, true);

                // The flag is cleared after validation has passed, so any later validation
                // enforces the protocol-existence checks again.
                SaveBeforeCreateProtocol = false;
                string error = "";
                // The third argument is true only for ExecuteType.New.
                this.Client.SaveWithoutPayment(Model, Current.Inspector_Id, this._executeType == ExecuteType.New, ref error, PersonNumber);

                if (exit)
                {
                    // The finished event, carrying the model, is raised only when the caller asked
                    // to exit.
                    this.RaiseExecutionFinishedEvent(Model);
                }
                return true;
            }
            catch (ApplicationException ex)
            {
                ((IView)_view).ShowMessage(@"Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // Reached after an ApplicationException, which is shown to the user. Any other
            // exception type propagates to the caller.
            return false;
        }

        public override void Dispose()
        {
            // The handler is unsubscribed before Model is set to null, because after that step the
            // handler could no longer be reached through Model.
            this.Model.PropertyChanged -= Model_PropertyChanged;
            _view = null;
            this.Model = null;
            base.Dispose();
        }

        protected override void SaveAndExit()
        {
            // Nothing happens when the record cannot be edited or the form is read-only.
            if (CheckCanEdit(Model) && !IsReadOnly)
            {
                if (_executeType == ExecuteType.Edit ||
                    _executeType == ExecuteType.ChangeOwnerState ||
                    _executeType == ExecuteType.ErrorEdit)
                {
                    // In the Edit, ChangeOwnerState and ErrorEdit modes, the first press saves
                    // without closing and, on success, sets AllowPrint. A second press saves and
                    // closes. Every other mode saves and closes at once.
                    if (!AllowPrint)
                    {
                        var result = Save(false);
                        if (result)
                            AllowPrint = true;
                    }
                    else
                    {
                        Save(true);
                    }
                }
                else
                {
                    Save(true);
                }
            }
        }

        /// <summary>
        /// The FillCarSearch* helpers each copy one value from the prescription into the car search
        /// view model, such as name, mark, plate, owner, work number or type.
        /// </summary>
        private void FillCarSearchName(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.Name = Model.CarName;
        }

        private void FillCarSearchMark(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.Mark = Model.MarkName;
        }

        private void FillCarSearchGrz(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.Grz = Model.GrzNumber;
        }

        private void FillCarSearchNotStandartGrz(PrescriptionCarSelectSearchViewModel x)
        {
            // Copies this view model's NotStandartGrz flag, not a field of the model.
            x.NotStandartGrz = NotStandartGrz;
        }

        private void FillCarSearchOwnerName(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.OwnerName = Model.OwnerName;
        }

        private void FillCarSearchOwnerAddress(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.OwnerAddress = Model.OwnerAddress;
        }

        private void FillCarSearchWorkNumber(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.WorkNumber = Model.WorkNumber;
        }

        private void FillCarSearchTypeMachinery(PrescriptionCarSelectSearchViewModel x)
        {
            x.Model.TypeMachinery_Id = TypeMachineryIndex;
        }

        /// <summary>
        /// The equipment helpers reuse CarName and MarkName as the equipment's name and mark.
        /// Passport fields come from this view model's properties.
        /// </summary>
        private void FillEquipmentName(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.Name = Model.CarName;
        }

        private void FillEquipmentMark(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.Mark = Model.MarkName;
        }

        private void FillEquipmentGrz(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.Grz = Model.GrzNumber;
        }

        private void FillEquipmentOwnerName(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.OwnerName = Model.OwnerName;
        }

        private void FillEquipmentOwnerAddress(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.OwnerAddress = Model.OwnerAddress;
        }

        private void FillEquipmentWorkNumber(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.WorkNumber = Model.WorkNumber;
        }

        private void FillEquipmentTypeMachinery(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.TypeMachinery_Id = TypeMachineryIndex;
        }

        private void FillEquipmentPassportNumber(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.PassportNumber = PassportNumber;
        }

        private void FillEquipmentPassportSerie(PrescriptionEquipmentEditViewModel x)
        {
            x.Model.PassportSerie = PassportSerie;
        }

        private void FillAttractionName(PrescriptionAttractionEditViewModel x)
        {
            x.Model.Name = Model.CarName;
        }

        private void FillAttractionMark(PrescriptionAttractionEditViewModel x)
        {
            x.Model.Mark = Model.MarkName;
        }

        private void FillAttractionGrz(PrescriptionAttractionEditViewModel x)
        {
            x.Model.Grz = Model.GrzNumber;
        }

        private void FillAttractionOwnerName(PrescriptionAttractionEditViewModel x)
        {
            x.Model.OwnerName = Model.OwnerName;
        }

        private void FillAttractionOwnerAddress(PrescriptionAttractionEditViewModel x)
        {
            x.Model.OwnerAddress = Model.OwnerAddress;
        }

        /// <summary>
        /// For attractions, the registration number is filled from the prescription's GrzNumber.
        /// </summary>
        private void FillAttractionRegistrationNumber(PrescriptionAttractionEditViewModel x)
        {
            x.Model.RegistrationNumber = Model.GrzNumber;
        }

        private void FillAttractionWorkNumber(PrescriptionAttractionEditViewModel x)
        {
            x.Model.WorkNumber = Model.WorkNumber;
        }

        private void FillAttractionPassportNumber(PrescriptionAttractionEditViewModel x)
        {
            x.Model.PassportNumber = PassportNumber;
        }

        private void FillAttractionPassportSerie(PrescriptionAttractionEditViewModel x)
        {
            x.Model.PassportSerie = PassportSerie;
        }

        private void FillAttractionTypeMachinery(PrescriptionAttractionEditViewModel x)
        {
            // Type machinery comes from this view model's TypeMachineryIndex.
            x.Model.TypeMachinery_Id = TypeMachineryIndex;
        }

        /// <summary>
        /// Условие для протоколов ЮЛ
        /// </summary>
        private bool IsJuridicalProtocol(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            // Matches protocols of the form's person type but never official-person protocols.
            // Example: when IDPersonType equals OfficialPerson, this always returns false, while
            // IsPersonTypeProtocol returns true for the same protocols.
            return x.TypePerson.Id == this.IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson;
        }

        /// <summary>
        /// Услвоие для протоколов ДЛ
        /// </summary>
        private bool IsPersonTypeProtocol(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            // Compares only the person type, so official-person protocols also match when
            // IDPersonType is the official type.
            return x.TypePerson.Id == this.IDPersonType;
        }

        /// <summary>
        /// Условие для исключения из справочника РД типа ДЛ
        /// </summary>
        private bool IsNotOfficialForDocuments(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            // Has the same body as IsJuridicalProtocol.
            return x.TypePerson.Id == this.IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson;
        }

        /// <summary>
        /// Условие для исключения из справочника РД типа ДЛ
        /// </summary>
        private bool IsNotOfficialForDocumentsList(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            // Has the same body as IsJuridicalProtocol.
            return x.TypePerson.Id == this.IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson;
        }

        /// <summary>
        /// Условие для исключения из справочника НПА типа ДЛ
        /// </summary>
        private bool IsNotOfficialForLegalActs(IS.DaldeNia.Core.Data.AdministrativeViolation x)
        {
            // Has the same body as IsJuridicalProtocol.
            return x.TypePerson.Id == this.IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson;
        }

        /// <summary>
        /// Syncs the prescription's car records with a chosen list of ViolationCarView, by the same
        /// comparison as SelectCars.
        /// </summary>
        private void ApplySelectedCars(List<ViolationCarView> listItem)
        {
            #region Добавление violationcarview в список Prescriptionobjectviolation(таблица, записи о машинах, назначаемые к протоколу)
            var prescriptionobjectDAO = GetDAO<PrescriptionObjectViolationDAO>();
            var violationtypeDAO = GetDAO<ViolationTypeDAO>();
            var typemachineryDAO = GetDAO<TypeMachineryDAO>();
            // todelete holds the Car_Id of each record that is not in the chosen list. Records
            // with no Car_Id are left alone.
            var todelete = (from x in this.Model.PrescriptionObjectViolation where x.Car_Id != null && !(from z in listItem select z.Car_Id).ToList().Contains((long)x.Car_Id) select x.Car_Id).ToList();
            // todelete2 holds the chosen cars that are not yet on the prescription; these are the
            // ones created below.
            var todelete2 = (from x in listItem where !(from z in this.Model.PrescriptionObjectViolation select z.Car_Id).ToList().Contains(x.Car_Id) select x.Car_Id).ToList();

            foreach (var id in todelete)
            {
                prescriptionobjectDAO.DeleteFromLocal(Model.PrescriptionObjectViolation.Where(x => x.Car_Id == id).FirstOrDefault());
                this.Model.PrescriptionObjectViolation.Remove(this.Model.PrescriptionObjectViolation.Where(x => x.Car_Id == id).FirstOrDefault());
            }

            foreach (var x in listItem)
            { 
                if (todelete2.Contains(x.Car_Id))
                {
                    // добавляем новую машину
                    var newobjectViolation = prescriptionobjectDAO.Create();
                    newobjectViolation.Car_Id = x.Car_Id;
                    newobjectViolation.Name = x.CarName;
                    newobjectViolation.Grz = x.IssuedGrz;
                    newobjectViolation.TypeMachinery_Id = 1;
                    newobjectViolation.TypeMachinery = typemachineryDAO.GetById(1);
                    // The cast requires Inspectorate_Id to be set on each car being added.
                    newobjectViolation.InspectorateName = this.GetDAO<InspectorateDAO>().GetById((long)x.Inspectorate_Id).Name;
                    newobjectViolation.Mark = x.Mark;
                    newobjectViolation.WorkNumber = x.WorkNumber != null ? x.WorkNumber : "ОТСУТСТВУЕТ";

                    this.Model.PrescriptionObjectViolation.Add(newobjectViolation);
                }
                // Every chosen car's violation types are cleared and reloaded by Id, so kept cars
                // also take the new selection.
                this.Model.PrescriptionObjectViolation.Where(z => z.Car_Id == x.Car_Id).FirstOrDefault().ViolationType.Clear();
                foreach (var violationType in x.ViolationsType)
                {
                    this.Model.PrescriptionObjectViolation.Where(z => z.Car_Id == x.Car_Id).FirstOrDefault().ViolationType.Add(violationtypeDAO.GetById(violationType.Id));
                }
            }
            #endregion
            // The refresh is passed null, like SelectCars, and is followed by a PropertyChanged so
            // the grid rebinds.
            RefreshObjectCollection(null);
            OnPropertyChanged(() => PrescriptionViolationObjectViewList);
        }
    }
}
