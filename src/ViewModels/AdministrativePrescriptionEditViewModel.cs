/*
 * Supports creating, viewing or editing an administrative prescription. The constructor fills the
 * model from the person passed in properties when creating, or from the stored record when
 * updating or reading. It then sets up the object-violation collections and the toolbar of add and
 * delete commands, and reopens the matching machinery editor when the prescription is tied to a
 * work-on-line record. Several getters recompute button captions and enabled states from
 * Model.AdministrativeViolation, filtered by IDPersonType or by the official-person type.
 * IsProtocolToJuridicalCreated keeps the protocol-created flag consistent with the note giving the
 * reason no protocol was drawn up, asking the user before clearing that note.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text.RegularExpressions;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enums;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.Views;
using System.Windows;
using Attachment = System.Net.Mail.Attachment;
using MessageBoxResult = IS.DaldeNia.Core.Data.Enums.MessageBoxResult;
using MessageBoxImage = IS.DaldeNia.Core.Data.Enums.MessageBoxImage;
using MessageBoxButton = IS.DaldeNia.Core.Data.Enums.MessageBoxButton;
using System.Linq.Expressions;
using Profile;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    #region Prescription
    #region EditViewModel
    public partial class AdministrativePrescriptionEditViewModel :
        AbstractOperationEditViewModel
            <IS.DaldeNia.Core.Data.AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
        #region Feilds
        /// <summary>
        /// Becomes true only near the end of the constructor, after the first LoadData call and
        /// after Model_PropertyChanged is attached.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Drop-down group for the six add commands. It is created in the constructor with an empty
        /// caption and only gets its commands in CreateToolPresentmentBar when the form is not
        /// read-only.
        /// </summary>
        private MyGroupCommand AddGroupCommand;
        public bool SaveBeforeCreateProtocol { get; set; }
        /// <summary>
        /// Backing field for IsProtocolToJuridicalCreated, whose setter may refuse or defer a
        /// change, so this can differ from the value last assigned.
        /// </summary>
        private bool isProtocolToJuridicalCreated;
        private bool isProtocolToOfficialCreated;
        private bool isMeasuresToJuridical;
        private bool isMeasuresToOfficial;
        /// <summary>
        /// True only for an existing prescription with no PrescriptionObjectViolation rows; a new
        /// prescription always uses the current scheme. The view uses it to switch layouts.
        /// </summary>
        private bool _isOldShema;
        /// <summary>
        /// Holds either a PersonView or a Person, and only in create mode. Every read tests which
        /// of the two it is before casting.
        /// </summary>
        private object currentPerson;
        private string personType;
        private IS.DaldeNia.UI.AdministrativeViolation.Views.IAdministrativePrescriptionEditView _view;
        /// <summary>
        /// Built from Car.GrzMask; a stored plate number that fails this match is flagged as
        /// NotStandartGrz.
        /// </summary>
        private Regex rgx = new Regex(Car.GrzMask);
        private bool _notStandartGrz;

        #region -- Физическое или юридическое лицо --
        private bool _isJuridicalPerson = false;
        private bool _isPhysicalPerson = false;
        private string _personName = string.Empty;
        #endregion
        
        #endregion

        #region Constructor
        /// <summary>
        /// Expected properties layout: [0] the person (PersonView or Person), [1] an optional
        /// person type id boxed as long, [2] a revision violation id boxed as long, and [3] the
        /// marker string "RevisionViolation" that enables the link to [2].
        /// </summary>
        public AdministrativePrescriptionEditViewModel(ExecuteType executeType,
            IS.DaldeNia.Core.Data.AdministrativePrescription item,
            IAdministrativePrescriptionEditView view, object[] properties)
            : base(executeType, item, view)
        {
            AddGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };
            _view = view;
            IsShowButtons = true;

            ViolationTemplateCollection = new RangeListCollectionView(new List<ViolationTemplate>());

            PrescriptionBar = new ObservableCollection<BarModel>();
            ListResult = new List<PresentmentResult>()
            {
                new PresentmentResult()
                {
                    IsDone = true,
                    Value = "Выполнено"
                },
                new PresentmentResult()
                {
                    IsDone = false,
                    Value = "Не выполнено"
                }
            };
            PrescriptionViolationObjectViewList =
                new RangeListCollectionView(
                    new List<IS.DaldeNia.Core.Data.PrescriptionObjectViolation>());
            LoadProperties(properties, this);

            if (executeType == ExecuteType.Create)
            {
                _isOldShema = false;
                // Create mode needs properties[0]; if it is not a PersonView it must be a Person,
                // otherwise the cast throws.
                if (properties.Length >= 1 && properties[0] is PersonView)
                {
                    currentPerson = (PersonView)properties[0];
                }
                else
                {
                    currentPerson = (Person)properties[0];
                }

                // Without a second property, the person type comes from the article of the
                // prescription passed in.
                IDPersonType = properties.Length >= 2 ? (long)properties[1] : item.ArticleViolations.TypePerson.Id;
                Model.PrescriptionCreatingName = IS.DaldeNia.Platform.DAL.Common.Current.Inspector.FullName;
                Model.PrescriptionCreatingPost = IS.DaldeNia.Platform.DAL.Common.Current.Inspector.Post;
                Model.PaidAction.Clear();
                // The operation type id for a new prescription is fixed here and is not taken from
                // the properties.
                Model.OperationType_Id = 37L;
                Model.Person_Id = currentPerson is PersonView ? ((PersonView)currentPerson).Id : ((Person)currentPerson).Id;
                Model.OperationDate = DateTime.Now;
                Model.ViolationDate = DateTime.Now;
                Model.PrescriptionCreatingDate = DateTime.Now;
				Model.PrescriptionReceiptDate = DateTime.Now;
                // The deadline is one calendar month plus two days after receipt. For example, the
                // 10th of one month gives the 12th of the next. The 31st of a month followed by a
                // 30-day month first clamps to the 30th and then moves on to the 2nd of the month
                // after.
                Model.PerfomanceDate = Model.PrescriptionReceiptDate.Value.AddMonths(1).AddDays(2);

                // For a plain Person, only the PhysicalPerson subtype counts as physical;
                // juridical is always the complement.
                IsPhysicalPerson = currentPerson is PersonView ? ((PersonView)currentPerson).IsPhysical : (currentPerson as Person) is PhysicalPerson;
                IsJuridicalPerson = !IsPhysicalPerson;
                PersonName = currentPerson is PersonView ? ((PersonView)currentPerson).Name : ((Person)currentPerson).Fullname;
                // Temporary value; the create branch near the end of the constructor replaces it
                // with the inspectorate address.
                Model.PrescriptionCreatingPlace = IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Name;
            }
            else
            {
                // An existing prescription with no object violations is shown in the old layout.
                _isOldShema = Model.PrescriptionObjectViolation.Count < 1;

                // Update and read modes require a stored Person_Id; the following Value access
                // throws without one.
                System.Diagnostics.Trace.Assert(Model.Person_Id.HasValue);
                PersonCommonView person = GetDAO<PersonViewDAO>().GetCommonByIdFromPersonCommon(Model.Person_Id.Value);
                IDPersonType = Model.TypePerson.Id;
                
                // Measures count as taken when a protocol exists or when a reason for not drawing
                // one up has been entered.
                IsMeasuresToJuridical = ProtocolForJuridical != null || !string.IsNullOrWhiteSpace(Model.NoteJuridicalProtocol);
                IsMeasuresToOfficial = ProtocolForOfficial != null || !string.IsNullOrWhiteSpace(Model.NoteOfficialProtocol);
                // These go through the guarded setter. If a protocol and a no-protocol reason both
                // exist, the juridical setter prompts to clear the reason, or only warns in Read
                // mode, while the form is still being built.
                IsProtocolToJuridicalCreated = ProtocolForJuridical != null;
                IsProtocolToOfficialCreated = ProtocolForOfficial != null;
                // Both enabled states are computed from Model.AdministrativeViolation, so bound
                // buttons are told to re-read them.
                OnPropertyChanged(() => BtnDeleteAdmViolationForJuridicalEnabled);
                OnPropertyChanged(() => BtnDeleteAdmViolationForOfficialEnabled);
                // Only person group 1 is treated as physical; every other group is juridical.
                IsPhysicalPerson =  person.PersonGroup_Id == 1;
                IsJuridicalPerson = !IsPhysicalPerson;
                PersonName = person.Name;
                FillComboboxViolation();
                RefreshObjectCollection(null);
            }
            
            // Must run after _isOldShema is settled in both branches.
            _view.SetVisibilityOldShema(_isOldShema);
            // Called after the base constructor has set the execute type, so IsReadOnly decides
            // whether any commands are added.
            CreateToolPresentmentBar();

            PrescriptionSpecialDocument = CreateSpecialDocumentViewModel(
                     (long) PlatformSpecialDocumentTypeConsts.Prescription,
                     null, true, true, false) as SpecialDocumentViewModel;
            // Only an existing record with a stored plate number is checked against the mask; new
            // records keep the default flag.
            if (executeType == ExecuteType.Update || executeType == ExecuteType.Read)
            {
                if (Model.GrzNumber != null)
                {
                    NotStandartGrz = !rgx.IsMatch(Model.GrzNumber);
                }
            }
            
            // TypePerson is reloaded from the DAO by IDPersonType in every mode, replacing
            // whatever the item carried.
            Model.TypePerson = GetDAO<TypePersonDAO>().GetById(IDPersonType);
            LoadData();
            RefreshPaidActionCollection();
            this.Model.PropertyChanged += Model_PropertyChanged;
            _isInitialized = true;
            // LoadData runs a second time, now with _isInitialized true and the model change
            // handler attached, so model changes it makes reach Model_PropertyChanged.
            LoadData();

            if (executeType == ExecuteType.Create)
            {
                if (IsPhysicalPerson)
                {
                    // A new physical person gets the default workplace text "unemployed".
                    Model.WorkplaceName = "безработный";
                }
                else
                {
                    GetDAO<PersonViewDAO>().GetCommonByIdFromPersonCommon(Model.Person_Id.Value); 
                }
                // Replaces the inspectorate name set earlier with the inspectorate address.
                Model.PrescriptionCreatingPlace = IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Address;
            }
			// The revision violation link is set only when exactly four properties are passed and
			// the fourth is the marker string; properties[2] must then be a boxed long.
			if(properties != null && properties.Length == 4 && properties[3] is string && (string)properties[3] == "RevisionViolation")
			{
				Model.RevisionViolation_Id = (long)properties[2];
			}
            // A prescription tied to a work-on-line record opens the editor for its machinery
            // type, prefilled from the prescription's flat car fields.
            if (Model.WorkOnLine_Id != null)
            {
                
                // A null TypeMachineryIndex falls back to Car; enum values other than the three
                // handled below open no editor.
                var typeMach = (TypeMachineryEnum)(TypeMachineryIndex ?? (int)TypeMachineryEnum.Car);
                switch (typeMach)
                {
                    case TypeMachineryEnum.Car:
                        // The car editor also receives NotStandartGrz, so a plate that failed the
                        // mask check is not rejected again.
                        SelectCarByGRZ(new List<Action<PrescriptionCarSelectSearchViewModel>>
                                   {
                                   x => x.Model.Name = Model.CarName,
                                   x => x.Model.Mark = Model.MarkName,
                                   x => x.Model.Grz = Model.GrzNumber,
                                   x => x.NotStandartGrz = NotStandartGrz,
                                   x => x.Model.OwnerName = Model.OwnerName,
                                   x => x.Model.OwnerAddress = Model.OwnerAddress,
                                   x => x.Model.WorkNumber = Model.WorkNumber,
                                   x => x.Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById((long)typeMach),
                                   x => x.Model.TypeMachinery_Id = TypeMachineryIndex
                                   });
                        break;
                    case TypeMachineryEnum.Equipment:
                        AddEquipment(new List<Action<PrescriptionEquipmentEditViewModel>>
                            {
                            x => x.Model.Name = Model.CarName,
                            x => x.Model.Mark = Model.MarkName,
                            x => x.Model.Grz = Model.GrzNumber,
                            x => x.Model.OwnerName = Model.OwnerName,
                            x => x.Model.OwnerAddress = Model.OwnerAddress,
                            x => x.Model.WorkNumber = Model.WorkNumber,
                            x => x.Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById((long)typeMach),
                            x => x.Model.TypeMachinery_Id = TypeMachineryIndex,
                            x => x.Model.PassportNumber = PassportNumber,
                            x => x.Model.PassportSerie = PassportSerie
                            });
                        
                        break;
                    case TypeMachineryEnum.Attraction:
                        // For attractions the stored plate number doubles as the registration
                        // number.
                        AddAttraction(new List<Action<PrescriptionAttractionEditViewModel>>
                            {
                            x => x.Model.Name = Model.CarName,
                            x => x.Model.Mark = Model.MarkName,
                            x => x.Model.Grz = Model.GrzNumber,
                            x => x.Model.OwnerName = Model.OwnerName,
                            x => x.Model.OwnerAddress = Model.OwnerAddress,
                            x => x.Model.RegistrationNumber = Model.GrzNumber,
                            x => x.Model.WorkNumber = Model.WorkNumber,
                            x => x.Model.PassportNumber = PassportNumber,
                            x => x.Model.PassportSerie = PassportSerie,
                            x => x.Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById((long)typeMach),
                            x => x.Model.TypeMachinery_Id = TypeMachineryIndex
                            });
                        break;
                }
            }

            // Picks the genitive label for the three known person type ids; any other id leaves
            // personType null.
            if (IDPersonType == 2L)
            {
                personType = "юридического лица";
            }
            else if (IDPersonType == 4L)
            {
                personType = "индивидуального предпринимателя";
            }
            else if (IDPersonType == 3L)
            {
                personType = "физического лица";
            }
        }
        #endregion

        #region DependencyProperty
        /// <summary>
        /// True when a violation exists for the current person type, unless that type is the
        /// official-person type. Official protocols are handled by the separate official button.
        /// </summary>
        public bool BtnDeleteAdmViolationForJuridicalEnabled
        {
            get
            {
                return Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType && x.TypePerson.Id != PlatformPersonTypeConsts.OfficialPerson).Count() > 0;
            }
        }
        /// <summary>
        /// Read in the constructor to choose which machinery editor to open; when null, the car
        /// editor is used.
        /// </summary>
        public int? TypeMachineryIndex { get; set; }
        public string PassportSerie { get; set; }
        public string PassportNumber { get; set; }
        public bool BtnDeleteAdmViolationForOfficialEnabled
        {
            get
            {
                // True when any violation recorded for the official-person type exists, whatever
                // IDPersonType is.
                return Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).Count() > 0;
            }
        }
        /// <summary>
        /// The caption switches to editing once any violation recorded for the current person type
        /// exists.
        /// </summary>
        public string BtnCreateAdmViolationForJuridical
        {
            get
            {
                if (Model.AdministrativeViolation.Where(x =>
                    x.TypePerson.Id == IDPersonType).Count() > 0)
                {
                    return "Редактировать протокол";
                }
                return "Создать адм. правонарушение";
            }
        }

        /// <summary>
        /// Same rule as the juridical caption, but keyed to the official-person type.
        /// </summary>
        public string BtnCreateAdmViolationForOfficial
        {
            get
            {
                if (Model.AdministrativeViolation.Where(x =>
                    x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).Count() > 0)
                {
                    return "Редактировать протокол";
                }
                return "Создать адм. правонарушение";
            }
        }
        #endregion
        

        #region Command
        /// <summary>
        /// Each command property builds a new command on every read; CreateToolPresentmentBar reads
        /// each one once.
        /// </summary>
        private MyParentCommand AddCarCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, SelectCars)
                {
                    Caption = "Добавить машину",
                };
            }
        }

        private MyParentCommand DeleteCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, DeleteItem)
                {
                    Caption = "Удалить",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }
        }

        private MyParentCommand AddByGrzCarCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, SelectCarByGRZ)
                {
                    Caption = "Внести сведения о машине",
                };
            }
        }
        private MyParentCommand AddEquipmentCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, this.SelectEquipments)
                {
                    Caption = "Добавить оборудование",
                };
            }
        }
        private MyParentCommand FillEquipmentCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, this.AddEquipment)
                {
                    Caption = "Внести сведения об оборудовании",
                };
            }
        }

        private MyParentCommand AddAttractionFromRegisterCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, SelectAttractions)
                {
                    Caption = "Добавить аттракцион",
                };
            }
        }

        private MyParentCommand AddAttractionCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, this.AddAttraction)
                {
                    Caption = "Внести сведения об аттракционе",
                };
            }
        }
        #endregion
        
        #region Print
        /// <summary>
        /// Stored in a dependency property, so replacing the collection notifies bindings; the
        /// constructor assigns an empty one before adding the bar.
        /// </summary>
        public ObservableCollection<BarModel> PrescriptionBar
        {
            get
            {
                return (ObservableCollection<BarModel>)GetValue(PrescriptionBarsProperty);
            }
            set
            {
                SetValue(PrescriptionBarsProperty, value);
            }
        }

        /// <summary>
        /// Always adds exactly one bar. In read-only mode the bar stays empty, so no add or delete
        /// actions are offered.
        /// </summary>
        protected void CreateToolPresentmentBar()
        {
            BarModel viewModelItemportBar = new BarModel();
            PrescriptionBar.Add(viewModelItemportBar);

            if (!IsReadOnly)
            {
                // The add commands are nested under the group command, while delete sits directly
                // on the bar next to the group.
                AddGroupCommand.Commands.Add(AddCarCommand);
                AddGroupCommand.Commands.Add(AddByGrzCarCommand);
                AddGroupCommand.Commands.Add(AddEquipmentCommand);
                AddGroupCommand.Commands.Add(FillEquipmentCommand);
                AddGroupCommand.Commands.Add(AddAttractionFromRegisterCommand);
                AddGroupCommand.Commands.Add(AddAttractionCommand);
                viewModelItemportBar.Commands.Add(AddGroupCommand);
                viewModelItemportBar.Commands.Add(DeleteCommand);
            }
        }
        #endregion
        
        /// <summary>
        /// Editing the juridical protocol requires a created protocol flag and a writable form.
        /// </summary>
        public bool EnabledProtocolToJuridical
        {
            get
            {
                return IsProtocolToJuridicalCreated && !IsReadOnly;
            }
        }

        /// <summary>
        /// Same rule for the official protocol, driven by IsProtocolToOfficialCreated.
        /// </summary>
        public bool EnabledProtocolToOfficial
        {
            get
            {
                return IsProtocolToOfficialCreated && !IsReadOnly;
            }
        }

        public bool IsProtocolToJuridicalCreated
        {
            get { return isProtocolToJuridicalCreated; }
            // Setting true is accepted when no no-protocol reason exists. If a reason exists, the
            // user is asked to delete it first (only outside Read mode); a No answer, or Read
            // mode, leaves the flag unchanged. Setting false is refused while a juridical protocol
            // exists.
            set
            {
                //Если установленное значение = true
                if (value)
                {
                    //Если причина не составления протокола не установлена
                    if (string.IsNullOrWhiteSpace(Model.NoteJuridicalProtocol))
                    {
                        isProtocolToJuridicalCreated = value;
                    }
                    else
                    {
                        //Если не в режиме просмотра
                        if (_executeType != ExecuteType.Read)
                        {
                            //Если подтвердили удаление причины не составления протокола
                            if (_view.ShowMessage("В предписании есть и протокол,"
                                + " и причина несоставления протокола. Удалить причину несоставления?",
                                System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                            {
                                Model.NoteJuridicalProtocol = string.Empty;
                                isProtocolToJuridicalCreated = value;
                            }
                        }
                        else
                        {
                            _view.ShowMessage("В предписании есть и протокол,"
                                + " и причина несоставления протокола.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                        }
                    }
                }
                else
                {
                    //Если существует протокол об АП
                    if (ProtocolForJuridical != null)
                    {
                        _view.ShowMessage("Удалите протокол об административном правонарушении",
                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        isProtocolToJuridicalCreated = value;
                    }
                }
                // Raised even when the new value was refused, so a bound control re-reads the
                // unchanged flag and reverts. The three dependent properties are refreshed along
                // with it.
                OnPropertyChanged(()=>IsProtocolToJuridicalCreated);
                OnPropertyChanged(()=>EnabledProtocolToJuridical);
                OnPropertyChanged(()=>BtnCreateAdmViolationForJuridical);
                OnPropertyChanged(()=>BtnDeleteAdmViolationForJuridicalEnabled);
            }
        }
    }
    #endregion
    #endregion
}
