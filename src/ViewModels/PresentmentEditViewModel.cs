/*
 * Backs the edit form for a presentment: the constructor fills defaults or reloads related data,
 * sets the person kind, then builds the toolbar. Most state lives on the base class's Model, and
 * nearly every property here reads through it on each get, so bound values follow Model changes
 * without being cached. Its AdministrativeViolation collection is split into two sides: the
 * juridical side, matched by the person-type ids in IDPersonTypes, and the official side, matched
 * by the official-person id. The ProtocolForX and DecisionToX getters feed the read-only summary
 * fields, and the IsProtocolTo...Created setters keep protocols and written refusal notes from
 * coexisting.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

using ExecuteType = IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType;
using PunishmentType = IS.DaldeNia.Core.Data.PunishmentType;
using ViewerType = IS.DaldeNia.Platform.Core.Data.Enum.ViewerType;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class PresentmentEditViewModel : AbstractOperationEditViewModel<Presentment, PresentmentDAO, IEditView>
    {
        /// <summary>
        /// Kept separately from the base view so the protocol setters can show message boxes; it is
        /// assigned before any property setter runs.
        /// </summary>
        private IPresentmentEditView _view;

        /// <summary>
        /// Holds a PersonView or a Person when creating, and always a PersonView when editing, so
        /// readers must test its runtime type before casting.
        /// </summary>
        private object _currentPerson;
        /// <summary>
        /// Genitive phrase naming the person kind, set once in the constructor; it stays null for a
        /// physical person whose type is neither individual entrepreneur nor private person.
        /// </summary>
        private string personType;
        /// <summary>
        /// Every person-type id that counts as the juridical side of a protocol: juridical,
        /// physical and individual entrepreneur; only the official person falls on the other side.
        /// </summary>
        private readonly List<long> IDPersonTypes = new List<long> {PlatformPersonTypeConsts.JuridicalPerson, PlatformPersonTypeConsts.PhysicalPerson, PlatformPersonTypeConsts.PhysicalPerson_IP};

        /// <summary>
        /// Platform person-type id chosen in the constructor from Model.Person; it keeps its
        /// default of 0 when no branch there matches.
        /// </summary>
        private long IDPersonType { get; set; }

        public PresentmentEditViewModel(ExecuteType executeType, Presentment item, IPresentmentEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _view = view;
            PresentmentCarBar = new ObservableCollection<BarModel>();

            //инициализируем для PresentmentSpecialDocument
            long allowedDocType = PlatformSpecialDocumentTypeConsts.Presentment;
            // The special-document editor accepts only the presentment document type.
            PresentmentSpecialDocument = CreateSpecialDocumentViewModel(allowedDocType);

            // Subscribed before the defaults below are written, so those Model assignments already
            // reach the handler.
            Model.PropertyChanged += Model_PropertyChanged;
     
            var tmpPresentmentType = GetDAO<PresentmentTypeDAO>().GetAll();
            PresentmentTypeList = new RangeListCollectionView(tmpPresentmentType);

            // Two fixed choices binding a yes/no outcome to its label: true shows "done", false
            // "not done".
            ListResult = new List<PresentmentResult> {new PresentmentResult {IsDone = true, Value = "Выполнено"},
                                                      new PresentmentResult {IsDone = false, Value = "Не выполнено"}};
            
            // The three object lists start empty; in edit mode the refresh calls below run
            // afterwards.
            PresentmentCarViewList = new RangeListCollectionView(new List<PresentmentObjectViolation>());
            PresentmentEquipmentViewList = new RangeListCollectionView(new List<PresentmentObjectViolation>());
            PresentmentAttractionViewList = new RangeListCollectionView(new List<PresentmentObjectViolation>());
            
            GetDAO<PunishmentTypeDAO>().GetAll();

            if (executeType == ExecuteType.Create)
            {
                // The caller passes the selected person as the first extra argument, either as a
                // PersonView row or as a full Person.
                if (properties.Length >= 1 && properties[0] is PersonView)
                    _currentPerson = (PersonView)properties[0];
                else
                    _currentPerson = (Person)properties[0];
                Model.Person_Id = _currentPerson is PersonView ? ((PersonView)_currentPerson).Id : ((Person)_currentPerson).Id;
                // Reloaded through PersonDAO whichever form was passed, so Model.Person is always
                // a full Person entity for the type checks below.
                Model.Person = GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
                Model.OperationType_Id = PlatformOperationTypeConsts.Presentment;
                Model.OperationDate = DateTime.Now;
                Model.ViolationDate = DateTime.Now;
                Model.FormationDate = DateTime.Now;
                Model.PresentmentCreatingName = Platform.DAL.Common.Current.Inspector.FullName;
                Model.PresentmentCreatingPost = Platform.DAL.Common.Current.Inspector.Post;
                Model.ReceivingDate = DateTime.Now;
                // Due date is one calendar month plus two days after receipt: receipt on the 10th
                // gives the 12th of the next month; on the 31st before a 30-day month AddMonths
                // clamps to the 30th, so the due date becomes the 2nd of the month after.
                Model.DueDate = Model.ReceivingDate.Value.AddMonths(1).AddDays(2);
                PresentmentSpecialDocument.HasSpecialDocument = false;
            }
            else
            {
                _currentPerson = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);
                RefreshCarCollection(null);
                RefreshEquipmentCollection(null);
                RefreshAttractionCollection(null);

                // A measure counts as taken when a protocol exists or a non-blank note explains
                // why none was drawn up.
                IsMeasuresToJuridical = ProtocolForJuridical != null || !string.IsNullOrWhiteSpace(Model.NoteJuridicalProtocol);
                IsMeasuresToOfficial = ProtocolForOfficial != null || !string.IsNullOrWhiteSpace(Model.NoteOfficialProtocol);

                // Goes through the property setter, so if a record already has both a protocol and
                // a non-blank note the setter's message box appears while the form is being built.
                IsProtocolToJuridicalCreated = ProtocolForJuridical != null;
                IsProtocolToOfficialCreated = ProtocolForOfficial != null;

                // The delete-button getters read Model directly, so they are announced here once
                // the loaded violations are in place.
                OnPropertyChanged(() => BtnDeleteAdmViolationForJuridicalEnabled);
                OnPropertyChanged(() => BtnDeleteAdmViolationForOfficialEnabled);

            }

            // Runs for both create and edit, so Model.Person must be loaded on both paths; any
            // non-juridical person is cast to PhysicalPerson.
            if (Model.Person is JuridicalPerson)
            {
                FirstProtocolForTypePersonText = "К юридическому лицу";
                IDPersonType = PlatformPersonTypeConsts.JuridicalPerson;
                personType = "юридического лица";
            }
            else
            {       
                if (((PhysicalPerson)Model.Person).PhysicalPersonType_Id == PhysicalPersonTypeConsts.IP)
                {
                    FirstProtocolForTypePersonText = "К индивидуальному предпринимателю";
                    IDPersonType = PlatformPersonTypeConsts.PhysicalPerson_IP;
                    personType = "индивидуального предпринимателя";
                }
                else if (((PhysicalPerson)Model.Person).PhysicalPersonType_Id == PhysicalPersonTypeConsts.PrivatePerson)
                {
                    FirstProtocolForTypePersonText = "К физическому лицу";
                    IDPersonType = PlatformPersonTypeConsts.PhysicalPerson;
                    personType = "физического лица";
                }
            }

            // Runs last because the toolbar depends on IsReadOnly and the form state set above.
            CreateToolPresentmentBar();
        }

        /// <summary>
        /// A single shared dropdown group; every call to CreateToolPresentmentBar appends its six
        /// commands to this same instance again.
        /// </summary>
        private readonly MyGroupCommand AddGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
        };

        private readonly MyGroupCommand AddEquipmentGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
        };

        #region Команда добавлениия транспортного средства

        /// <summary>
        /// Each get builds a new command object, so the instances in the toolbar differ from any
        /// read later.
        /// </summary>
        private MyParentCommand AddCarCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, SelectCars)
                {
                    Caption = "Добавить машину"
                };
            }
        }

        #endregion

        #region Удалить

        private MyParentCommand DeleteCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, DeleteItem)
                {
                    Caption = "Удалить",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }
        }

        #endregion

        private MyParentCommand AddByGrzCarCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, SelectCarByGRZ)
                {
                    Caption = "Внести сведения о машине"
                };
            }
        }

        #region Команда добавлениия оборудования
        private MyParentCommand AddEquipmentCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, SelectEquipments)
                           {
                               Caption = "Добавить оборудование"
                           };
            }
        }
        private MyParentCommand FillEquipmentCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, AddPresentmentEquipment)
                          {
                              Caption = "Внести сведения об оборудовании"
                          };
            }
        }

        #endregion

        #region Команда добавлениия аттракционов
        private MyParentCommand AddAttractionFromRegisterCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, SelectAttractions)
                {
                    Caption = "Добавить аттракцион"
                };
            }
        }
        private MyParentCommand AddAttractionCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, AddAttraction)
                {
                    Caption = "Внести сведения об аттракционе"
                };
            }
        }
        #endregion

        /// <summary>
        /// Stored through the dependency-property key CarBarsProperty rather than a backing field.
        /// </summary>
        public ObservableCollection<BarModel> PresentmentCarBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(CarBarsProperty); }
            set { SetValue(CarBarsProperty, value); }
        }


        /// <summary>
        /// One BarModel is always added; in read-only mode it stays with no commands, so the
        /// toolbar shows nothing to act on.
        /// </summary>
        protected void CreateToolPresentmentBar()
        {
            var fullBarModel = new BarModel();
            PresentmentCarBar.Add(fullBarModel);
            if (!IsReadOnly)
            {
                AddGroupCommand.Commands.Add( AddCarCommand);
                AddGroupCommand.Commands.Add( AddByGrzCarCommand);
                AddGroupCommand.Commands.Add( AddEquipmentCommand);
                AddGroupCommand.Commands.Add( FillEquipmentCommand);
                AddGroupCommand.Commands.Add( AddAttractionFromRegisterCommand);
                AddGroupCommand.Commands.Add( AddAttractionCommand);

                fullBarModel.Commands.Add(AddGroupCommand);
                fullBarModel.Commands.Add(DeleteCommand);
            }
        }

        private bool isProtocolToJuridicalCreated;
        private bool isProtocolToOfficialCreated;
        private bool isMeasuresToJuridical;
        private bool isMeasuresToOfficial;

        /// <summary>
        /// Enabled only when the user marked that a protocol is being drawn up and the form is
        /// editable.
        /// </summary>
        public bool EnableCreateProtocolToJuridical { get { return IsProtocolToJuridicalCreated && !IsReadOnly; } }
        public bool EnableCreateProtocolToOfficial { get { return IsProtocolToOfficialCreated && !IsReadOnly; } }

        /// <summary>
        /// Get-only, so it can be set only in the constructor; it stays null when no person-kind
        /// branch matches.
        /// </summary>
        public string FirstProtocolForTypePersonText { get; }

        public bool SaveBeforeCreateProtocol { get; set; }

        public bool BtnDeleteAdmViolationForJuridicalEnabled
        {
            // True when any violation belongs to the juridical side; the empty setter lets a
            // two-way binding write without changing anything.
            get { return Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).Count() > 0; }
            set { }
        }

        public bool BtnDeleteAdmViolationForOfficialEnabled
        {
            get { return Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).Count() > 0; }
            set { }
        }

        /// <summary>
        /// Button caption: "edit protocol" once a juridical-side violation exists, otherwise
        /// "create administrative violation".
        /// </summary>
        public string BtnCreateAdmViolationForJuridical
        {
            get
            {
                if (Model.AdministrativeViolation.Where(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).Count() > 0)
                {
                    return "Редактировать протокол";
                }
                else
                {
                    return "Создать адм. правонарушение";
                }
            }
        }

        /// <summary>
        /// Same caption choice as the juridical button, but for violations of the official person
        /// type.
        /// </summary>
        public string BtnCreateAdmViolationForOfficial
        {
            get
            {
                if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).Count() > 0)
                {
                    return "Редактировать протокол";
                }
                else
                {
                    return "Создать адм. правонарушение";
                }
            }
        }

        /// <summary>
        /// Guards the juridical-side choice between drawing up a protocol and recording why none
        /// was drawn up.
        /// </summary>
        public bool IsProtocolToJuridicalCreated
        {
            get { return isProtocolToJuridicalCreated; }
            set
            {
                // Turning on: accepted at once when the refusal note is blank; in an editable form
                // the user may clear the note to proceed; in view mode the user is only told, and
                // the flag stays unchanged.
                if (value)
                {
                    if (string.IsNullOrWhiteSpace(Model.NoteJuridicalProtocol))
                    {
                        isProtocolToJuridicalCreated = value;
                    }
                    else if (_executeType != ExecuteType.View)
                    {
                        if (_view.ShowMessage("В представлении есть и протокол, и причина несоставления протокола. Удалить причину несоставления?",
                            MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                        {
                            Model.NoteJuridicalProtocol = string.Empty;
                            isProtocolToJuridicalCreated = value;
                        }
                    }
                    else
                    {
                        _view.ShowMessage("В представлении есть и протокол, и причина несоставления протокола.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    // Turning off is refused while a juridical-side protocol exists, so the
                    // protocol must be deleted first.
                    if (ProtocolForJuridical != null)
                    {
                        _view.ShowMessage("Удалите протокол об административном правонарушении", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        isProtocolToJuridicalCreated = value;
                    }
                }

                // Raised whether or not the value was accepted, so a bound checkbox re-reads the
                // stored flag and snaps back after a refusal.
                OnPropertyChanged(() => IsProtocolToJuridicalCreated);
                OnPropertyChanged(() => EnableCreateProtocolToJuridical);
                OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
                OnPropertyChanged(() => BtnDeleteAdmViolationForJuridicalEnabled);
            }
        }

        /// <summary>
        /// Mirror of IsProtocolToJuridicalCreated for the official side, checking
        /// NoteOfficialProtocol and ProtocolForOfficial.
        /// </summary>
        public bool IsProtocolToOfficialCreated
        {
            get { return isProtocolToOfficialCreated; }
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
                        if (_view.ShowMessage("В представлении есть и протокол, и причина несоставления протокола. Удалить причину несоставления?",
                            MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                        {
                            Model.NoteOfficialProtocol = string.Empty;
                            isProtocolToOfficialCreated = value;
                        }
                    }
                    else
                    {
                        _view.ShowMessage("В представлении есть и протокол, и причина несоставления протокола.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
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

                // Also raised after a refused change so the bound control returns to the stored
                // value.
                OnPropertyChanged(() => IsProtocolToOfficialCreated);
                OnPropertyChanged(() => EnableCreateProtocolToOfficial);
                OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
                OnPropertyChanged(() => BtnDeleteAdmViolationForOfficialEnabled);
            }
        }

        public bool IsMeasuresToJuridical
        {
            get { return isMeasuresToJuridical; }
            set
            {
                isMeasuresToJuridical = value;
                OnPropertyChanged(() => IsMeasuresToJuridical);
            }
        }

        public bool IsMeasuresToOfficial
        {
            get { return isMeasuresToOfficial; }
            set
            {
                isMeasuresToOfficial = value;
                OnPropertyChanged(() => IsMeasuresToOfficial);
            }
        }

        /// <summary>
        /// Queries the DAO on every read without caching, loading the person without related items.
        /// </summary>
        public Person GetPerson
        {
            get
            {
                return GetDAO<PersonDAO>().GetByIdWithoutItems(Model.Person_Id.Value);
            }
        }

        /// <summary>
        /// Empty string instead of null when no official is set, so the bound text never shows
        /// null.
        /// </summary>
        public string OfficialPersonName
        {
            get
            {
                if (Model.OfficialPerson == null)
                    return String.Empty;
                else
                    return Model.OfficialPerson.Fullname;

            }
        }


        public List<PresentmentResult> ListResult { get; set; }

        /// <summary>
        /// Returns an empty string when there is no protocol, while ArticleOff returns null in the
        /// same case.
        /// </summary>
        public string ArticleJur { get { return ProtocolForJuridical == null ? String.Empty : ProtocolForJuridical.ArticleViolations.Number; } }

        public bool IsAttendJur { get { return ProtocolForJuridical == null ? false : ProtocolForJuridical.IsAttend;} }

        public DateTime? ProtocolCreateingDateJur { get { return ProtocolForJuridical == null ? default(DateTime?) : ProtocolForJuridical.ProtocolCreatingDatetime; } }

        public DateTime? DateSendToCourtJur { get { return ProtocolForJuridical == null ? default(DateTime?) : ProtocolForJuridical.ReferralToCourtDate; } }
        public string CourtNameJuridicalProtocol
        {
            get { return ProtocolForJuridical?.CourtName; }

        }

        /// <summary>
        /// Series and number zero-padded to six digits: series "AB" with number 42 gives "AB
        /// 000042"; with no decision both arguments are null and the result is a single space.
        /// </summary>
        public string ResolutionNumberJur { get { return string.Format("{0} {1:d6}", DecisionToJuridical?.ResolutionSerie, DecisionToJuridical?.ResolutionNumber); } }

        /// <summary>
        /// Currency with two decimals in the current culture, for example 1500 as 1 500,00 with the
        /// culture's symbol; with no decision the result is an empty string.
        /// </summary>
        public string FineSumJur { get { return string.Format("{0:C2}", DecisionToJuridical?.FineSum); } }

        public DateTime? ResolutionCreatingDatetimeJur { get { return DecisionToJuridical == null ? default(DateTime?) : DecisionToJuridical.ResolutionCreatingDatetime; } }

        /// <summary>
        /// The null check covers only the decision; its PunishmentType is dereferenced without a
        /// check.
        /// </summary>
        public string PunishmentTypeJur { get { return DecisionToJuridical == null ? String.Empty : DecisionToJuridical.PunishmentType.Name; } }

        /// <summary>
        /// Null-conditional only on the protocol, so ArticleViolations must be set whenever a
        /// protocol exists.
        /// </summary>
        public string ArticleOff { get { return ProtocolForOfficial?.ArticleViolations.Number; } }

        /// <summary>
        /// Same result as the juridical ternary form: false when there is no protocol.
        /// </summary>
        public bool IsAttendOff { get { return ProtocolForOfficial != null && ProtocolForOfficial.IsAttend; } }

        public DateTime? ProtocolCreateingDateOff { get { return ProtocolForOfficial == null ? default(DateTime?) : ProtocolForOfficial.ProtocolCreatingDatetime; } }

        public DateTime? DateSendToCourtOff { get { return ProtocolForOfficial == null ? default(DateTime?) : ProtocolForOfficial.ReferralToCourtDate; } }
        public string CourtNameOfficialProtocol
        {
            get { return ProtocolForOfficial?.CourtName; }

        }

        public string ResolutionNumberOff { get { return string.Format("{0} {1:d6}", DecisionToOfficial?.ResolutionSerie, DecisionToOfficial?.ResolutionNumber); } }

        public string FineSumOff { get { return string.Format("{0:C2}", DecisionToOfficial?.FineSum); } }

        public DateTime? ResolutionCreatingDatetimeOff { get { return DecisionToOfficial == null ? default(DateTime?) : DecisionToOfficial.ResolutionCreatingDatetime; } }

        /// <summary>
        /// Null when there is no decision, unlike PunishmentTypeJur, which gives an empty string.
        /// </summary>
        public string PunishmentTypeOff { get { return DecisionToOfficial?.PunishmentType.Name; } }

        /// <summary>
        /// First violation whose person type is juridical, physical or individual entrepreneur; if
        /// several match, only the first in collection order is shown.
        /// </summary>
        public Core.Data.AdministrativeViolation ProtocolForJuridical { get { return Model.AdministrativeViolation.FirstOrDefault(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)); } }

        /// <summary>
        /// First violation whose person type is the official person, or null when none exists.
        /// </summary>
        public Core.Data.AdministrativeViolation ProtocolForOfficial { get { return Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson); } }

        /// <summary>
        /// Decision attached to the same violation that ProtocolForJuridical returns; it is null
        /// when there is no such violation or when that violation has no decision.
        /// </summary>
        public AdministrationViolationDecision DecisionToJuridical
        {
            get
            {
                if (Model.AdministrativeViolation.FirstOrDefault(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)) != null)
                {
                    return Model.AdministrativeViolation.FirstOrDefault(x => IDPersonTypes.Exists(y => y == x.TypePerson.Id)).AdministrationViolationDecision;
                }
                return null;
            }
        }

        /// <summary>
        /// Decision attached to the first official-side violation, found with the same predicate as
        /// ProtocolForOfficial; null when either is absent.
        /// </summary>
        public AdministrationViolationDecision DecisionToOfficial
        {
            get
            {
                if (Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson) != null)
                {
                    return Model.AdministrativeViolation.FirstOrDefault(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).AdministrationViolationDecision;
                }
                return null;
            }
        }

        /// <summary>
        /// Filled once in the constructor with every presentment type from the DAO.
        /// </summary>
        public RangeListCollectionView PresentmentTypeList { get; set; }

        public RangeListCollectionView PresentmentCarViewList { get; set; }
        public RangeListCollectionView PresentmentEquipmentViewList { get; set; }
        public RangeListCollectionView PresentmentAttractionViewList { get; set; }

        public string VariantChoiceEquipment { get; set; }

        private SpecialDocumentViewModel _presentmentSpecialDocument { get; set; }
    }
}
