/*
 * Exposes the prescription edit state to bindings: protocol flags, read-only mirrors of the
 * juridical and official protocols and their decisions, template text fields, the mark, the plate
 * mask and object lists. Most getters compute from Model on every read and cache nothing. After
 * Model.AdministrativeViolation or other model fields change, callers raise OnPropertyChanged for
 * the dependent names, as the add and delete methods do. IDPersonType decides which protocol
 * counts as the juridical one and which caption is shown. Several setters write straight through
 * to Model fields read by FillViolation and the print code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using System.Windows;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.Platform.Core.Data.Consts;
namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Модель представлеиня добавления предписания
    /// </summary>
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
        /// <summary>
        /// Указывает был ли составлен протокол
        /// </summary>
        public bool IsProtocolToOfficialCreated
        {
            get
            {
                return isProtocolToOfficialCreated;
            }
            // A request for true succeeds at once only when Model.NoteOfficialProtocol is blank.
            // With a note present, edit modes ask whether to clear it and set the flag only on
            // Yes, while View mode only reports the conflict. A request for false is refused with
            // a warning while ProtocolForOfficial still finds a protocol.
            set
            {
                if (value)
                {
                    if (string.IsNullOrWhiteSpace(Model.NoteOfficialProtocol))
                    {
                        isProtocolToOfficialCreated = value;
                    }
                    else if (_executeType != ExecuteType.View)
                    {
                        if (_view.ShowMessage("В предписании есть и протокол, и причина несоставления протокола. Удалить причину несоставления?",  MessageBoxButton.YesNo, MessageBoxImage.Exclamation)== MessageBoxResult.Yes)
                        {
                            Model.NoteOfficialProtocol = string.Empty;
                            isProtocolToOfficialCreated = value;
                        }
                    }
                    else
                    {
                        _view.ShowMessage("В предписании есть и протокол, и причина несоставления протокола.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    
                }
                else
                {
                    if (ProtocolForOfficial != null)
                    {
                        _view.ShowMessage("Удалите протокол об административном правонарушении", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        isProtocolToOfficialCreated = value;
                    }
                }
                // The notifications run even when the value was refused, so bound controls read
                // the unchanged flag back and the related buttons re-evaluate their state.
                OnPropertyChanged(() => IsProtocolToOfficialCreated);
                OnPropertyChanged(() => EnabledProtocolToOfficial);
                OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
                OnPropertyChanged(() => BtnDeleteAdmViolationForOfficialEnabled);
            }
        }

        /// <summary>
        /// Указывает, были ли приняты меры в отношении юр. лица
        /// </summary>
        public bool IsMeasuresToJuridical
        {
            get
            {
                return isMeasuresToJuridical;
            }
            set
            {
                isMeasuresToJuridical = value;
                OnPropertyChanged(() => IsMeasuresToJuridical);
            }
        }

        /// <summary>
        /// Указывает были ли меры в отношении должностного лица
        /// </summary>
        public bool IsMeasuresToOfficial
        {
            get
            {
                return isMeasuresToOfficial;
            }
            set
            {
                isMeasuresToOfficial = value;
                OnPropertyChanged(() => IsMeasuresToOfficial);
            }
        }

        /// <summary>
        /// Получение персоны связанной с объектом
        /// </summary>
        public Person GetPerson
        {
            get
            {
                // Loads the person from PersonDAO on every read with no cache. The cast throws
                // when Model.Person_Id is null.
                return GetDAO<PersonDAO>().GetByIdWithoutItems((long)Model.Person_Id);
            }
        }

        /// <summary>
        /// Получение полного имени должностного лица
        /// </summary>
        public string OfficialPersonName
        {
            get
            {
                // An empty string stands in for a missing official so bindings never receive null.
                return Model.OfficialPerson == null ? string.Empty : Model.OfficialPerson.Fullname;
            }
        }

        /// <summary>
        /// Список результатов итератов
        /// </summary>
        public List<PresentmentResult> ListResult { get; set; } 

        /// <summary>
        /// Статья
        /// </summary>
        public string ArticleJur
        {
            get
            {
                // This and the following Jur getters return an empty string, false or null when no
                // juridical protocol exists. Each read reruns the search in ProtocolForJuridical.
                if (ProtocolForJuridical == null)
                {
                    return string.Empty;
                }
                return ProtocolForJuridical.ArticleViolations.Number;
            }
        }

        /// <summary>
        /// Присуствовал
        /// </summary>
        public bool IsAttendJur
        {
            get
            {
                if (ProtocolForJuridical == null)
                {
                    return false;
                }
                return ProtocolForJuridical.IsAttend;
            }
        }

        /// <summary>
        /// Дата составления протокола
        /// </summary>
        public DateTime? ProtocolCreateingDateJur
        {
            get
            {
                if (ProtocolForJuridical == null)
                {
                    return null;
                }
                return ProtocolForJuridical.ProtocolCreatingDatetime;
            }
        }

        /// <summary>
        /// Дата отправки на рассмотрение
        /// </summary>
        public DateTime? DateSendToCourtJur
        {
            get
            {
                if (ProtocolForJuridical == null)
                {
                    return null;
                }
                return ProtocolForJuridical.ReferralToCourtDate;
            }
        }

        /// <summary>
        /// Суд
        /// </summary>
        public string CourtNameJuridicalProtocol
        {
            get
            {
                if (ProtocolForJuridical == null)
                {
                    return string.Empty;
                }
                return ProtocolForJuridical.CourtName;
            }
        }

        /// <summary>
        /// Номер постановления протокола для юр. лица
        /// </summary>
        public string ResolutionNumberJur
        {
            get
            {
                // The decision getters read DecisionToJuridical, which is null both when there is
                // no protocol and when the protocol has no decision.
                if (DecisionToJuridical == null)
                {
                    return string.Empty;
                }
                // Resolution number and fine sum are turned into text with ToString for display.
                return DecisionToJuridical.ResolutionNumber.ToString();
            }
        }

        /// <summary>
        /// Сумма штрафа для юр. лица
        /// </summary>
        public string FineSumJur
        {
            get
            {
                if (DecisionToJuridical == null)
                {
                    return string.Empty;
                }
                return DecisionToJuridical.FineSum.ToString();
            }
        }

        /// <summary>
        /// Дата постановления для юр. лица
        /// </summary>
        public DateTime? ResolutionCreatingDatetimeJur
        {
            get
            {
                if (DecisionToJuridical == null)
                {
                    return null;
                }
                return DecisionToJuridical.ResolutionCreatingDatetime;
            }
        }

        /// <summary>
        /// Тип наказания юр. лица
        /// </summary>
        public string PunishmentTypeJur
        {
            get
            {
                if (DecisionToJuridical == null)
                {
                    return string.Empty;
                }
                return DecisionToJuridical.PunishmentType.Name;
            }
        }

        /// <summary>
        /// Статья
        /// </summary>
        public string ArticleOff
        {
            get
            {
                // Mirrors the Jur getters above for the official-person protocol and its decision,
                // with the same defaults.
                if (ProtocolForOfficial == null)
                {
                    return string.Empty;
                }
                return ProtocolForOfficial.ArticleViolations.Number;
            }
        }

        /// <summary>
        /// Присуствовал
        /// </summary>
        public bool IsAttendOff
        {
            get
            {
                if (ProtocolForOfficial == null)
                {
                    return false;
                }
                return ProtocolForOfficial.IsAttend;
            }
        }

        /// <summary>
        /// Дата составления протокола
        /// </summary>
        public DateTime? ProtocolCreateingDateOff
        {
            get
            {
                if (ProtocolForOfficial == null)
                {
                    return null;
                }
                return ProtocolForOfficial.ProtocolCreatingDatetime;
            }
        }

        /// <summary>
        /// Дата отправки на рассмотрение
        /// </summary>
        public DateTime? DateSendToCourtOff
        {
            get
            {
                if (ProtocolForOfficial == null)
                {
                    return null;
                }
                return ProtocolForOfficial.ReferralToCourtDate;
            }
        }

        /// <summary>
        /// Суд
        /// </summary>
        public string CourtNameOfficialProtocol
        {
            get
            {
                if (ProtocolForOfficial == null)
                {
                    return string.Empty;
                }
                return ProtocolForOfficial.CourtName;
            }
        }

        /// <summary>
        /// Номер постановления протокола для должностного лица
        /// </summary>
        public string ResolutionNumberOff
        {
            get
            {
                if (DecisionToOfficial == null)
                {
                    return string.Empty;
                }
                return DecisionToOfficial.ResolutionNumber.ToString();
            }
        }

        /// <summary>
        /// Сумма штрафа для должностного лица
        /// </summary>
        public string FineSumOff
        {
            get
            {
                if (DecisionToOfficial == null)
                {
                    return string.Empty;
                }
                return DecisionToOfficial.FineSum.ToString();
            }
        }

        /// <summary>
        /// Дата постановления для должностного лица
        /// </summary>
        public DateTime? ResolutionCreatingDatetimeOff
        {
            get
            {
                if (DecisionToOfficial == null)
                {
                    return null;
                }
                return DecisionToOfficial.ResolutionCreatingDatetime;
            }
        }

        /// <summary>
        /// Тип наказания должностного лица
        /// </summary>
        public string PunishmentTypeOff
        {
            get
            {
                if (DecisionToOfficial == null)
                {
                    return string.Empty;
                }
                return DecisionToOfficial.PunishmentType.Name;
            }
        }


        /// <summary>
        /// Протокол по юр. лицам
        /// </summary>
        public IS.DaldeNia.Core.Data.AdministrativeViolation ProtocolForJuridical
        {
            get
            {
                // Matches protocols whose person type equals IDPersonType and excludes the
                // official type, so when IDPersonType is the official type this always yields
                // null. With several matches, the first in collection order is used.
                return Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson);
            }
        }

        /// <summary>
        /// Протокол по должностным лицам
        /// </summary>
        public IS.DaldeNia.Core.Data.AdministrativeViolation ProtocolForOfficial
        {
            get
            {
                // The collection is searched on every read, so the result reflects the current
                // contents only once a notification makes bindings read it again.
                return Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson);
            }
        }

        public AdministrationViolationDecision DecisionToJuridical
        {
            get
            {
                // Uses the same match as ProtocolForJuridical and returns that protocol's
                // decision, or null when no protocol matches.
                if (Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson) != null)
                {
                    return Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson).AdministrationViolationDecision;
                }
                return null;
            }
        }

        public AdministrationViolationDecision DecisionToOfficial
        {
            get
            {
                // Same lookup as ProtocolForOfficial, run once to test and once to fetch the
                // decision.
                if (Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson) != null)
                {
                    return Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).AdministrationViolationDecision;
                }
                return null;
            }
        }

        /// <summary>
        /// Filled by RefreshObjectCollection from Model.PrescriptionObjectViolation.
        /// </summary>
        public RangeListCollectionView PrescriptionViolationObjectViewList { get; set; }

        /// <summary>
        /// Норма
        /// </summary>
        public string ViolationNorm
        {
            // ViolationNorm, ViolationFact and ViolationEngine store straight into the model's
            // template fields, which FillViolation reads when composing the violation text.
            get
            {
                return Model.ViolationTemplateNorm;
            }
            set
            {
                Model.ViolationTemplateNorm = value;
                OnPropertyChanged(() => ViolationNorm);
            }
        }

        /// <summary>
        /// Факт
        /// </summary>
        public string ViolationFact
        {
            get
            {
                return Model.ViolationTemplateFact;
            }
            set
            {
                Model.ViolationTemplateFact = value;
                OnPropertyChanged(() => ViolationFact);
            }
        }

        /// <summary>
        /// Техника
        /// </summary>
        public string ViolationEngine
        {
            get
            {
                return Model.ViolationTemplateTechnic;
            }
            set
            {
                Model.ViolationTemplateTechnic = value;
                OnPropertyChanged(() => ViolationEngine);
            }
        }


        /// <summary>
        /// Выпадающий список видов нарушений
        /// </summary>
        public ViolationTemplate ViolationTemplateCollectionSelectedItem
        {
            get
            {
                // The selection is derived from Model.ViolationTemplate_Id by a linear scan of
                // ViolationTemplateCollection.SourceCollection. It stays null until that
                // collection holds a template with the stored id.
                if (Model.ViolationTemplate_Id == null)
                {
                    return null;
                }
                foreach (ViolationTemplate item in ViolationTemplateCollection.SourceCollection)
                {
                    if (item.Id == Model.ViolationTemplate_Id)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the id is kept, and assigning null clears Model.ViolationTemplate_Id.
                Model.ViolationTemplate_Id = value == null ? (long?)null : value.Id;
                OnPropertyChanged(() => ViolationTemplateCollectionSelectedItem);
            }
        }

        /// <summary>
        /// Коллекция
        /// </summary>
        public RangeListCollectionView ViolationTemplateCollection { get; set; }

        /// <summary>
        /// Варьируется от типа "физ. лица" или "юр. лица"
        /// </summary>
        public long IDPersonType { get; private set; }

        /// <summary>
        /// Тип лица
        /// </summary>
        public RangeListCollectionView TypePersonCollection { get; private set; }

        /// <summary>
        /// Mark
        /// </summary>
        public Mark Mark
        {
            get
            {
                // The getter builds a fresh Mark holding only the name, so its Id is 0 and writing
                // it back through the setter skips the database lookup.
                if (Model.MarkName != null)
                {
                    return new Mark { Name = Model.MarkName };
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    Model.MarkName = value.Name;
                    // A nonzero Id loads the mark and its car name inside a UnitOfWork(false) and
                    // replaces Model.CarName. An Id of 0 only sets the mark name.
                    if (value.Id != 0)
                    {
                        Mark mark = null;
                        CarName carName = null;

                        using (UnitOfWork work = new UnitOfWork(false))
                        {
                            mark = new MarkDAO(work).GetById(value.Id);
                            // The loaded mark must have a CarName_Id, since it is cast to long.
                            carName = new CarNameDAO(work).GetById((long)mark.CarName_Id);
                        }
                        Model.CarName = carName.Name;
                    }
                }
                else
                {
                    // Null clears only the mark name, and Model.CarName keeps its value.
                    Model.MarkName = null;
                }
                // Notifications cover Mark and both model fields the setter may have changed.
                OnPropertyChanged(() => Mark);
                OnPropertyChanged(() => Model.MarkName);
                OnPropertyChanged(() => Model.CarName);
            }
        }

        /// <summary>
        /// Вторичное состояние кучи ТС
        /// </summary>
        private List<ViolationCarView> GetListPrescriptionCar()
        {
            // Turns each violation object with a Car_Id into a checked car row and copies its
            // violation types into a new list. It returns null, not an empty list, when the model
            // has no object collection.
            if (Model.PrescriptionObjectViolation != null)
            {
                return Model.PrescriptionObjectViolation.Where(x => x.Car_Id != null).Select(p => new ViolationCarView
                {
                    Id = p.Id,
                    CarName = p.Name,
                    Car_Id = (long)p.Car_Id,
                    IsChecked = true,
                    IssuedGrz = p.Grz,
                    WorkNumber = p.WorkNumber,
                    Mark = p.Mark,
                    ViolationsType = p.ViolationType.ToList()
                }).ToList();
            }
            return null;
        }

        /// <summary>
        /// Вторичное состояние кучи оборудований
        /// </summary>
        private List<ViolationEquipmentView> GetListPrescriptionEquipments()
        {
            if (Model.PrescriptionObjectViolation != null)
            {
                // Same projection for objects with an Equipment_Id, where WorkNumber becomes
                // FactoryNumber.
                return Model.PrescriptionObjectViolation.Where(x => x.Equipment_Id != null).Select(p => new ViolationEquipmentView
                {
                    Id = p.Id,
                    EquipmentName = p.Name,
                    Equipment_Id = (long)p.Equipment_Id,
                    IsChecked = true,
                    FactoryNumber = p.WorkNumber,
                    InstallationPosition = p.InstallationPosition,
                    PassportNumber = p.PassportNumber,
                    PassportSerie = p.PassportSerie,
                    Mark = p.Mark,
                    ViolationsType = p.ViolationType.ToList()
                }).ToList();
            }
            return null;
        }

        /// <summary>
        /// Вторичное состояние кучи аттракционов
        /// </summary>
        private List<ViolationAttractionView> GetListPrescriptionAttractions()
        {
            if (Model.PrescriptionObjectViolation != null)
            {
                // Same projection for objects with an Attraction_Id, where Mark becomes
                // AttractionMark and InstallationPosition becomes InstallationPositionName.
                return Model.PrescriptionObjectViolation.Where(x => x.Attraction_Id != null).Select(p => new ViolationAttractionView
                {
                    Id = p.Id,
                    AttractionMark = p.Mark,
                    Attraction_Id = (long)p.Attraction_Id,
                    IsChecked = true,
                    WorkNumber = p.WorkNumber,
                    RegistrationNumber = p.RegistrationNumber,
                    InstallationPositionName = p.InstallationPosition,
                    PotentialBiomechanicalRisk_Id = p.PotentialBiomechanicalRisk_Id,
                    PassportNumber = p.PassportNumber,
                    PassportSerie = p.PassportSerie,
                    ViolationsType = p.ViolationType.ToList()
                }).ToList();
            }
            return null;
        }

        /// <summary>
        /// Нестандартный грз
        /// </summary>
        public bool NotStandartGrz
        {
            get { return _notStandartGrz; }
            set
            {
                // With no view yet, the setter neither stores the value nor notifies, so the flag
                // keeps its previous value.
                if (_view != null)
                {
                    // true removes the input mask from the plate field, and false puts it back.
                    if (value)
                    {
                        _view.DeleteMaskFromGrz();
                    }
                    else
                    {
                        _view.SetMaskToGrz();
                    }
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }

        /// <summary>
        /// Это юр. персона
        /// </summary>
        public bool IsJuridicalPerson
        {
            get { return _isJuridicalPerson; }
            set
            {
                _isJuridicalPerson = value;
                OnPropertyChanged(() => IsJuridicalPerson);
            }
        }

        /// <summary>
        /// Это физ. персона
        /// </summary>
        public bool IsPhysicalPerson
        {
            // IsPhysicalPerson gates the workplace fill in Model_PropertyChanged and is copied
            // into the print data as IsPhysical.
            get { return _isPhysicalPerson; }
            set
            {
                _isPhysicalPerson = value;
                OnPropertyChanged(() => IsPhysicalPerson);
            }
        }

        /// <summary>
        /// A stored value with notification, which nothing here derives from the model.
        /// </summary>
        public string PersonName
        {
            get { return _personName; }
            set
            {
                _personName = value;
                OnPropertyChanged(() => PersonName);
            }
        }


        /// <summary>
        /// Первый протокол, рабоатет в зависимости от типа персоны
        /// </summary>
        public string FirstProtocolForTypePersonText
        {
            get
            {
                // Any type other than the two physical-person constants falls through to the
                // juridical caption.
                if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP)
                {
                    return "К индивидуальному предпринимателю";
                }
                else if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson)
                {
                    return "К физическому лицу";
                }
                return "К юридическому лицу";
            }
        }

        /// <summary>
        /// Список КБК для инспекции как получателя
        /// </summary>
        public List<KBK> KBKOnInspectorate
        {
            get
            {
                // Queried from KbkDAO with group 1 on every read.
                return GetDAO<KbkDAO>().GetAllByGroup(1);
            }
        }

        /// <summary>
        /// Адрес инспекции
        /// </summary>
        public string InspectorateAddress
        {
            get
            {
                // Read from the current inspectorate, not from the prescription model.
                return IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Address;
            }
        }

        /// <summary>
        /// Спец документ
        /// </summary>
        public SpecialDocumentViewModel PrescriptionSpecialDocument
        {
            get
            {
                // Backed by a private auto-property, and the setter raises no change notification.
                return _prescriptionSpecialDocument;
            }
            set
            {
                _prescriptionSpecialDocument = value;
            }
        }

        private SpecialDocumentViewModel _prescriptionSpecialDocument { get; set; }

        /// <summary>
        /// Представление списка статей инспекции
        /// </summary>
        public IS.DaldeNia.UI.Common.ViewModels.RangeListCollectionView ArticleViolationsCollectionPrescription
        { get; set; }

    }
}
