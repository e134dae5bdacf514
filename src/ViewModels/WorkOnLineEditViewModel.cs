/*
 * Backs the edit form for one roadside inspection record (the WorkOnLine model): it checks the
 * entered vehicle identifiers against registration and stolen-vehicle data, fills car, owner,
 * driver and official fields from directories, and manages the administrative violations and
 * prescriptions raised against the driver, owner or official. The constructor sorts already linked
 * documents into six lists by matching each document's Person_Id against the model's person ids,
 * and shows a control for each in the view. Create methods save a new record first so documents
 * can point to its Id; edit and delete methods keep those lists and the view in step. SaveAndExit
 * copies current car and owner data into every linked document, and Cancel deletes or unlinks
 * documents created in the session. A driver lookup in the USMT service runs on a worker delegate
 * and returns to the UI thread through the captured SynchronizationContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using System.Data.Entity;
using System.Collections;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using System.Windows.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.DAL.Stealing;
using System.Linq.Expressions;
using System.Threading;
using WorkOnlinePersonType = IS.DaldeNia.Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeEnum;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    using AdministrativeViolation = IS.DaldeNia.Core.Data.AdministrativeViolation;

    /// <summary>
    /// Edit view model for a WorkOnLine record; the base class provides Model, _view, _context,
    /// _executeType and GetDAO, which every member here relies on.
    /// </summary>
    public class WorkOnLineEditViewModel : AbstractEditViewModel<WorkOnLine, WorkOnLineDAO, IWorkOnLineEditView>
    {
        /// <summary>
        /// Built once from Car.GrzMask; a Grz that does not match it is treated as non-standard,
        /// which removes the input mask in the view.
        /// </summary>
        readonly Regex rgx = new Regex(Car.GrzMask);
        /// <summary>
        /// Restores the last USMT response already attached to the record by taking the message
        /// with the latest CreatedOn. Listeners are told only when such a message exists, so an
        /// empty collection leaves CreatedUSMT null and raises nothing.
        /// </summary>
        private void LoadUsmtResponce()
        {
            CreatedUSMT = Model.USMTInformationMessage.OrderBy(x => x.CreatedOn).LastOrDefault();
            if (CreatedUSMT != null)
            {
                OnUsmtResponceRecieved();
            }
        }

        #region Свойства
        /// <summary>
        /// Photocopy panel for the record; its object id is refreshed after each save so images
        /// attach to the saved Id.
        /// </summary>
        public ImageControlViewModel ImageControlModel { get; set; }

        /// <summary>
        /// The owner category last applied, kept apart from Model.CarOwnerType so the
        /// OwnerTypeIndex setter can compare the old category with the new one and decide whether
        /// the chosen owner must be cleared.
        /// </summary>
        private Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeEnum OwnerType { get; set; }

        private WorkOnlineRegistrationSignRow _registrationSign;
        /// <summary>
        /// Признак регистрации
        /// </summary>
        public WorkOnlineRegistrationSignRow RegistrationSign
        {
            get { return _registrationSign; }
            // Maps the selected row back to the numeric code stored on the model: an empty name
            // gives 0, then 1, 2 and 3 follow the order of RegistrationSignList. This order must
            // stay in step with the constructor's code-to-row switch and with the index 1 used in
            // FillModelFromCar.
            set
            {
                // Compared by reference, so only picking a different row object from
                // RegistrationSignList counts as a change.
                if (_registrationSign != value)
                {
                    // Clearing the selection stores code 0, the same as choosing the empty row.
                    if (value == null)
                        this.Model.RegistrationSign = 0;
                    else
                    {
                        // A row whose name matches no case leaves Model.RegistrationSign unchanged
                        // while still becoming the selected row.
                        switch (value.Name)
                        {
                            case "":
                                this.Model.RegistrationSign = 0;
                                break;
                            case "Зарегистрирована в ГТН":
                                this.Model.RegistrationSign = 1;
                                break;
                            case "Зарегистрирована после \"Работы на линии\"":
                                this.Model.RegistrationSign = 2;
                                break;
                            case "Не зарегистрирована":
                                this.Model.RegistrationSign = 3;
                                break;
                        }
                    }
                    // The backing field is set after the model so that bindings reading the
                    // property see a model that already holds the new code.
                    _registrationSign = value;
                    OnPropertyChanged(() => RegistrationSign);
                }
            }
        }

        /// <summary>
        /// Признак регистрации
        /// </summary>
        public List<WorkOnlineRegistrationSignRow> RegistrationSignList;

        /// <summary>
        /// Тип владельца из справочника
        /// </summary>
        public int OwnerTypeIndex
        {
            get { return this.Model.CarOwnerType.Value; }
            set
            {
                // Acts only when the category changes or was never set, so assigning the current
                // value skips the clean-up and the notification.
                if (!this.Model.CarOwnerType.HasValue || this.Model.CarOwnerType.Value != value)
                {
                    // A physical-person owner has no official, so the official section is hidden
                    // and its fields are cleared.
                    if (value == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Physical) //Физическое лицо
                    {
                        _view.SetPlacemanVisible(false);                        
                        RemovePlaceman();

                        // A person chosen under the juridical category cannot stay as the owner of
                        // a physical-person record, so the owner link is dropped.
                        if (OwnerType == WorkOnlinePersonType.Juridical)
                        {
                            RemoveOwner();
                        }

                        // OwnerType is updated only after the comparisons above, which need the
                        // previous category.
                        OwnerType = WorkOnlinePersonType.Physical;
                    }
                    else if (value == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Juridical || value == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.IndividualBusinessman) // Юридическое лицо или ИП
                    {
                        // Both juridical owners and the individual businessman category can have
                        // an official, so the official section is shown.
                        _view.SetPlacemanVisible(true);

                        if (value == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Juridical) // Юридическое лицо
                        {
                            // Switching into the juridical category from any other category drops
                            // the owner; staying juridical keeps the owner.
                            if (OwnerType != WorkOnlinePersonType.Juridical)
                            {
                                RemoveOwner();
                            }

                            OwnerType = WorkOnlinePersonType.Juridical;
                        }
                        else //Иначе ИП
                        {
                            // Coming from the juridical category always drops the owner, because
                            // that person cannot be an individual businessman.
                            if (OwnerType == WorkOnlinePersonType.Juridical)
                            {
                                RemoveOwner();
                            }
                            else if (OwnerType == WorkOnlinePersonType.Physical)
                            {
                                // Coming from the physical category the owner is kept only when
                                // the directory record is not in the group named "ФЛ"; without an
                                // owner id there is nothing to check.
                                if (this.Model.Person_Id.HasValue)
                                {
                                    var ownerPerson = GetDAO<PersonViewDAO>().GetById(this.Model.Person_Id.Value, 0);

                                    // The group name is compared exactly, so a differently spelled
                                    // or cased value keeps the owner.
                                    if (ownerPerson.PersonGroupName == "ФЛ")
                                    {
                                        RemoveOwner();
                                    }
                                }
                            }

                            OwnerType = WorkOnlinePersonType.IndividualBusinessman;
                        }
  
                    }
                    else
                    {
                        // Any value other than the three known category constants is rejected
                        // before the model changes.
                        throw new Exception("Неверный тип владельца!");
                    }

                    // Written after all clean-up, so the model never holds the new category
                    // together with a person chosen under the old one.
                    this.Model.CarOwnerType = value;
                    OnPropertyChanged(() => OwnerTypeIndex);
                }
            }
        }

        /// <summary>
        /// Тип объекта от осмотра
        /// </summary>
        public Core.Data.Enums.TypeMachineryEnum InspectedObjectTypeIndex
        {
            // A record without an inspected object type reads as the enum's default member rather
            // than null.
            get 
            {
                if (Model.InspectedObjectType.HasValue)
                    return (Core.Data.Enums.TypeMachineryEnum)Model.InspectedObjectType.Value;
                else
                    return default(Core.Data.Enums.TypeMachineryEnum);
            }
            // The setter stores the enum's underlying integer, so the getter and the Mark property
            // see the same value.
            set { Model.InspectedObjectType = (int)value; }
        }

        /// <summary>
        /// Returns true and warns the user when the owner already has a protocol or a prescription,
        /// which blocks choosing another owner; protocols are checked first, so only one warning
        /// appears.
        /// </summary>
        public bool CheckOwnerProtocols()
        {
            if (OwnerProtocolsList.Count > 0)
            {
                _view.ShowMessage("Запрещено менять лицо, на которое уже создан протокол! Сначала удалите все созданные адм. нарушения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return true;
            }

            if (OwnerPrescriptionsList.Count > 0)
            {
                _view.ShowMessage("Запрещено менять лицо, на которое уже создано предписание! Сначала удалите все созданные адм. нарушения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears the owner's name and address only when a directory person is linked, so an owner
        /// typed by hand without Person_Id stays in place.
        /// </summary>
        private void RemoveOwner()
        {
            if(this.Model.Person_Id.HasValue)
            {
                this.Model.Person_Id = null;
                this.Model.CarOwner = null;
                this.Model.CarOwnerAddress = null;
            }
        }

        /// <summary>
        /// Clears every official field, including the free-text position, so a hidden official
        /// section leaves no data behind.
        /// </summary>
        private void RemovePlaceman()
        {
            this.Model.Placeman = null;
            this.Model.PlacemanPerson = null;
            this.Model.PlacemanPerson_Id = null;
            this.Model.PlacemanPosition = null;
        }

        /// <summary>
        /// Before the base save, checks that a record flagged as a violation has at least one
        /// document, stores the place and check type for autocomplete, and in edit mode pushes the
        /// current car and owner data into every linked document.
        /// </summary>
        protected override void SaveAndExit()
        {
            // The flag alone is not enough: with IsViolation true and all six document lists empty
            // the save stops here and nothing is written.
            if (this.Model.IsViolation == true && DriverProtocolsList.Count == 0 && OwnerProtocolsList.Count == 0 && PlacemanProtocolsList.Count == 0 && DriverPrescriptionsList.Count == 0 && OwnerPrescriptionsList.Count == 0 && PlacemanPrescriptionsList.Count == 0)
            {
                _view.ShowMessage("Создайте протокол правонарушения или снимите признак \"Есть нарушения\"!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The autocomplete entry is tied to the current inspector only when the client option
            // asks for it; otherwise the inspector argument is null.
            GetDAO<AutoCompleteDAO>().AddValue(IS.DaldeNia.UI.Common.ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null, Model.Place, Core.Data.Consts.AutoCompleteTypeConsts.WorkOnLineCheckPlace, true);
            GetDAO<AutoCompleteDAO>().AddValue(IS.DaldeNia.UI.Common.ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null, Model.TypeCheck, Core.Data.Consts.AutoCompleteTypeConsts.WorkOnLineCheckType, true);

            // Only in edit mode; in create mode and in read mode the linked documents are left as
            // they are.
            if (_executeType != Platform.Core.Data.Enum.ExecuteType.Create && _executeType != Platform.Core.Data.Enum.ExecuteType.Read)
            {
                // Each document is fetched again through the DAO, so the changes land on entities
                // of the form's context before base.SaveAndExit runs.
                var violationDao = GetDAO<AdministrativeViolationDAO>();

                foreach (var av in DriverProtocolsList)
                {
                    var avM = violationDao.GetById(av.Id);

                    avM.CarName = Model.CarName;
                    avM.MarkName = Model.CarMark;
                    avM.GrzNumber = Model.Grz;

                    avM.OwnerName = Model.CarOwner;
                    avM.OwnerAddress = Model.CarOwnerAddress;

                    avM.AuthorizedPosition = Model.PlacemanPosition;
                }

                foreach (var av in OwnerProtocolsList)
                {
                    var avM = violationDao.GetById(av.Id);

                    avM.CarName = Model.CarName;
                    avM.MarkName = Model.CarMark;
                    avM.GrzNumber = Model.Grz;

                    avM.OwnerName = Model.CarOwner;
                    avM.OwnerAddress = Model.CarOwnerAddress;

                    avM.AuthorizedPosition = Model.PlacemanPosition;
                }

                foreach (var av in PlacemanProtocolsList)
                {
                    var avM = violationDao.GetById(av.Id);

                    avM.CarName = Model.CarName;
                    avM.MarkName = Model.CarMark;
                    avM.GrzNumber = Model.Grz;

                    avM.OwnerName = Model.CarOwner;
                    avM.OwnerAddress = Model.CarOwnerAddress;

                    avM.AuthorizedPosition = Model.PlacemanPosition;
                }

                // Prescriptions receive the same car and owner fields; the official's position
                // goes into WorkplacePosition instead of AuthorizedPosition.
                var prescriptionDao = GetDAO<AdministrativePrescriptionDAO>();

                foreach (var av in DriverPrescriptionsList)
                {
                    var p = prescriptionDao.GetById(av.Id);

                    p.CarName = Model.CarName;
                    p.MarkName = Model.CarMark;
                    p.GrzNumber = Model.Grz;

                    p.OwnerName = Model.CarOwner;
                    p.OwnerAddress = Model.CarOwnerAddress;

                    p.WorkplacePosition = Model.PlacemanPosition;
                }

                foreach (var av in OwnerPrescriptionsList)
                {
                    var p = prescriptionDao.GetById(av.Id);

                    p.CarName = Model.CarName;
                    p.MarkName = Model.CarMark;
                    p.GrzNumber = Model.Grz;

                    p.OwnerName = Model.CarOwner;
                    p.OwnerAddress = Model.CarOwnerAddress;

                    p.WorkplacePosition = Model.PlacemanPosition;
                }

                foreach (var av in PlacemanPrescriptionsList)
                {
                    var p = prescriptionDao.GetById(av.Id);

                    p.CarName = Model.CarName;
                    p.MarkName = Model.CarMark;
                    p.GrzNumber = Model.Grz;

                    p.OwnerName = Model.CarOwner;
                    p.OwnerAddress = Model.CarOwnerAddress;

                    p.WorkplacePosition = Model.PlacemanPosition;
                }
            }

            // Runs only after the checks above have passed and the documents have been updated.
            base.SaveAndExit();
        }

        /// <summary>
        /// Deals with the documents created during this session, then removes a record that was
        /// saved only so documents could be attached, and finally lets the base cancel run.
        /// </summary>
        protected override void Cancel()
        {
            // Drops the loaded driver entity before any SaveChanges below, so the driver is not
            // part of what that save writes.
            Model.DriverPerson = null;

            // Only documents marked NewInWorkOnline by the create callbacks count here; documents
            // loaded in the constructor are never touched by Cancel.
            if (DriverProtocolsList.Any(x => x.NewInWorkOnline) || OwnerProtocolsList.Any(x => x.NewInWorkOnline) || PlacemanProtocolsList.Any(x => x.NewInWorkOnline) ||
                DriverPrescriptionsList.Any(x => x.NewInWorkOnline) || OwnerPrescriptionsList.Any(x => x.NewInWorkOnline) || PlacemanPrescriptionsList.Any(x => x.NewInWorkOnline))
            {
                // Yes deletes the new documents for good; No keeps them but unlinks them from this
                // record by clearing WorkOnLine_Id. Both branches commit through the form's
                // context.
                if (_view.ShowMessage("Были созданы правонарушения. Удалить их перед отменой операции?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    var avDao = GetDAO<AdministrativeViolationDAO>();
                    // ToList takes a snapshot before the loop, so the deletes cannot change the
                    // sequence being walked.
                    foreach (var av in DriverProtocolsList.Where(x => x.NewInWorkOnline).ToList())
                        avDao.Delete(av.Id);
                    foreach (var av in OwnerProtocolsList.Where(x => x.NewInWorkOnline).ToList())
                        avDao.Delete(av.Id);
                    foreach (var av in PlacemanProtocolsList.Where(x => x.NewInWorkOnline).ToList())
                        avDao.Delete(av.Id);

                    var apDao = GetDAO<AdministrativePrescriptionDAO>();
                    foreach (var av in DriverPrescriptionsList.Where(x => x.NewInWorkOnline).ToList())
                        apDao.Delete(av.Id);
                    foreach (var av in OwnerPrescriptionsList.Where(x => x.NewInWorkOnline).ToList())
                        apDao.Delete(av.Id);
                    foreach (var av in PlacemanPrescriptionsList.Where(x => x.NewInWorkOnline).ToList())
                        apDao.Delete(av.Id);
                    _context.SaveChanges();
                }
                else
                {
                    // Unlinking keeps the documents as standalone records, so a record deleted
                    // further down leaves no document pointing at it.
                    foreach (var av in OwnerProtocolsList.Where(x => x.NewInWorkOnline).ToList())
                        GetDAO<AdministrativeViolationDAO>().GetById(av.Id).WorkOnLine_Id = null;
                    foreach (var av in DriverProtocolsList.Where(x => x.NewInWorkOnline).ToList())
                        GetDAO<AdministrativeViolationDAO>().GetById(av.Id).WorkOnLine_Id = null;
                    foreach (var av in PlacemanProtocolsList.Where(x => x.NewInWorkOnline).ToList())
                        GetDAO<AdministrativeViolationDAO>().GetById(av.Id).WorkOnLine_Id = null;

                    foreach (var av in DriverPrescriptionsList.Where(x => x.NewInWorkOnline).ToList())
                        GetDAO<AdministrativePrescriptionDAO>().GetById(av.Id).WorkOnLine_Id = null;
                    foreach (var av in OwnerPrescriptionsList.Where(x => x.NewInWorkOnline).ToList())
                        GetDAO<AdministrativePrescriptionDAO>().GetById(av.Id).WorkOnLine_Id = null;
                    foreach (var av in PlacemanPrescriptionsList.Where(x => x.NewInWorkOnline).ToList())
                        GetDAO<AdministrativePrescriptionDAO>().GetById(av.Id).WorkOnLine_Id = null;

                    _context.SaveChanges();
                }
            }

            // A positive Id in create mode means CreateAdministrativeViolation or
            // CreateAdministrativePrescription saved the record early; cancelling the creation
            // removes that row again.
            if (Model.Id > 0 && ExecuteType == Platform.Core.Data.Enum.ExecuteType.Create)
            {
                GetDAO<WorkOnLineDAO>().Delete(Model.Id);
                _context.SaveChanges();
            }
            
            // Runs last, after the deletes and unlinks have been committed.
            base.Cancel();
        }
        
        /// <summary>
        /// Protocols raised against the driver; this list and the five below are filled by the
        /// constructor and the create callbacks and trimmed by the delete methods.
        /// </summary>
        public List<AdministrativeViolation> DriverProtocolsList { get; private set; }

        public List<AdministrativeViolation> OwnerProtocolsList { get; private set; }

        public List<AdministrativeViolation> PlacemanProtocolsList { get; private set; }

        public List<AdministrativePrescription> DriverPrescriptionsList { get; private set; }

        public List<AdministrativePrescription> OwnerPrescriptionsList { get; private set; }

        public List<AdministrativePrescription> PlacemanPrescriptionsList { get; private set; }

        /// <summary>
        /// While true, Model_PropertyChanged ignores every change, so fields filled in code do not
        /// trigger the registration and certificate lookups again.
        /// </summary>
        private bool ModelIsFilling { get; set; }

        /// <summary>
        /// Reacts to hand edits of four model fields: Grz, Psm and Svr look the vehicle up in
        /// registration, and DriverCertificate looks up a person; each lookup offers to fill the
        /// form.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Filling from a lookup sets Grz, Psm and Svr itself; without this guard each of those
            // writes would start another lookup and another prompt.
            if (ModelIsFilling)
                return;

            // An empty Grz skips all lookups, and the stolen flag keeps its last value.
            if (e.PropertyName == GetPropertyName<WorkOnLine>(x => x.Grz))
            {
                if (!string.IsNullOrEmpty(this.Model.Grz))
                {
                    string tooltip = null;
                    // The DAO may return a message in tooltip alongside the car; that message is
                    // shown at once and then cleared so it is not reused as the field hint.
                    var cv = GetDAO<CarViewDAO>().GetByGRZOnRegistration(this.Model.Grz, ref tooltip);

                    if(!string.IsNullOrWhiteSpace(tooltip))
                    {
                        _view.ShowMessage(tooltip, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        tooltip = string.Empty;
                    }

                    // The hint text collects each check that found nothing: with no registration
                    // match and no stolen match it ends as "ГРЗ <value> в регистрации и в угоне".
                    if (cv != null)
                    {
                        if (_view.ShowMessage("Машина с таким ГРЗ найдена в регистрации. Заполнить поля?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                            FillModelFromCar(cv);
                    }
                    else
                        tooltip = "ГРЗ " + Model.Grz + " в регистрации";

                    // The stolen check runs whether or not the user accepted the fill, and it
                    // always overwrites IsStealing.
                    if (GetDAO<StealingDAO>().IsStealingByGrz(Model.Grz))
                    {
                        _view.ShowMessage("Машина с таким ГРЗ найдена в угоне!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        Model.IsStealing = true;
                    }
                    else
                    {
                        // A blank tooltip here means the car was found in registration, so the
                        // hint starts fresh with the stolen part only.
                        if(string.IsNullOrWhiteSpace(tooltip))
                            tooltip = "ГРЗ " + Model.Grz + " в угоне";
                        else
                            tooltip = tooltip + " и в угоне";

                        Model.IsStealing = false;
                    }

                    // If the car was found in registration and is marked stolen, no hint is set.
                    if(!string.IsNullOrWhiteSpace(tooltip))
                        _view.SetVisibleTooltip("ГРЗ", tooltip);
                }
            }
            else if (e.PropertyName == GetPropertyName<WorkOnLine>(x => x.Psm))
            {
                if (!string.IsNullOrEmpty(this.Model.Psm))
                {
                    // Only the first registration match for the PSM value is offered.
                    var cv = GetDAO<CarViewDAO>().GetByPsmOnRegistration(this.Model.Psm).FirstOrDefault();
                    if (cv != null)
                    {
                        if (_view.ShowMessage("Машина с таким ПСМ найдена в регистрации. Заполнить поля?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                            FillModelFromCar(cv);
                    }
                    else
                        _view.SetVisibleTooltip("ПСМ", "ПСМ " + Model.Psm);
                }
            }
            else if (e.PropertyName == GetPropertyName<WorkOnLine>(x => x.Svr))
            {
                if (!string.IsNullOrEmpty(this.Model.Svr))
                {
                    // Only the first registration match for the SVR value is offered.
                    var cv = GetDAO<CarViewDAO>().GetBySvrOnRegistration(this.Model.Svr);
                    if (cv != null)
                    {
                        if (_view.ShowMessage("Машина с таким СВР найдена в регистрации. Заполнить поля?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                            FillModelFromCar(cv);
                    }
                    else
                        _view.SetVisibleTooltip("СВР", "СВР " + Model.Svr);
                }
            }
            else if (e.PropertyName == GetPropertyName<WorkOnLine>(x => x.DriverCertificate))
            {
                if (!string.IsNullOrEmpty(this.Model.DriverCertificate))
                {
                    // Declining the fill leaves the typed certificate as it is and sets no hint.
                    var pv = GetDAO<PersonViewDAO>().GetPersonByCertificate(this.Model.DriverCertificate);
                    if (pv != null)
                    {
                        if (_view.ShowMessage("Найдено лицо с таким УТМ. Заполнить поля?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                        {
                            this.Model.DriverName = pv.Name;
                            this.Model.DriverBirthDate = pv.BirthDate;

                            // The person's Number drives the certificate lookup, which replaces
                            // the certificate fields including the value just typed.
                            FillCertificateFromPerson(pv.Number.Value);
                        }
                    }
                    else
                        _view.SetVisibleTooltip("УТМ", "УТМ " + Model.DriverCertificate);
                }
            }
        }

        /// <summary>
        /// Copies a registration record into the form: it sets the owner category index in the view
        /// from the owner's person type, then the identifiers, car data, owner and registration
        /// sign, and for a physical-person owner offers to make the owner the driver as well.
        /// </summary>
        private void FillModelFromCar(CarView cv)
        {
            if (cv != null)
            {
                bool isOwner = false;

                // The guard stays on while Psm, Svr and Grz are overwritten, so those writes do
                // not start new lookups and prompts.
                this.ModelIsFilling = true;

                // The index passed to the view depends on the person type: physical gives 1,
                // juridical 0 and individual businessman 2; only the physical case allows the
                // owner-as-driver question later on.
                if (cv.Person_Id.HasValue)
                {
                    switch (GetDAO<PersonDAO>().GetById(cv.Person_Id.Value).GetPersonType())
                    {
                        case Platform.Core.Data.Enums.PersonType.Physical:
                            _view.SetOwnerIndex(1);
                            isOwner = true; 
                            break;
                        case Platform.Core.Data.Enums.PersonType.Juridical: _view.SetOwnerIndex(0); break; 
                        case Platform.Core.Data.Enums.PersonType.IndividualBusinessman: _view.SetOwnerIndex(2); break;
                    }                                        
                }

                // Each identifier is written only when it differs from the current value, so equal
                // values raise no change.
                if (this.Model.Psm != cv.CurrentPsm)
                    this.Model.Psm = cv.CurrentPsm;

                if (this.Model.Svr != cv.IssuedSvr)
                    this.Model.Svr = cv.IssuedSvr;

                // Set through the view-model property rather than the model, so the non-standard
                // check and the input mask follow the new number.
                if (this.Grz != cv.IssuedGrz)
                    this.Grz = cv.IssuedGrz;

                if (this.Model.CheckupDate != cv.CheckupDate)
                    this.Model.CheckupDate = cv.CheckupDate;

                this.Model.CarName = cv.CarName;

                this.Model.CarOwner = cv.PersonName;
                
                this.Model.CarOwnerAddress = cv.PersonAddress;

                this.Model.Person_Id = cv.Person_Id;

                this.Model.IssueYear = cv.IssueYear;
                // The model is written directly, bypassing the IssueYear setter's range check, so
                // the binding is told about the change here.
                OnPropertyChanged(() => IssueYear);

                this.Model.FactoryNumber = cv.WorkNumber;

                // Marks the vehicle as registered: code 1 and RegistrationSignList[1] must agree
                // with the mapping in the RegistrationSign setter.
                this.Model.RegistrationSign = 1;
                this._registrationSign = RegistrationSignList[1];

                this.Model.CarMark = cv.Mark;

                // Cleared before the driver question below, yet no lookup runs for the driver
                // fields set there, because only DriverCertificate is watched and
                // FillCertificateFromPerson sets the guard again.
                ModelIsFilling = false;

                // The question is asked only when the owner is a physical person; a No answer
                // leaves the driver fields unchanged.
                if(isOwner && _view.ShowMessage("ТС управлял владелец?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    this.Model.DriverPerson_Id = cv.Person_Id;

                    this.Model.DriverName = cv.PersonName;

                    this.Model.DriverBirthDate = cv.BirthDate;

                    // The full physical-person entity is loaded so its identity document fields
                    // can be copied into the driver section.
                    this.Model.DriverPerson = new PhysicalPersonBLL(Current.UserRights, _context).GetById(cv.Person_Id.Value);

                    this.Model.DriverIdentityDocumentIssueDate = this.Model.DriverPerson.IdentityDocumentIssueDate;

                    this.Model.DriverIdentityDocumentNumber = this.Model.DriverPerson.IdentityDocumentNumber;

                    this.Model.DriverIdentityDocumentType_Id = this.Model.DriverPerson.IdentityDocumentType_Id;

                    // Brings the driver's latest certificate in through the person's Number.
                    FillCertificateFromPerson(this.Model.DriverPerson.Number.Value);
                }
            }
        }

        /// <summary>
        /// Loads the person's latest certificate into the driver fields under the fill guard. With
        /// no certificate, category and issue date are cleared while the certificate number and
        /// special note keep their current values.
        /// </summary>
        private void FillCertificateFromPerson(long personNumber)
        {
            var certificatePersonView = GetDAO<CertificateWithPersonInfoViewDAO>().GetLastCertificateForPerson(personNumber);

            // Setting DriverCertificate would otherwise start the certificate lookup again and
            // show another prompt.
            ModelIsFilling = true;

            if (certificatePersonView != null)
            {
                this.Model.DriverCertificate = certificatePersonView.SerieNumber;

                this.Model.DriverCertificateCategory = certificatePersonView.Categories;

                this.Model.DriverCertificateIssueDate = certificatePersonView.IssueDate;

                this.Model.DriverCertificateSpecialNote = certificatePersonView.SpecialNotes;
            }
            else
            {
                this.Model.DriverCertificateCategory = null;

                this.Model.DriverCertificateIssueDate = null;
            }

            // Always turns the guard off, including for callers that turned it on before calling
            // this method.
            ModelIsFilling = false;
        }

        /// <summary>
        /// Backing field for NotStandartGrz; the setter changes the view's Grz mask as well as this
        /// value.
        /// </summary>
        private bool _notStandartGrz;

        public bool NotStandartGrz
        {
            get { return _notStandartGrz; }
            set
            {
                // Updates the view's mask on every assignment, even when the value is the same as
                // before.
                if (value)
                {
                    //при выборе чек-бокса "Не стандартный грз", убираем маску из свойства
                    _view.DeleteMaskFromGrz();
                }
                else
                {
                    //при снятии чек-бокса "Не стандартный грз", возвращаем маску
                    _view.SetMaskToGrz();
                }
                _notStandartGrz = value;
                OnPropertyChanged(() => NotStandartGrz);
            }
        }

        /// <summary>
        /// Wraps Model.Grz so that every assignment made through this property reclassifies the
        /// number against the mask.
        /// </summary>
        public string Grz
        {
            get { return this.Model.Grz; }
            set
            {
                this.Model.Grz = value;
                // A null number counts as standard, so clearing the field restores the mask; for
                // example, a value the mask rejects turns NotStandartGrz on and removes the mask.
                if (Model.Grz == null || rgx.IsMatch(Model.Grz))
                {
                    NotStandartGrz = false;
                }
                else
                {
                    NotStandartGrz = true;
                }
                OnPropertyChanged(() => Grz);
            }
        }
      
        /// <summary>
        /// Presents the stored mark name as a mark object of the type that matches the inspected
        /// object, and turns a chosen mark back into the mark and car name text fields.
        /// </summary>
        public object Mark
        {
            get
            {
                if (Model != null && Model.CarMark != null)
                {
                    // A record without an inspected type is treated as Auto; the object returned
                    // carries only Name, not an Id.
                    switch ((Core.Data.Enums.TypeMachineryEnum)(this.Model.InspectedObjectType ?? Core.Data.Consts.InspectedObjectType.Auto))
                    {
                        case Core.Data.Enums.TypeMachineryEnum.Auto:
                            return new Mark { Name = Model.CarMark };
                        case Core.Data.Enums.TypeMachineryEnum.Attraction:
                            return new AttractionMark { Name = Model.CarMark };
                        case Core.Data.Enums.TypeMachineryEnum.Equipment:
                            return new EquipmentMark { Name = Model.CarMark };
                        default: return null;
                    }
                }
                return null;
            }
            set
            {
                // A mark of the wrong type for the current inspected type changes nothing, but the
                // property change is still raised.
                if (value != null)
                {
                    switch ((Core.Data.Enums.TypeMachineryEnum)(this.Model.InspectedObjectType ?? Core.Data.Consts.InspectedObjectType.Auto))
                    {
                        case Core.Data.Enums.TypeMachineryEnum.Auto:
                            // For Auto, the car name comes from the mark's linked car name and is
                            // left unchanged when no link exists.
                            if (!(value is Mark))
                                break;
                            var mark_auto = GetDAO<MarkDAO>().GetById((value as Mark).Id);
                            this.Model.CarMark = mark_auto.Name;

                            if (mark_auto.CarName != null)
                                this.Model.CarName = mark_auto.CarName.Name;
                            break;
                        case Core.Data.Enums.TypeMachineryEnum.Attraction:
                            if (!(value is AttractionMark))
                                break;
                            var mark_attr = GetDAO<AttractionMarkDAO>().Get((value as AttractionMark).Id);
                            this.Model.CarMark = mark_attr.Name;
                            // For attractions and equipment the car name is taken from the mark
                            // record's Mark field.
                            this.Model.CarName = mark_attr.Mark;
                            break;
                        case Core.Data.Enums.TypeMachineryEnum.Equipment:
                            if (!(value is EquipmentMark))
                                break;
                            var mark_eq = GetDAO<EquipmentMarkDAO>().Get((value as EquipmentMark).Id);
                            this.Model.CarMark = mark_eq.Name;
                            this.Model.CarName = mark_eq.Mark;
                            break;
                    }
                }
                else
                {
                    // Clearing the mark also clears the car name.
                    this.Model.CarMark = null;
                    this.Model.CarName = null;
                }
                // Raised in every path, including the mismatched-type case in which nothing
                // changed.
                OnPropertyChanged(() => Mark);
            }
        }

        /// <summary>
        /// Opens the person directory for a physical-person driver, unless the current driver
        /// already has a protocol or prescription; either one blocks the change with a warning.
        /// </summary>
        public void SelectDriver()
        {
            if (DriverProtocolsList.Count > 0)
            {
                _view.ShowMessage("Запрещено менять лицо, на которое уже создан протокол! Сначала удалите все созданные адм. нарушения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (DriverPrescriptionsList.Count > 0)
            {
                _view.ShowMessage("Запрещено менять лицо, на которое уже создано предписание! Сначала удалите все созданные адм. нарушения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The directory form runs the callback with the chosen row; the callback fills the
            // driver name, birth date, identity document and certificate.
            _view.SelectedPersonDataWinForm
                .Execute(Platform.Core.Data.Enum.DataFormExecuteType.Close,
                new AfterExecuteAction<PersonView>(item =>
                {
                    // The guard is turned off again inside FillCertificateFromPerson at the end of
                    // the callback.
                    ModelIsFilling = true;

                    this.Model.DriverPerson_Id = item.Id;

                    this.Model.DriverName = item.Name;

                    this.Model.DriverBirthDate = item.BirthDate;

                    this.Model.DriverPerson = GetDAO<IS.DaldeNia.DAL.NSI.PhysicalPersonDAO>().GetById(item.Id);

                    this.Model.DriverIdentityDocumentIssueDate = this.Model.DriverPerson.IdentityDocumentIssueDate;

                    this.Model.DriverIdentityDocumentNumber = this.Model.DriverPerson.IdentityDocumentNumber;

                    this.Model.DriverIdentityDocumentType_Id = this.Model.DriverPerson.IdentityDocumentType_Id;

                    // The chosen row needs a Number for the certificate lookup.
                    FillCertificateFromPerson(item.Number.Value);
                }),
                WorkOnlinePersonType.Physical); // ФЛ
        }

        /// <summary>
        /// Opens the person directory for the official, limited to physical persons, unless
        /// protocols or prescriptions already exist for the current official.
        /// </summary>
        public void SelectPlaceman()
        {
            if (PlacemanProtocolsList.Count > 0)
            {
                _view.ShowMessage("Запрещено менять лицо, на которое уже создан протокол! Сначала удалите все созданные адм. нарушения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (PlacemanPrescriptionsList.Count > 0)
            {
                _view.ShowMessage("Запрещено менять лицо, на которое уже создано предписание! Сначала удалите все созданные адм. нарушения.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            
            _view.SelectedPersonDataWinForm
                .Execute(Platform.Core.Data.Enum.DataFormExecuteType.Close,
                new AfterExecuteAction<PersonView>(item =>
                {
                    // Only the name and the person id are filled; the position stays a separate
                    // entry made by hand.
                    ModelIsFilling = true;

                    this.Model.PlacemanPerson_Id = item.Id;

                    this.Model.Placeman = item.Name;

                    ModelIsFilling = false;

                }),
                WorkOnlinePersonType.Physical); // ФЛ
        }

        /// <summary>
        /// Opens the person directory for the owner, filtered by the current OwnerType, after
        /// CheckOwnerProtocols has confirmed that no documents block the change.
        /// </summary>
        public void SelectOwner()
        {
            if (CheckOwnerProtocols())
                return;

            // The callback sets no fill guard; the watched properties do not include the owner
            // fields.
            _view.SelectedPersonDataWinForm
                .Execute(Platform.Core.Data.Enum.DataFormExecuteType.Close,
                new AfterExecuteAction<PersonView>(item =>
                {

                    this.Model.CarOwner = item.Name;

                    this.Model.CarOwnerAddress = item.Address;

                    this.Model.Person_Id = item.Id;

                }),
                OwnerType);
        }
        #region Поиск Рейда
        /// <summary>
        /// Выбор рейда из справочника "Поиск рейда"
        /// </summary>
        public void SelectRaid()
        {
            // Opens the raid directory in search mode and copies the chosen raid, its event type
            // and its number-and-date text into the record.
            _view.WorkOnLineRaidDataWinForm
                .Execute(Platform.Core.Data.Enum.DataFormExecuteType.Search,
                new AfterExecuteAction<WorkOnLineRaidView>(item =>
                {
                    // The raid is loaded again by Id so that the model refers to an entity of the
                    // form's context rather than to the view row.
                    var raid = GetDAO<WorkOnLineRaidDAO>().GetById(item.Id);

                    this.Model.Raid_Id = raid.Id;
                    this.Model.Raid = raid;

                    // Without an event type the check type is cleared to an empty string and
                    // Model.EventType keeps its previous value.
                    if (raid.EventType != null)
                    {
                        this.Model.TypeCheck = raid.EventType.Name;
                        this.Model.EventType = raid.EventType;
                    }
                    else
                    {
                        this.Model.TypeCheck = "";
                    }

                    // Assigned through a plain auto-property, so no change notification is raised
                    // for RaidNumberAndDate.
                    RaidNumberAndDate = this.Model.Raid.NumberAndDate;
                }), null);
        }

        /// <summary>
        /// Text label of the linked raid; filled in the constructor and by SelectRaid.
        /// </summary>
        public string RaidNumberAndDate { get; set; }
        #endregion

        /// <summary>
        /// Identity document types for the driver section, sorted by name, including the extra
        /// entry added in the constructor.
        /// </summary>
        public ListCollectionView IdentityDocumentTypeList { get; set; }

        /// <summary>
        /// Issue year with range checks; values are taken only from 1900 up to the current year.
        /// </summary>
        public int? IssueYear
        {
            get { return this.Model.IssueYear; }
            set
            {
                // A null value counts as 0 here, so clearing the field is rejected with the same
                // message as a year below 1900.
                if (value.GetValueOrDefault() < 1900)
                {
                    _view.ShowMessage("Некорректная дата выпуска", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                // The upper limit follows the machine clock, so the current year itself is
                // accepted.
                if (value.GetValueOrDefault() > DateTime.Now.Year)
                {
                    _view.ShowMessage("Некорректная дата выпуска", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                // Rejected values leave the model unchanged, and accepted ones raise no property
                // change from this setter.
                this.Model.IssueYear = value;
            }
        }

        #endregion Свойства

        /// <summary>
        /// Fills defaults for a new record, wires the model change handler, loads linked documents
        /// into lists and view controls, derives the violation flag, owner category and
        /// registration sign, and prepares the USMT lookup.
        /// </summary>
        public WorkOnLineEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, WorkOnLine item, IWorkOnLineEditView view)
            : base(executeType, item, view)
        {
            // Assigns the next number from the DAO only when the record has none.
            if (this.Model.Number == null)
                this.Model.Number = GetDAO<WorkOnLineDAO>().GetNextNumber();

            if (this.Model.OperationDate == null)
                this.Model.OperationDate = DateTime.Now;

            // The event type list is loaded before the model handler is attached.
            EventTypeList = new ListCollectionView((IList)GetDAO<WorkOnLineRaidEventTypeDAO>().GetAll());

            if (executeType == Platform.Core.Data.Enum.ExecuteType.Edit || executeType == Platform.Core.Data.Enum.ExecuteType.Read)
                
            {
                // For records that already exist, the Grz mask state is restored from the stored
                // number; a new record keeps the field's default.
                if (this.Model.Grz != null)
                {
                    if (rgx.IsMatch(Model.Grz))
                    {
                        NotStandartGrz = false;
                    }
                    else
                    {
                        NotStandartGrz = true;
                    }
                }
            }

            // The view's HideEventTypeControl receives true exactly when region option 267 has the
            // value "1".
            _view.HideEventTypeControl(this.GetDAO<RegionOptionDAO>().Get(267L).ValueData == "1");
            
            // Attached before the later model writes in this constructor; those writes touch none
            // of the four watched properties, so no lookups start here.
            this.Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);

            // With photocopies turned off in the client options, a disabled image control is
            // created in place of one tied to the record.
            ImageControlModel = ClientOptionManager.UsePhotocopy ? new ImageControlViewModel("WorkOnLineDocument", this.Model.Id, IsReadOnly) : new ImageControlViewModel(true);

            // The raid label is read once here; a raid id that does not exist would not be caught
            // here.
            this.RaidNumberAndDate = this.Model.Raid_Id != null ? GetDAO<WorkOnLineRaidDAO>().GetById(this.Model.Raid_Id.Value).NumberAndDate : null;

            // All six lists are created before any loading, so a new record starts with empty
            // lists rather than null ones.
            DriverProtocolsList = new List<AdministrativeViolation>();
            OwnerProtocolsList = new List<AdministrativeViolation>();
            PlacemanProtocolsList = new List<AdministrativeViolation>();
            DriverPrescriptionsList = new List<AdministrativePrescription>();
            OwnerPrescriptionsList = new List<AdministrativePrescription>();
            PlacemanPrescriptionsList = new List<AdministrativePrescription>();

            //Если редактируем или просматриваем, то проверяем на наличие Протоколов или предписаний

            if (executeType != Platform.Core.Data.Enum.ExecuteType.Create)
            {
                // For an existing record, every linked protocol and prescription is fetched; a new
                // record has none.
                var avList = GetDAO<AdministrativeViolationDAO>().GetByWorkOnline(this.Model.Id);
                var apList = GetDAO<AdministrativePrescriptionDAO>().GetByWorkOnline(this.Model.Id);

                // Each protocol is sorted by its Person_Id: a match with the driver wins first,
                // then the owner, and any other person is taken as the official. A protocol
                // without a Person_Id appears in no list and gets no control.
                foreach (var av in avList)
                {
                    if (av.Person_Id.HasValue && this.Model.DriverPerson_Id == av.Person_Id)
                    {
                        DriverProtocolsList.Add(av);
                        _view.AddDriverAdministrativeViolationControl(av, this);
                    }
                    else if (av.Person_Id.HasValue && this.Model.Person_Id == av.Person_Id)
                    {
                        OwnerProtocolsList.Add(av);
                        _view.AddOwnerAdministrativeViolationControl(av, this);
                    }
                    else if (av.Person_Id.HasValue)
                    {
                        PlacemanProtocolsList.Add(av);
                        _view.AddPlacemanAdministrativeViolationControl(av, this);
                    }
                }
                // Prescriptions follow the same order of matching; their controls are added
                // through the concrete WinForms view type.
                foreach (var av in apList)
                {
                    if (av.Person_Id.HasValue && this.Model.DriverPerson_Id == av.Person_Id)
                    {
                        DriverPrescriptionsList.Add(av);
                        (_view as WinForms.WorkOnLineEditWinForm).AddDriverPrescriptionControl(av, this);
                    }
                    else if (av.Person_Id.HasValue && this.Model.Person_Id == av.Person_Id)
                    {
                        OwnerPrescriptionsList.Add(av);
                        (_view as WinForms.WorkOnLineEditWinForm).AddOwnerPrescriptionControl(av, this);
                    }
                    else if (av.Person_Id.HasValue)
                    {
                        PlacemanPrescriptionsList.Add(av);
                        (_view as WinForms.WorkOnLineEditWinForm).AddPlacemanPrescriptionControl(av, this);
                    }
                }
            }

            // The violation flag comes from the lists, so a record with no linked documents loads
            // with the flag off and the violation section hidden, whatever value was stored
            // before.
            if (DriverProtocolsList.Count > 0 || OwnerProtocolsList.Count > 0 || PlacemanProtocolsList.Count > 0 || DriverPrescriptionsList.Count > 0 || OwnerPrescriptionsList.Count > 0 || PlacemanPrescriptionsList.Count > 0)
            {
                this.Model.IsViolation = true;
            }
            else
            {
                this.Model.IsViolation = false;
                _view.HideViolations();
            }

            // A missing stolen flag reads as false.
            if (!this.Model.IsStealing.HasValue)
                this.Model.IsStealing = false;

            // Row order is the registration code order: index 0 is the empty row, then codes 1, 2
            // and 3.
            RegistrationSignList = new List<WorkOnlineRegistrationSignRow>();
            RegistrationSignList.Add(new WorkOnlineRegistrationSignRow() { Name = "" });
            RegistrationSignList.Add(new WorkOnlineRegistrationSignRow() { Name = "Зарегистрирована в ГТН" });
            RegistrationSignList.Add(new WorkOnlineRegistrationSignRow() { Name = "Зарегистрирована после \"Работы на линии\"" });
            RegistrationSignList.Add(new WorkOnlineRegistrationSignRow() { Name = "Не зарегистрирована" });

            // A new record takes the current inspector and, when no type is set, the Auto
            // inspected type.
            if (_executeType == Platform.Core.Data.Enum.ExecuteType.Create)
            {
                this.Model.Inspector_Id = Current.Inspector_Id;

                if (!this.Model.InspectedObjectType.HasValue)
                    this.Model.InspectedObjectType = Core.Data.Consts.InspectedObjectType.Auto;
            }

            // A record without an owner category starts as juridical, which runs the setter's
            // clean-up; a stored category equals the current value, so the setter does nothing.
            OwnerTypeIndex = this.Model.CarOwnerType.HasValue ? this.Model.CarOwnerType.Value : Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Juridical;

            // Repeated here because the setter skips its clean-up when the stored category is
            // physical.
            if (OwnerTypeIndex == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Physical)
            {
                _view.SetPlacemanVisible(false);
                RemovePlaceman();
            }

            // OwnerType is derived from the index so later comparisons in the setter start from
            // the stored category.
            OwnerType =
                OwnerTypeIndex == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Physical ?
                WorkOnlinePersonType.Physical :
                OwnerTypeIndex == Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Juridical ?
                WorkOnlinePersonType.Juridical :
                WorkOnlinePersonType.IndividualBusinessman;

            // Codes 0 to 3 pick the matching row directly; any other code leaves the selection
            // null, and a missing code picks the empty row.
            if (this.Model.RegistrationSign.HasValue)
            {
                switch (this.Model.RegistrationSign.Value)
                {
                    case 0: this._registrationSign = RegistrationSignList[0]; break;
                    case 1: this._registrationSign = RegistrationSignList[1]; break;
                    case 2: this._registrationSign = RegistrationSignList[2]; break;
                    case 3: this._registrationSign = RegistrationSignList[3]; break;
                }
            }
            else
                this._registrationSign = RegistrationSignList[0];

            // The DAO list is added to in memory, so the extra entry is shown only in this form's
            // list.
            var identityDocumentTypes = GetDAO<IdentityDocumentTypeDAO>().GetAll();
            // Adds an entry named "СНИЛС" with Id 99 next to the stored document types.
            identityDocumentTypes.Add(new IdentityDocumentType("СНИЛС", 99, "снлс", "000-000-000 00"));
            IdentityDocumentTypeList = new ListCollectionView(identityDocumentTypes.OrderBy(x => x.Name).ToList());

            #region usmt
            // The request runs through this delegate so that USMTRequest can start it with
            // BeginInvoke.
            _myAsyncUSMT = DoRequestUSMT;

            // The full driver entity is loaded when a driver is linked, so the identity document
            // fields are there for USMT requests.
            if (Model.DriverPerson_Id != null)
                this.Model.DriverPerson = GetDAO<PhysicalPersonDAO>().GetById(Model.DriverPerson_Id.Value);

            // Runs last, so a stored response can be shown at once when the form opens.
            LoadUsmtResponce();
            #endregion usmt
        }

        /// <summary>
        /// Opens a new protocol for the driver, owner or official, with car and owner data handed
        /// over; the record is saved first when it has no Id yet. A protocol made here is flagged
        /// NewInWorkOnline, which Cancel later uses.
        /// </summary>
        public void CreateAdministrativeViolation(WorkOnlineViolatorType criminalType)
        {
            // Both mark and car name are needed before a protocol can be started.
            if (string.IsNullOrEmpty(Model.CarMark) || string.IsNullOrEmpty(Model.CarName))
            {
                _view.ShowMessage("Сначала укажите марку и наименование машины!", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            // A new record is saved first so the protocol can take its Id; if validation stops the
            // save, the Id is still 0 and creation is abandoned.
            if (this.Model.Id == 0)
            {
                _view.ShowMessage("Перед добавлением административного правонарушения запись будет сохранена", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.SaveChanges();
                if (this.Model.Id == 0)
                    return;
            }

            // Each action is applied to the protocol's view model, copying car, owner, passport
            // and record data and marking the protocol as coming from this form.
            var @param = new List<Action<AdministrativeViolationEditViewModel>>
            {
                x => x.Model.CarName = Model.CarName,
                x => x.Model.MarkName = Model.CarMark,
                x => x.Model.GrzNumber = Model.Grz,
                x => x.NotStandartGrz = NotStandartGrz,
                x => x.Model.OwnerName = Model.CarOwner,
                x => x.Model.OwnerAddress = Model.CarOwnerAddress,
                x => x.Model.WorkOnLine_Id = Model.Id,
                x => x.Model.TypeMachinery = Model.InspectedObjectType,
                x => x.Model.WorkNumber = Model.FactoryNumber,
                x => x.PassportSerie = Model.PassportSerie,
                x => x.PassportNumber = Model.PassportNumber,
                x => x.Model.CarIssueYear = Model.IssueYear,
                x => x.FromWorkOnLine = true
            };

            // A linked owner who is not a physical person also fills the workplace section; for
            // example, an owner with both a factual and a registered address gives the factual one
            // as WorkplaceAddress.
            if (Model.Person_Id.HasValue && Model.CarOwnerType != Core.Data.Consts.WorkOnLine.WorkOnLinePersonTypeConsts.Physical)
            {
                var personView = new IS.DaldeNia.BLL.NSI.PersonViewBLL(Current.UserRights, _context).GetById(Model.Person_Id.Value);
                param.Add(x => x.Model.WorkplaceName = personView.Name);
                param.Add(x => x.Model.WorkplaceRegistrationPlace = personView.Address);
                param.Add(x => x.Model.WorkplaceInn = personView.Inn);
                param.Add(x => x.Model.WorkplaceRegistrationDate = personView.RegistrationDate);
                param.Add(x => x.Model.WorkplacePhoneNumber = personView.PhoneNumber);
                var workplaceAddress = !string.IsNullOrWhiteSpace(personView.FactualAdres)
                       ? personView.FactualAdres
                       : personView.Address;
                param.Add(x => x.Model.WorkplaceAddress = workplaceAddress);
            }

            // In each branch, a missing person offers the directory, and declining ends the call.
            if (criminalType == WorkOnlineViolatorType.Driver)
            {
                if (!this.Model.DriverPerson_Id.HasValue)
                {
                    if (_view.ShowMessage("Сначала надо выбрать водителя из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                        SelectDriver();
                    else
                        return;
                }

                // Checked again after the directory, because the user may close it without
                // choosing anyone.
                if (!this.Model.DriverPerson_Id.HasValue) return;

                var driverPerson = GetDAO<PersonViewDAO>().GetById(Model.DriverPerson_Id.Value);

                // Driver protocols are started with the value 3L; in the callback the new protocol
                // is flagged, listed and given a view control.
                _view.AdministrativeViolationEditWinForm
                    .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                    {
                        item.NewInWorkOnline = true;
                        DriverProtocolsList.Add(item);
                        _view.AddDriverAdministrativeViolationControl(item, null);
                    },
                    driverPerson, 3L, param);
            }
            else if (criminalType == WorkOnlineViolatorType.Owner)
            {
                // For the owner, the value passed to the form follows OwnerType: physical gives
                // 3L, juridical 2L and individual businessman 4L.
                if (!this.Model.Person_Id.HasValue)
                {
                    if (_view.ShowMessage("Сначала надо выбрать владельца из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                        SelectOwner();
                    else
                        return;
                }

                if (!this.Model.Person_Id.HasValue) return;

                var ownerPerson = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

                _view.AdministrativeViolationEditWinForm
                    .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                    {
                        item.NewInWorkOnline = true;
                        OwnerProtocolsList.Add(item);
                        _view.AddOwnerAdministrativeViolationControl(item, null);
                    },
                    ownerPerson, OwnerType == WorkOnlinePersonType.Physical ? 3L : OwnerType == WorkOnlinePersonType.Juridical ? 2L : 4L, param);
            }
            else if (criminalType == WorkOnlineViolatorType.Placeman)
            {
                // An official needs both a chosen person and a position filled in before a
                // protocol can be started.
                if (!this.Model.PlacemanPerson_Id.HasValue)
                {
                    if (_view.ShowMessage("Сначала надо выбрать должностное лицо из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                        SelectPlaceman();
                    else
                        return;
                }

                if (!this.Model.PlacemanPerson_Id.HasValue) return;

                if (string.IsNullOrEmpty(this.Model.PlacemanPosition))
                {
                    _view.ShowMessage("Сначала необходимо указать должность должностного лица", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                var placemanPerson = GetDAO<PersonViewDAO>().GetById(Model.PlacemanPerson_Id.Value);

                // Only the official's protocol receives the position as WorkplacePosition.
                param.Add(x => x.Model.WorkplacePosition = this.Model.PlacemanPosition);

                _view.AdministrativeViolationEditWinForm
                    .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                    {
                        item.NewInWorkOnline = true;
                        PlacemanProtocolsList.Add(item);
                        _view.AddPlacemanAdministrativeViolationControl(item, null);
                    },
                    placemanPerson, 1L, param);
            }
        }

        /// <summary>
        /// Opens an existing protocol for editing with the same handed-over data as creation; the
        /// caller's updateControl callback refreshes its control afterwards.
        /// </summary>
        public void EditAdministrativeViolation(AdministrativeViolation av, WorkOnlineViolatorType violatorType, Action<AdministrativeViolation> updateControl)
        {
            try
            {
                // The action list is the same as in CreateAdministrativeViolation except for the
                // workplace block, which is not added here.
                var param = new List<Action<AdministrativeViolationEditViewModel>>
                {
                    x => x.Model.CarName = Model.CarName,
                    x => x.Model.MarkName = Model.CarMark,
                    x => x.Model.GrzNumber = Model.Grz,
                    x => x.NotStandartGrz = NotStandartGrz,
                    x => x.Model.OwnerName = Model.CarOwner,
                    x => x.Model.OwnerAddress = Model.CarOwnerAddress,
                    x => x.Model.WorkOnLine_Id = Model.Id,
                    x => x.Model.TypeMachinery = Model.InspectedObjectType,
                    x => x.Model.WorkNumber = Model.FactoryNumber,
                    x => x.PassportSerie = Model.PassportSerie,
                    x => x.PassportNumber = Model.PassportNumber,
                    x => x.Model.CarIssueYear = Model.IssueYear,
                    x => x.FromWorkOnLine = true
                };

                // The person is read from the model's current id for the given role; each role
                // passes the same value as creation.
                switch (violatorType)
                {
                    case WorkOnlineViolatorType.Driver:
                        var driverPerson = GetDAO<PersonViewDAO>().GetById((long)Model.DriverPerson_Id);
                        _view.AdministrativeViolationEditWinForm
                            .Execute(Platform.Core.Data.Enum.ExecuteType.Edit, av, new AfterExecuteAction<AdministrativeViolation>(updateControl),
                            driverPerson, 3L, param);
                        break;
                    case WorkOnlineViolatorType.Owner:
                        var ownerPerson = GetDAO<PersonViewDAO>().GetById((long)Model.Person_Id);
                        _view.AdministrativeViolationEditWinForm
                            .Execute(Platform.Core.Data.Enum.ExecuteType.Edit, av, new AfterExecuteAction<AdministrativeViolation>(updateControl),
                            ownerPerson, OwnerType == WorkOnlinePersonType.Physical ? 3L : OwnerType == WorkOnlinePersonType.Juridical ? 2L : 4L, param);
                        break;
                    case WorkOnlineViolatorType.Placeman:
                        param.Add(x => x.Model.WorkplacePosition = this.Model.PlacemanPosition);
                        var placemanPerson = GetDAO<PersonViewDAO>().GetById((long)Model.PlacemanPerson_Id);
                        _view.AdministrativeViolationEditWinForm
                            .Execute(Platform.Core.Data.Enum.ExecuteType.Edit, av, new AfterExecuteAction<AdministrativeViolation>(updateControl),
                            placemanPerson, 1L, param);
                        break;
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException is shown as the protocol having been deleted; any other
                // exception is shown with its full text.
                _view.ShowMessage("Административное правонарушение было удаленно.", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Возникла ошибка при попытке изменить административное правонарушение: " + ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Deletes a protocol in its own unit of work, which commits at once and does not depend on
        /// the form's save or cancel, and then removes it from the role's list and the view.
        /// </summary>
        public void DeleteAdministrativeViolation(AdministrativeViolation av, AdministrativeViolationWinControl control, WorkOnlineViolatorType violatorType)
        {
            try
            {
                switch (violatorType)
                {
                    case WorkOnlineViolatorType.Driver:
                        // Each branch repeats the same steps for its own role's list and control.
                        using (var c = new UnitOfWork(false))
                        {
                            new AdministrativeViolationDAO(c).DeleteAndCommit(av);
                        }
                        // The list entry is found by Id; if none matches, FindIndex gives -1,
                        // RemoveAt throws and the catch below shows the error after the protocol
                        // has already been deleted.
                        DriverProtocolsList.RemoveAt(DriverProtocolsList.FindIndex(x => x.Id == av.Id));
                        (_view as WinForms.WorkOnLineEditWinForm).RemoveDriverAdministrativeViolationControl(control);
                        break;
                    case WorkOnlineViolatorType.Owner:
                        using (var c = new UnitOfWork(false))
                        {
                            new AdministrativeViolationDAO(c).DeleteAndCommit(av);
                        }
                        OwnerProtocolsList.RemoveAt(OwnerProtocolsList.FindIndex(x => x.Id == av.Id));
                        (_view as WinForms.WorkOnLineEditWinForm).RemoveOwnerAdministrativeViolationControl(control);
                        break;
                    case WorkOnlineViolatorType.Placeman:
                        using (var c = new UnitOfWork(false))
                        {
                            new AdministrativeViolationDAO(c).DeleteAndCommit(av);
                        }
                        PlacemanProtocolsList.RemoveAt(PlacemanProtocolsList.FindIndex(x => x.Id == av.Id));
                        (_view as WinForms.WorkOnLineEditWinForm).RemovePlacemanAdministrativeViolationControl(control);
                        break;
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Возникла ошибка при попытке удалить административное правонарушение: " + ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Counterpart of CreateAdministrativeViolation for prescriptions: same checks, early save
        /// and role branches, with the new prescription flagged NewInWorkOnline and listed under
        /// its role.
        /// </summary>
        public void CreateAdministrativePrescription(WorkOnlineViolatorType violatorType)
        {
            if (string.IsNullOrEmpty(Model.CarMark) || string.IsNullOrEmpty(Model.CarName))
            {
                _view.ShowMessage("Сначала укажите марку и наименование машины!", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            if (this.Model.Id == 0)
            {
                _view.ShowMessage("Перед добавлением предписания запись будет сохранена", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.SaveChanges();
                if (this.Model.Id == 0)
                    return;
            }

            // Unlike the protocol list, there is no issue year, no FromWorkOnLine flag and no
            // workplace block for a non-physical owner, and the machine type goes through
            // TypeMachineryIndex.
            var @param = new List<Action<AdministrativePrescriptionEditViewModel>>
            {
                x => x.Model.CarName = Model.CarName,
                x => x.Model.MarkName = Model.CarMark,
                x => x.Model.GrzNumber = Model.Grz,
                x => x.NotStandartGrz = NotStandartGrz,
                x => x.Model.OwnerName = Model.CarOwner,
                x => x.Model.OwnerAddress = Model.CarOwnerAddress,
                x => x.Model.WorkOnLine_Id = Model.Id,
                x => x.TypeMachineryIndex = Model.InspectedObjectType,
                x => x.Model.WorkNumber = Model.FactoryNumber,
                x => x.PassportSerie = Model.PassportSerie,
                x => x.PassportNumber = Model.PassportNumber,
            };

            // The role values passed to the form are the same as for protocols: 3L driver, owner
            // by OwnerType, 1L official.
            switch (violatorType)
            {
                case WorkOnlineViolatorType.Driver:

                    if (!this.Model.DriverPerson_Id.HasValue)
                    {
                        if (_view.ShowMessage("Сначала надо выбрать водителя из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                            SelectDriver();
                        else
                            return;
                    }

                    if (!this.Model.DriverPerson_Id.HasValue) return;

                    var driverPerson = GetDAO<PersonViewDAO>().GetById(Model.DriverPerson_Id.Value);

                    _view.AdministrativePrescriptionEditWinForm
                        .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                        {
                            item.NewInWorkOnline = true;
                            DriverPrescriptionsList.Add(item);
                            (_view as WinForms.WorkOnLineEditWinForm).AddDriverPrescriptionControl(item, null);
                        },
                        driverPerson, 3L, param);

                    break;
                case WorkOnlineViolatorType.Owner:

                    if (!this.Model.Person_Id.HasValue)
                    {
                        if (_view.ShowMessage("Сначала надо выбрать владельца из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                            SelectOwner();
                        else
                            return;
                    }

                    if (!this.Model.Person_Id.HasValue) return;

                    var ownerPerson = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

                    _view.AdministrativePrescriptionEditWinForm
                        .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                        {
                            item.NewInWorkOnline = true;
                            OwnerPrescriptionsList.Add(item);
                            (_view as WinForms.WorkOnLineEditWinForm).AddOwnerPrescriptionControl(item, null);
                        },
                        ownerPerson, OwnerType == WorkOnlinePersonType.Physical ? 3L : OwnerType == WorkOnlinePersonType.Juridical ? 2L : 4L, param);

                    break;
                case WorkOnlineViolatorType.Placeman:

                    if (!this.Model.PlacemanPerson_Id.HasValue)
                    {
                        if (_view.ShowMessage("Сначала надо выбрать должностное лицо из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                            SelectPlaceman();
                        else
                            return;
                    }

                    if (!this.Model.PlacemanPerson_Id.HasValue) return;

                    var placemanPerson = GetDAO<PersonViewDAO>().GetById(Model.PlacemanPerson_Id.Value);

                    // Only the official's prescription receives the position.
                    param.Add(x => x.Model.WorkplacePosition = this.Model.PlacemanPosition);

                    _view.AdministrativePrescriptionEditWinForm
                        .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                        {
                            item.NewInWorkOnline = true;
                            PlacemanPrescriptionsList.Add(item);
                            (_view as WinForms.WorkOnLineEditWinForm).AddPlacemanPrescriptionControl(item, null);
                        },
                        placemanPerson, 1L, param);

                    break;
            }
        }

        /// <summary>
        /// Opens an existing prescription for editing; every exception, including a
        /// NullReferenceException, is shown with its full text.
        /// </summary>
        public void EditAdministrativePrescription(AdministrativePrescription prescription, WorkOnlineViolatorType violatorType, Action<AdministrativePrescription> updateControl)
        {
            try
            {
                var param = new List<Action<AdministrativePrescriptionEditViewModel>>
                {
                    x => x.Model.CarName = Model.CarName,
                    x => x.Model.MarkName = Model.CarMark,
                    x => x.Model.GrzNumber = Model.Grz,
                    x => x.NotStandartGrz = NotStandartGrz,
                    x => x.Model.OwnerName = Model.CarOwner,
                    x => x.Model.OwnerAddress = Model.CarOwnerAddress,
                    x => x.Model.WorkOnLine_Id = Model.Id,
                    x => x.TypeMachineryIndex = Model.InspectedObjectType,
                    x => x.Model.WorkNumber = Model.FactoryNumber,
                    x => x.PassportSerie = Model.PassportSerie,
                    x => x.PassportNumber = Model.PassportNumber,
                };

                // The person is read from the model's current id for the given role, as in
                // EditAdministrativeViolation.
                switch (violatorType)
                {
                    case WorkOnlineViolatorType.Driver:
                        var driverPerson = GetDAO<PersonViewDAO>().GetById((long)Model.DriverPerson_Id);
                        _view.AdministrativePrescriptionEditWinForm
                            .Execute(Platform.Core.Data.Enum.ExecuteType.Edit, prescription, new AfterExecuteAction<AdministrativePrescription>(updateControl),
                            driverPerson, 3L, param);
                        break;
                    case WorkOnlineViolatorType.Owner:
                        var ownerPerson = GetDAO<PersonViewDAO>().GetById((long)Model.Person_Id);
                        _view.AdministrativePrescriptionEditWinForm
                            .Execute(Platform.Core.Data.Enum.ExecuteType.Edit, prescription, new AfterExecuteAction<AdministrativePrescription>(updateControl),
                            ownerPerson, OwnerType == WorkOnlinePersonType.Physical ? 3L : OwnerType == WorkOnlinePersonType.Juridical ? 2L : 4L, param);
                        break;
                    case WorkOnlineViolatorType.Placeman:
                        param.Add(x => x.Model.WorkplacePosition = this.Model.PlacemanPosition);
                        var placemanPerson = GetDAO<PersonViewDAO>().GetById((long)Model.PlacemanPerson_Id);
                        _view.AdministrativePrescriptionEditWinForm
                            .Execute(Platform.Core.Data.Enum.ExecuteType.Edit, prescription, new AfterExecuteAction<AdministrativePrescription>(updateControl),
                            placemanPerson, 1L, param);
                        break;
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Возникла ошибка при попытке изменить предписание: " + ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Deletes a prescription in its own committing unit of work, then removes it from the
        /// role's list and the view; failures are shown in a message box.
        /// </summary>
        public void DeleteAdministrativePrescription(AdministrativePrescription prescription, AdministrativePrescriptionWinControl control, WorkOnlineViolatorType violatorType)
        {
            try
            {
                switch (violatorType)
                {
                    case WorkOnlineViolatorType.Driver:
                        // The list and control are updated only after the delete has been
                        // committed.
                        using (var c = new UnitOfWork(false))
                        {
                            new AdministrativePrescriptionDAO(c).DeleteAndCommit(prescription);
                        }
                        DriverPrescriptionsList.RemoveAt(DriverPrescriptionsList.FindIndex(x => x.Id == prescription.Id));
                        (_view as WinForms.WorkOnLineEditWinForm).RemoveDriverPrescriptionControl(control);
                        break;
                    case WorkOnlineViolatorType.Owner:
                        using (var c = new UnitOfWork(false))
                        {
                            new AdministrativePrescriptionDAO(c).DeleteAndCommit(prescription);
                        }
                        OwnerPrescriptionsList.RemoveAt(OwnerPrescriptionsList.FindIndex(x => x.Id == prescription.Id));
                        (_view as WinForms.WorkOnLineEditWinForm).RemoveOwnerPrescriptionControl(control);
                        break;
                    case WorkOnlineViolatorType.Placeman:
                        using (var c = new UnitOfWork(false))
                        {
                            new AdministrativePrescriptionDAO(c).DeleteAndCommit(prescription);
                        }
                        PlacemanPrescriptionsList.RemoveAt(PlacemanPrescriptionsList.FindIndex(x => x.Id == prescription.Id));
                        (_view as WinForms.WorkOnLineEditWinForm).RemovePlacemanPrescriptionControl(control);
                        break;
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Возникла ошибка при попытке удалить административное правонарушение: " + ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Compares the driver, owner and official fields with their directory records. Returns
        /// true only when something differs and the user cancels; when the user agrees, the fields
        /// are overwritten from the directory and false is returned.
        /// </summary>
        public bool CheckPersonsOnChanging()
        {
            string personsForChanging = "";
            PersonView driver = null;
            CertificateWithPersonInfoView driverCert = null;
            PersonView owner = null;
            PersonView placeman = null;

            // The driver needs a Number for the certificate lookup.
            if (Model.DriverPerson_Id != null)
            {
                driver = GetDAO<PersonViewDAO>().GetById((long)this.Model.DriverPerson_Id);
                driverCert = GetDAO<CertificateWithPersonInfoViewDAO>().GetLastCertificateForPerson((long)driver.Number);

                // The driver differs when the name differs, when there is no certificate but any
                // certificate field is filled, or when any of number, category and issue date
                // differs from the latest certificate.
                if ((this.Model.DriverName != driver.Name || (driverCert == null && (this.Model.DriverCertificate != null || this.Model.DriverCertificateCategory != null || this.Model.DriverCertificateIssueDate != null))) || (driverCert != null && (this.Model.DriverCertificate != driverCert.SerieNumber || this.Model.DriverCertificateCategory != driverCert.Categories || this.Model.DriverCertificateIssueDate != driverCert.IssueDate)))
                {
                    personsForChanging += "водителя";
                }
            }

            // The owner is compared by name and address.
            if (Model.Person_Id != null)
            {
                owner = GetDAO<PersonViewDAO>().GetById((long)Model.Person_Id);

                if (this.Model.CarOwner != owner.Name || this.Model.CarOwnerAddress != owner.Address)
                {
                    // The role names are joined with commas; for example, a changed driver and
                    // official give "водителя, должностного лица".
                    personsForChanging += string.IsNullOrEmpty(personsForChanging) ? "владельца" : ", владельца";
                }
            }

            // The official is compared by name only.
            if (Model.PlacemanPerson_Id != null)
            {
                placeman = GetDAO<PersonViewDAO>().GetById((long)Model.PlacemanPerson_Id);

                if (this.Model.Placeman != placeman.Name)
                {
                    personsForChanging += string.IsNullOrEmpty(personsForChanging) ? "должностного лица" : ", должностного лица";
                }
            }

            // With no differences no message appears and the method returns false.
            if (!string.IsNullOrEmpty(personsForChanging))
            {
                if (_view.ShowMessage(string.Format("Данные {0} не соответствуют выбранному в справочнике лицу и будут изменены в соответствие со справочником!", personsForChanging), MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    // The guard keeps the certificate rewrite from starting the DriverCertificate
                    // lookup.
                    ModelIsFilling = true;
                    if (driver != null)
                    {
                        this.Model.DriverName = driver.Name;

                        if (driverCert != null)
                        {
                            this.Model.DriverCertificate = driverCert.SerieNumber;
                            this.Model.DriverCertificateCategory = driverCert.Categories;
                            this.Model.DriverCertificateIssueDate = driverCert.IssueDate;
                        }
                        else
                        {
                            this.Model.DriverCertificate = null;
                            this.Model.DriverCertificateCategory = null;
                            this.Model.DriverCertificateIssueDate = null;
                        }
                    }
                    if (owner != null)
                    {
                        this.Model.CarOwner = owner.Name;
                        this.Model.CarOwnerAddress = owner.Address;
                    }
                    if (placeman != null)
                    {
                        this.Model.Placeman = placeman.Name;
                    }
                    ModelIsFilling = false;

                    // false lets the caller go on with the corrected data.
                    return false;
                }

                // true reports that the user refused the correction.
                return true;
            }

            // Nothing needed correcting.
            return false;
        }

        /// <summary>
        /// Opens a new owner protocol through the form overload that takes car and owner fields as
        /// separate arguments; the owner is chosen first when missing, and the result is handled
        /// like an owner protocol made in CreateAdministrativeViolation.
        /// </summary>
        public void OpenRegistrationForm()
        {
            if (!this.Model.Person_Id.HasValue)
            {
                if (_view.ShowMessage("Сначала необходимо выбрать владельца из списка лиц! Открыть справочник?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
                    SelectOwner();
                else
                    return;
            }

            if (!this.Model.Person_Id.HasValue) return;

            var ownerPerson = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

            // Unlike CreateAdministrativeViolation, there is no mark check and no early save here,
            // so Model.Id is passed as it is, including 0 for an unsaved record.
            _view.AdministrativeViolationEditWinForm
                .Execute(Platform.Core.Data.Enum.ExecuteType.Create, null, item =>
                {
                    item.NewInWorkOnline = true;
                    OwnerProtocolsList.Add(item);
                    _view.AddOwnerAdministrativeViolationControl(item, null);
                },
                ownerPerson, OwnerType == WorkOnlinePersonType.Physical ? 3L : OwnerType == WorkOnlinePersonType.Juridical ? 2L : 4L, this.Model.CarName, this.Model.CarMark, this.Model.Grz, this.NotStandartGrz,
                this.Model.CarOwner, this.Model.CarOwnerAddress, this.Model.Id);
        }

        /// <summary>
        /// Validates, fills the check type from the event type when it is empty, saves through the
        /// base class, then saves images under the saved Id.
        /// </summary>
        protected override void SaveChanges()
        {
            // Validation failure returns before saving, which leaves Model.Id at 0 for a new
            // record; the create methods check that.
            if (!IsValidate())
            {
                return;
            }

            // A typed check type is kept; only an empty one is filled from the event type.
            if (Model.EventType != null && string.IsNullOrEmpty(Model.TypeCheck))
                Model.TypeCheck = Model.EventType.Name;

            // The base save has to come first because a new record gets its Id only then.
            base.SaveChanges();

            // The image control is pointed at the Id from the save above before its images are
            // written.
            ImageControlModel.CurrentObjectId = this.Model.Id;
            ImageControlModel.SaveImages();
        }

        /// <summary>
        /// Detaches the model handler before the base dispose so the model does not keep calling
        /// into a disposed view model.
        /// </summary>
        public override void Dispose()
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose();
        }
        #region УСМТ

        /// <summary>
        /// Signature of the USMT person request; it matches DoRequestUSMT so that method can be run
        /// through BeginInvoke.
        /// </summary>
        public delegate USMTInformationMessage MyUSMT(string surName, string firstName, string middleName, DateTime birthDate, long? identityDocumentTypeId, string identityDocumentSerieNumber, DateTime? identityDocumentIssueDate);

        /// <summary>
        /// Set in the constructor to DoRequestUSMT and used for both BeginInvoke and EndInvoke.
        /// </summary>
        MyUSMT _myAsyncUSMT;
        /// <summary>
        /// The USMT message shown by ShowUsmtInfo: the latest stored message, or the one returned
        /// by the last request.
        /// </summary>
        public USMTInformationMessage CreatedUSMT;

        /// <summary>
        /// Checks the driver's name and birth date, then starts the USMT request on a worker with
        /// BeginInvoke and returns at once; missing fields are reported in a message and in
        /// errorText.
        /// </summary>
        public void USMTRequest(bool isShowMessage, out string errorText)
        {
            errorText = string.Empty;

            // Without a driver name no request is made and errorText stays empty.
            if (string.IsNullOrEmpty(Model?.DriverName))
            {
                _view.ShowMessage("Отсутствует ФИО водителя", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Whitespace runs are collapsed before splitting; for example, "  A   B C D " gives
            // surname "A", first name "B" and middle name "C D".
            var nameParts = Regex.Replace(Model?.DriverName.Trim(), @"\s+", " ").Split(' ').ToList();
            var surName = nameParts.ElementAtOrDefault(0);
            var firstName = nameParts.ElementAtOrDefault(1);
            // Removes up to two leading parts, so a one-word name leaves the first name null and
            // an empty middle name.
            nameParts.RemoveRange(0, Math.Min(2, nameParts.Count));
            var middleName = string.Join(" ", nameParts);

            // Each missing part adds its own line, so several problems are reported in one
            // message.
            if (string.IsNullOrWhiteSpace(surName))
                errorText += "Не заполнена фамилия" + Environment.NewLine;

            if (string.IsNullOrWhiteSpace(firstName))
                errorText += "Не заполнено имя" + Environment.NewLine;

            if (!Model.DriverBirthDate.HasValue)
                errorText += "Не заполнена дата рождения" + Environment.NewLine;

            // The message starts with a header line, and that text is also returned through
            // errorText.
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                errorText = "Пожалуйста заполните необходимые поля для запроса к ФГИС УСМТ:" + Environment.NewLine + errorText;
                _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // No request is started once the view is gone.
            if (_view == null) return;

            // The current UI SynchronizationContext travels as the async state so the callback can
            // get back to the UI thread.
            _myAsyncUSMT.BeginInvoke(surName, firstName, middleName,
                Model.DriverBirthDate.Value, Model.DriverIdentityDocumentType_Id,
                Model.DriverIdentityDocumentNumber, Model.DriverIdentityDocumentIssueDate,
                new AsyncCallback(CallbackMyAsyncUSMT), SynchronizationContext.Current);
        }

        /// <summary>
        /// Event types for the form's selector, loaded once in the constructor.
        /// </summary>
        public ListCollectionView EventTypeList { get; private set; }

        /// <summary>
        /// Builds the person query and asks the USMT DAO to create it, using its own unit of work
        /// because it runs on a worker rather than through the form's _context.
        /// </summary>
        public USMTInformationMessage DoRequestUSMT(string surName, string firstName, string middleName, DateTime birthDate, long? identityDocumentTypeId, string identityDocumentSerieNumber, DateTime? identityDocumentIssueDate)
        {
            using (var uow = new UnitOfWork(false))
            {
                // The name list order is fixed: surname, first name, middle name or null, a second
                // null, then passport series and number.
                var nameCollection = new List<string> { surName, firstName };
                if (!string.IsNullOrEmpty(middleName))
                {
                    nameCollection.Add(middleName);
                }
                else { nameCollection.Add(null); }

                var hasPassportIssuedDate = false;
                string serie = null;
                string number = null;
                // Passport series, number and issue date are sent only for the two passport
                // document types; any other type sends nulls.
                if (identityDocumentTypeId.HasValue)
                {
                    if (identityDocumentTypeId == IdentityDocumentType.Passport21Id || identityDocumentTypeId == IdentityDocumentType.Passport6Id)
                    {
                        if (identityDocumentIssueDate.HasValue) hasPassportIssuedDate = true;

                        if (!string.IsNullOrEmpty(identityDocumentSerieNumber))
                        {
                            // Expects at least ten characters once spaces are removed; for
                            // example, "1234 567890" gives series "1234" and number "567890".
                            serie = identityDocumentSerieNumber.Substring(0, 5).Replace(" ", "");
                            number = identityDocumentSerieNumber.Replace(" ", "").Substring(4, 6);
                        }
                    }
                }

                // The extra null fills the slot that would hold a full name not split into three
                // parts.
                nameCollection.Add(null);               //отчество (на случай если будем передавать полное ФИО без разбивки на 3 строки)
                nameCollection.Add(serie);
                nameCollection.Add(number);

                // A saved record passes Model.Id; an unsaved one passes null.
                long? personId = (Model.Id != 0) ? Model.Id : (long?)null;

                var usmtDao = new USMTInformationMessageDAO(uow);
                // The issue date goes with the request only when a passport date was present.
                return usmtDao.CreateQueryPerson(nameCollection,
                    birthDate,
                    hasPassportIssuedDate ? identityDocumentIssueDate : null,
                    hasPassportIssuedDate,
                    null, personId);
            }
        }

        /// <summary>
        /// Completes the async request on the UI thread: gets the result, reloads it through the
        /// form's context, adds it to the record and notifies listeners.
        /// </summary>
        private void CallbackMyAsyncUSMT(IAsyncResult result)
        {
            // The context stored by USMTRequest; if it is null, the handler runs on the callback's
            // own thread.
            var uiContext = result.AsyncState as SynchronizationContext;
            SendOrPostCallback handle = state =>
            {
                try
                {
                    // EndInvoke rethrows any exception from DoRequestUSMT, so request failures
                    // reach the catch below.
                    CreatedUSMT = _myAsyncUSMT.EndInvoke(result);

                    // The message is loaded again through _context, since the returned entity came
                    // from the worker's closed unit of work.
                    var request = new USMTInformationMessageDAO(_context).GetById(CreatedUSMT.Id);
                    Model.USMTInformationMessage.Add(request);

                    OnUsmtResponceRecieved();
                }
                catch (Exception ex)
                {
                    _view.ShowMessage("Возникла ошибка при запросе ФГИС УСМТ: " + ex.ToString(), MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            };

            // Post queues the handler on the UI thread and does not wait for it.
            if (uiContext != null)
                uiContext.Post(handle, null);
            else
                handle(null);
        }

        /// <summary>
        /// Raised after a USMT message has been loaded or received, so the view can refresh its
        /// USMT display.
        /// </summary>
        public event EventHandler UsmtResponseReceived;

        /// <summary>
        /// Raised with a null sender and null arguments; handlers cannot take the source from
        /// these.
        /// </summary>
        private void OnUsmtResponceRecieved()
        {
            UsmtResponseReceived?.Invoke(null, null);
        }

        /// <summary>
        /// Opens the current USMT message read-only; does nothing when no message exists.
        /// </summary>
        public void ShowUsmtInfo()
        {
            if (CreatedUSMT != null)
            {
                // Relies on the view being the concrete WinForms edit form.
                var form = _view as WinForms.WorkOnLineEditWinForm;
                form.InformationMessageEditForm.Execute(Platform.Core.Data.Enum.ExecuteType.Read, CreatedUSMT);
            }
        }
        #endregion УСМТ
    }
}
