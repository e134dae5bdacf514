/*
 * Edits one administrative admonishment. The model's AdmonishmentObjectViolation collection holds
 * the cars, equipment and attractions that the admonishment covers, and each one has its own
 * violation types. Dialogs opened through the view either replace a whole category from a
 * multi-select list (SelectCars, SelectEquipments, SelectAttractions) or add one manually entered
 * object (SelectCarByGRZ, AddAdmonishmentEquipment, AddAttraction). Each of these paths ends by
 * rebuilding AdmonishmentCarViewList, which lists every object whatever its kind and whose current
 * item is what DeleteItem removes. A model PropertyChanged handler keeps the due date and the
 * objection fields consistent during editing, while SaveAndExit and Save validate and send the
 * model through Client.SaveWithoutPayment, and Print renders it once the print form confirms.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common;


namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeAdmonishmentEditViewModel : AbstractOperationEditViewModel<AdministrativeAdmonishment, AdminstrativeAdmonishmentDAO, IEditView>
    {
        #region Данные

        #region Свойства

        /// <summary>
        /// Typed view kept next to the base class's view so that the dialogs and ShowMessage of
        /// IAdministrativeAdmonishmentEditView can be called directly.
        /// </summary>
        private IAdministrativeAdmonishmentEditView _view;


        #endregion

        #region Привязки
        /// <summary>
        /// Backing store read and written by AdministrativeAdmonishmentCarBar. Its default is null,
        /// so the constructor must assign a collection before CreateToolPresentmentBar adds to it.
        /// </summary>
        public static readonly DependencyProperty CarBarsProperty =
            DependencyProperty.Register("AdministrativeAdmonishmentBars", typeof(ObservableCollection<BarModel>), typeof(AdministrativeAdmonishmentEditViewModel), new PropertyMetadata(null));
        #endregion

        /// <summary>
        /// Физическое лицо
        /// </summary>
        private object _currentPerson;

        /// <summary>
        /// Drop-down group that gathers the six add commands in CreateToolPresentmentBar. It is
        /// created once per view model, so a second call to CreateToolPresentmentBar would append
        /// the same commands again.
        /// </summary>
        private MyGroupCommand AddGroupCommand = new MyGroupCommand { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png") };

        private MyGroupCommand AddEquipmentGroupCommand = new MyGroupCommand { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png") };

        /// <summary>
        /// Each command property builds a new command object on every read, so each bar gets its
        /// own instances.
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
        private MyParentCommand DeleteCarCommand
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
                return new MyParentCommand(MyParentCommandType.Button, AddAdmonishmentEquipment)
                                  {
                                      Caption = "Внести сведения об оборудовании"
                                  };
            }
        }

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

        /// <summary>
        /// Панель - Машины
        /// </summary>
        public ObservableCollection<BarModel> AdministrativeAdmonishmentCarBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(CarBarsProperty); }
            set { SetValue(CarBarsProperty, value); }
        }

        /// <summary>
        /// Создание панели с Машинами
        /// </summary>
        protected void CreateToolPresentmentBar()
        {
            // A single bar holds every command. In read-only mode it is added empty, so no add or
            // delete actions appear.
            var presentmentBarModel = new BarModel();

            AdministrativeAdmonishmentCarBar.Add(presentmentBarModel);

            if (!IsReadOnly)
            {
                AddGroupCommand.Commands.Add(AddCarCommand);
                AddGroupCommand.Commands.Add(AddByGrzCarCommand);
                AddGroupCommand.Commands.Add(AddEquipmentCommand);
                AddGroupCommand.Commands.Add(FillEquipmentCommand);
                AddGroupCommand.Commands.Add(AddAttractionFromRegisterCommand);
                AddGroupCommand.Commands.Add(AddAttractionCommand);
                presentmentBarModel.Commands.Add(AddGroupCommand);
                presentmentBarModel.Commands.Add(DeleteCarCommand);
            }
        }

        /// <summary>
        /// Список статусов нарушений
        /// </summary>
        public List<AdmonishmentViolationStatus> ListViolationStatus { get; set; }

        /// <summary>
        /// Получить физическое или юридическое лицо
        /// </summary>
        public Person GetPerson
        {
            get
            {
                // Queries the DAO on every read instead of caching the person. Person_Id must
                // already have a value.
                return GetDAO<PersonDAO>().GetByIdWithoutItems(this.Model.Person_Id.Value);
            }
        }

        /// <summary>
        /// Список с результатом рассмотрения
        /// </summary>
        public List<AdministrativeAdmonishmentResult> ListConsideredResult { get; set; }

        /// <summary>
        /// Список с результатом рассмотрения жалобы на предупреждения
        /// </summary>
        public List<AdministrativeAdmonishmentResult> ListObjectionResult { get; set; }

        /// <summary>
        /// Despite its name, RefreshObjectsCollection fills it with every object in the model,
        /// cars, equipment and attractions alike, and DeleteItem works on its current item.
        /// </summary>
        public RangeListCollectionView AdmonishmentCarViewList { get; set; }

        public RangeListCollectionView AdmonishmentEquipmentViewList { get; set; }

        public RangeListCollectionView AdmonishmentAttractionViewList { get; set; }


        /// <summary>
        /// Закрепленная спец. документ
        /// </summary>        
        private SpecialDocumentViewModel _administrativeAdmonishmentSpecialDocument { get; set; }
        public SpecialDocumentViewModel AdministrativeAdmonishmentSpecialDocument
        {
            get
            {
                return _administrativeAdmonishmentSpecialDocument;
            }
            set
            {
                _administrativeAdmonishmentSpecialDocument = value;
            }
        }


        private List<ViolationCarView> GetListAdmonishmentCar()
        {
            // Returns null rather than an empty list when the model has no object collection. The
            // result is the preselection that SelectCars passes to the car picker.
            if (Model.AdmonishmentObjectViolation != null)
            {
                // Only records with a Car_Id count as cars. Each is marked IsChecked so the picker
                // shows it as already chosen, and ViolationType is copied into a new list.
                return Model.AdmonishmentObjectViolation.Where(x => x.Car_Id.HasValue).Select<AdmonishmentObjectViolation, ViolationCarView>(p => new ViolationCarView()
                        {
                            Id = p.Id,
                            CarName = p.Name,
                            Car_Id = p.Car_Id.Value,
                            IsChecked = true,
                            IssuedGrz = p.Grz,
                            WorkNumber = p.WorkNumber,
                            Mark = p.Mark,
                            EngineNumber = p.EngineNumber,
                            ViolationsType = p.ViolationType.ToList()
                        }).ToList();
            }
            else
            {
                return null;
            }
        }
        private List<ViolationEquipmentView> GetListAdmonishmentEquipments()
        {
            if (Model.AdmonishmentObjectViolation != null)
            {
                // Equipment is recognised by Equipment_Id. WorkNumber goes out as FactoryNumber,
                // the reverse of the mapping SelectEquipments uses when it creates the record.
                return Model.AdmonishmentObjectViolation.Where(x => x.Equipment_Id.HasValue).Select<AdmonishmentObjectViolation, ViolationEquipmentView>(p => new ViolationEquipmentView()
                {
                    Id = p.Id,
                    EquipmentName = p.Name,
                    Equipment_Id = p.Equipment_Id.Value,
                    IsChecked = true,
                    FactoryNumber = p.WorkNumber,
                    InstallationPosition = p.InstallationPosition,
                    PassportNumber = p.PassportNumber,
                    PassportSerie = p.PassportSerie,
                    Mark = p.Mark,
                    ViolationsType = p.ViolationType.ToList()
                }).ToList();
            }
            else
            {
                return null;
            }
        }

        private List<ViolationAttractionView> GetListAdmonishmentAttractions()
        {
            if (Model.AdmonishmentObjectViolation != null)
            {
                // Attractions are recognised by Attraction_Id. Mark feeds AttractionMark, which
                // matches SelectAttractions storing AttractionMark into both Name and Mark.
                return Model.AdmonishmentObjectViolation.Where(x => x.Attraction_Id.HasValue).Select<AdmonishmentObjectViolation, ViolationAttractionView>(p => new ViolationAttractionView
                {
                    Id = p.Id,
                    AttractionMark = p.Mark,
                    Attraction_Id = p.Attraction_Id.Value,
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
            else
            {
                return null;
            }
        }


        #endregion

        public AdministrativeAdmonishmentEditViewModel(ExecuteType executeType,
            AdministrativeAdmonishment item, IAdministrativeAdmonishmentEditView view,
            object[] properties)
            : base(executeType, item, view)
        {
            _view = view;
            // The bar collection must exist before CreateToolPresentmentBar, at the end of the
            // constructor, adds a bar to it.
            AdministrativeAdmonishmentCarBar = new ObservableCollection<BarModel>();

            Int64 speacialDocumentTypeId = PlatformSpecialDocumentTypeConsts.AdministrativeAdmonishment;
            // Attached special document of the admonishment type. Print hands its SpecialDocument
            // to the Document report.
            AdministrativeAdmonishmentSpecialDocument = CreateSpecialDocumentViewModel(speacialDocumentTypeId, null, true, true, false);

            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);

            // Fixed two-entry choice lists that map the IsDone flag to a caption for the
            // considered field and the objection-filed field.
            ListConsideredResult = new List<AdministrativeAdmonishmentResult>()
            { 
                new AdministrativeAdmonishmentResult() {IsDone = true, Value = "Рассмотрено"}, 
                new AdministrativeAdmonishmentResult() {IsDone = false, Value = "Не рассмотрено"}
            };

            ListObjectionResult = new List<AdministrativeAdmonishmentResult>()
            { 
                new AdministrativeAdmonishmentResult() {IsDone = true, Value = "Поданы"}, 
                new AdministrativeAdmonishmentResult() {IsDone = false, Value = "Не поданы"}
            };

            // Loaded once per view model, and every status the DAO returns is offered.
            ListViolationStatus = GetDAO<AdmonishmentViolationStatusDAO>().GetAll();


            // Created empty before the branch so that the edit path's RefreshObjectsCollection has
            // a target, and so that a new admonishment starts with an empty list.
            AdmonishmentCarViewList = new RangeListCollectionView(new List<AdmonishmentObjectViolation>());

            if (executeType == ExecuteType.Create)
            {
                // Precondition for creation: properties[0] must be a PersonView or a Person. Any
                // other type makes the cast throw, and an empty array throws on the index.
                if (properties.Length >= 1 && properties[0] is PersonView)
                {
                    _currentPerson = (PersonView)properties[0];
                }
                else
                {
                    _currentPerson = (Person)properties[0];
                }

                // Both shapes expose Id, which becomes the Person_Id that every dialog below
                // receives.
                Model.Person_Id = _currentPerson is PersonView ? ((PersonView)_currentPerson).Id : ((Person)_currentPerson).Id;

                Model.OperationType_Id = IS.DaldeNia.Core.Data.Consts.PlatformOperationTypeConsts.AdministrativeAdmonishment;
                Model.OperationDate = DateTime.Now;

                Model.ViolationDate = DateTime.Now;
                Model.FormationDate = DateTime.Now;

                // Records the current inspector's name and post as the author of the new
                // admonishment.
                Model.CreatingName = Current.Inspector.FullName;
                Model.CreatingPost = Current.Inspector.Post;
                Model.ReceivingDate = DateTime.Now;
                // The due date is the receiving date plus 60 days, so receiving it today gives a
                // due date 60 days from today. Model_PropertyChanged recomputes it the same way
                // whenever ReceivingDate changes.
                Model.DueDate = Model.ReceivingDate.Value.AddDays(60);

                // A new admonishment starts without an attached special document.
                AdministrativeAdmonishmentSpecialDocument.HasSpecialDocument = false;
            }
            else
            {
                // In edit mode the person is reloaded through PersonViewDAO from Person_Id, which
                // must be set on the stored model.
                _currentPerson = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

                // Fills the object list from the stored model. In create mode the list stays empty
                // until a dialog adds something.
                RefreshObjectsCollection(null);
            }

            // Runs after the model is prepared, and IsReadOnly decides whether any commands are
            // added.
            CreateToolPresentmentBar();
        }

        #region Методы

        /// <summary>
        /// Обновление списков
        /// </summary>
        /// <param name="item"></param>
        private void RefreshObjectsCollection(AdmonishmentObjectViolation item)
        {
            if (Model != null)
            {
                // A null item refreshes without pointing at a particular record, while the
                // single-add paths pass the record they just created.
                // Model.AdmonishmentObjectViolation must not be null here, because ToList is
                // called on it.
                CollectionHelper.Refresh(AdmonishmentCarViewList, Model.AdmonishmentObjectViolation.ToList(), item);
            }
        }

        /// <summary>
        /// Редактирование пречня машин представления
        /// </summary>
        public void SelectCars()
        {
            // Opens the car picker in multi-select mode, preselected with the current cars. The
            // callback receives the full final selection, not only the changes.
            _view.SelectCarViewDataForm.Execute(IS.DaldeNia.Platform.Core.Data.Enum.DataFormExecuteType.OpenMultiSelect,
                (listItem) =>
                {
                    var admAdmonDAO = GetDAO<AdmonishmentObjectViolationDAO>();
                    var vtypeDAO = GetDAO<ViolationTypeDAO>();
                    var tmDAO = GetDAO<TypeMachineryDAO>();

                    // Cars in the model that are absent from the selection. For example, model
                    // cars 5 and 7 with a selection of 7 and 9 give 5 here.
                    List<long?> carsForDelete =
                        Model.AdmonishmentObjectViolation.Where(av => av.Car_Id.HasValue &&
                                 !listItem.Select(z => z.Car_Id).ToList().Contains(av.Car_Id.Value))
                                 .Select(av => av.Car_Id).ToList();

                    // Selected cars not yet in the model. The same example gives 9, while 7 counts
                    // as existing.
                    List<long> newcars = listItem.Where(car => !Model.AdmonishmentObjectViolation.Select(z => z.Car_Id).ToList().Contains(car.Car_Id)).Select(car => car.Car_Id).ToList();


                    // Each dropped record is removed both from the DAO's local set and from the
                    // model's collection.
                    foreach (long? id in carsForDelete)
                    {
                        admAdmonDAO.DeleteFromLocal(Model.AdmonishmentObjectViolation.Where(av => av.Car_Id == id).FirstOrDefault());
                        Model.AdmonishmentObjectViolation.Remove(Model.AdmonishmentObjectViolation.Where(av => av.Car_Id == id).FirstOrDefault());
                    }

                    foreach (var x in listItem)
                    {
                        // A new car gets a fresh record. An existing car has its old violation
                        // types cleared, so the loop below replaces them instead of appending
                        // duplicates.
                        if (newcars.Contains(x.Car_Id))
                        {
                            var insertingCARS = admAdmonDAO.Create();

                            insertingCARS.Car_Id = x.Car_Id;
                            insertingCARS.Name = x.CarName;
                            insertingCARS.Grz = x.IssuedGrz;
                            insertingCARS.IsChecked = x.IsChecked;
                            // Each selected car must carry an Inspectorate_Id, and the
                            // inspectorate's name is copied onto the record.
                            insertingCARS.InspectorateName = GetDAO<InspectorateDAO>().GetById(x.Inspectorate_Id.Value).Name;
                            insertingCARS.Mark = x.Mark;
                            insertingCARS.EngineNumber = x.EngineNumber;
                            // A missing work number is stored as the fixed placeholder text, so
                            // the field is never null.
                            insertingCARS.WorkNumber = x.WorkNumber != null ? x.WorkNumber : "ОТСУТСТВУЕТ";
                            // Car records are typed with TypeMachinery 1. The equipment paths use
                            // 2 and the attraction paths use 3.
                            insertingCARS.TypeMachinery_Id = 1L;
                            insertingCARS.TypeMachinery = tmDAO.GetById(1L);
                            Model.AdmonishmentObjectViolation.Add(insertingCARS);
                        }
                        else
                        {
                            Model.AdmonishmentObjectViolation.Where(z => z.Car_Id == x.Car_Id).FirstOrDefault()
                                .ViolationType.Clear();
                        }

                        // Violation types are re-fetched by Id from the DAO rather than taken from
                        // the picker's instances, for new and existing cars alike.
                        foreach (var t in x.ViolationsType)
                        {
                            Model.AdmonishmentObjectViolation.Where(z => z.Car_Id == x.Car_Id).FirstOrDefault()
                                .ViolationType.Add(vtypeDAO.GetById(t.Id));
                        }

                    }
                    RefreshObjectsCollection(null);

                    OnPropertyChanged(() => AdmonishmentCarViewList);
                },
                 new Object[] { Model.Person_Id, GetListAdmonishmentCar(), ExecuteType.Create }, true);
        }

        public void DeleteItem()
        {
            // Acts on whatever record is current in the shared list, so it deletes cars, equipment
            // or attractions alike. Nothing happens when no row is current.
            if (AdmonishmentCarViewList.CurrentItem != null)
            {
                var item = AdmonishmentCarViewList.CurrentItem as AdmonishmentObjectViolation;
                GetDAO<AdmonishmentObjectViolationDAO>().DeleteFromLocal(item);
                Model.AdmonishmentObjectViolation.Remove(item);
                RefreshObjectsCollection(null);
            }
        }

        public void AddAdmonishmentEquipment()
        {
            // Opens a single-object form for manual entry. The callback copies the entered
            // object's fields into a new DAO-created record and adds that record, so the form's
            // own object never joins the model.
            _view.AdmonishmentEquipmentEditWinForm.Execute(ExecuteType.Create, null,
                item =>
                {
                    var admAdmonDAO = GetDAO<AdmonishmentObjectViolationDAO>();
                    var vtypeDAO = GetDAO<ViolationTypeDAO>();
                    var tmDAO = GetDAO<TypeMachineryDAO>();

                    var equipment = item;
                    equipment.AdministrativeAdmonishment_Id = this.Model.Id;

                    // Duplicates are refused only for registered equipment. An entry without an
                    // Equipment_Id skips this check and can be added more than once.
                    if (equipment.Equipment_Id.HasValue && Model.AdmonishmentObjectViolation.FirstOrDefault(x => x.Equipment_Id == equipment.Equipment_Id) != null)
                    {
                        _view.ShowMessage("Оборудование уже добавлено в представление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    var insertingEquipment = admAdmonDAO.Create();

                    insertingEquipment.Equipment_Id = equipment.Equipment_Id;
                    insertingEquipment.Name = equipment.Name;
                    insertingEquipment.InspectorateName = equipment.InspectorateName;
                    insertingEquipment.Mark = equipment.Mark;
                    // Uses the same placeholder as the car paths when no work number is given.
                    insertingEquipment.WorkNumber = equipment.WorkNumber != null ? equipment.WorkNumber : "ОТСУТСТВУЕТ";
                    insertingEquipment.InstallationPosition = equipment.InstallationPosition;
                    insertingEquipment.IssuePassportDate = equipment.IssuePassportDate;
                    insertingEquipment.PassportNumber = equipment.PassportNumber;
                    insertingEquipment.PassportSerie = equipment.PassportSerie;
                    insertingEquipment.IssueYear = equipment.IssueYear;
                    insertingEquipment.OwnerName = equipment.OwnerName;
                    insertingEquipment.OwnerAddress = equipment.OwnerAddress;
                    insertingEquipment.AdministrativeAdmonishment_Id = this.Model.Id;

                    insertingEquipment.TypeMachinery = tmDAO.GetById(2L);

                    foreach (var t in equipment.ViolationType)
                    {
                        insertingEquipment.ViolationType.Add(vtypeDAO.GetById(t.Id));
                    }

                    Model.AdmonishmentObjectViolation.Add(insertingEquipment);

                    RefreshObjectsCollection(insertingEquipment);

                    OnPropertyChanged(() => AdmonishmentEquipmentViewList);
                },
                new Object[] { Model.Person_Id, ExecuteType.Create });
        }

        /// <summary>
        /// Редактирование перечня оборудования представления
        /// </summary>
        public void SelectEquipments()
        {
            // Follows the same replace-the-category flow as SelectCars, keyed on Equipment_Id, but
            // opens the picker with ExecuteType.Update.
            _view.SelectEquipmentViewDataForm.Execute(IS.DaldeNia.Platform.Core.Data.Enum.DataFormExecuteType.OpenMultiSelect,
                (listItem) =>
                {
                    var admAdmonDAO = GetDAO<AdmonishmentObjectViolationDAO>();
                    var vtypeDAO = GetDAO<ViolationTypeDAO>();
                    var tmDAO = GetDAO<TypeMachineryDAO>();

                    // Equipment in the model that is missing from the selection. These records are
                    // deleted below.
                    List<long?> equipmentsForDelete =
                        Model.AdmonishmentObjectViolation.Where(av => av.Equipment_Id.HasValue &&
                                 !listItem.Select(z => z.Equipment_Id).ToList().Contains(av.Equipment_Id.Value))
                                 .Select(av => av.Equipment_Id).ToList();

                    // Selected equipment not yet in the model. Only these items get new records.
                    List<long> newEquipments = listItem.Where(equipment => !Model.AdmonishmentObjectViolation.Select(z => z.Equipment_Id).ToList().Contains(equipment.Equipment_Id)).Select(equipment => equipment.Equipment_Id).ToList();


                    foreach (long? id in equipmentsForDelete)
                    {
                        admAdmonDAO.DeleteFromLocal(Model.AdmonishmentObjectViolation.Where(av => av.Equipment_Id == id).FirstOrDefault());
                        Model.AdmonishmentObjectViolation.Remove(Model.AdmonishmentObjectViolation.Where(av => av.Equipment_Id == id).FirstOrDefault());
                    }

                    foreach (var x in listItem)
                    {
                        // New equipment gets a record and a first set of violation types.
                        if (newEquipments.Contains(x.Equipment_Id))
                        {
                            var insertingEquipment = admAdmonDAO.Create();
                            insertingEquipment.Equipment_Id = x.Equipment_Id;
                            insertingEquipment.Name = x.EquipmentName;
                            insertingEquipment.TypeMachinery_Id = 2L;
                            insertingEquipment.TypeMachinery = tmDAO.GetById(2L);
                            insertingEquipment.Mark = x.Mark;
                            insertingEquipment.WorkNumber = x.FactoryNumber != null ? x.FactoryNumber : "ОТСУТСТВУЕТ";
                            insertingEquipment.InspectorateName = GetDAO<InspectorateDAO>().GetById(x.Inspectorate_Id.Value).Name;
                            insertingEquipment.InstallationPosition = x.InstallationPosition;
                            insertingEquipment.IssuePassportDate = x.IssuePassportDate;
                            insertingEquipment.PassportNumber = x.PassportNumber;
                            insertingEquipment.PassportSerie = x.PassportSerie;
                            Model.AdmonishmentObjectViolation.Add(insertingEquipment);

                            foreach (var t in x.ViolationsType)
                            {
                                Model.AdmonishmentObjectViolation.Where(z => z.Equipment_Id == x.Equipment_Id).FirstOrDefault()
                                    .ViolationType.Add(vtypeDAO.GetById(t.Id));
                            }
                        }

                        // Runs for new and existing equipment alike. Whatever the branch above
                        // added is cleared here, so the final types are exactly those in the
                        // selection.
                        Model.AdmonishmentObjectViolation.Where(z => z.Equipment_Id == x.Equipment_Id).FirstOrDefault()
                            .ViolationType.Clear();

                        foreach (var t in x.ViolationsType)
                        {
                            Model.AdmonishmentObjectViolation.Where(z => z.Equipment_Id == x.Equipment_Id).FirstOrDefault()
                                .ViolationType.Add(vtypeDAO.GetById(t.Id));
                        }
                    }
                    RefreshObjectsCollection(null);

                    OnPropertyChanged(() => AdmonishmentEquipmentViewList);
                },
                 new Object[] { Model.Person_Id, GetListAdmonishmentEquipments(), ExecuteType.Update }, true);
        }

        public void SelectCarByGRZ()
        {
            // Manual car entry. If a car with the same registered Car_Id is already in the model,
            // it is refused with a message and nothing changes.
            _view.SelectCarByGrzDataForm.Execute(ExecuteType.Create, null, item =>
               {
                   var admAdmonDAO = GetDAO<AdmonishmentObjectViolationDAO>();
                   var vtypeDAO = GetDAO<ViolationTypeDAO>();
                   var tmDAO = GetDAO<TypeMachineryDAO>();

                   var car = item;
                   // The admonishment Id is written onto the form's object, which otherwise only
                   // supplies values for the new record.
                   car.AdministrativeAdmonishment_Id = this.Model.Id;

                   if (car.Car_Id.HasValue && Model.AdmonishmentObjectViolation.FirstOrDefault(x => x.Car_Id == car.Car_Id) != null)
                   {
                       _view.ShowMessage("Машина уже добавлена в представление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                       return;
                   }

                   var insertingCARS = admAdmonDAO.Create();

                   insertingCARS.Car_Id = car.Car_Id;
                   insertingCARS.Name = car.Name;
                   insertingCARS.Grz = car.Grz;
                   insertingCARS.InspectorateName = car.InspectorateName;
                   insertingCARS.Mark = car.Mark;
                   insertingCARS.EngineNumber = car.EngineNumber;
                   insertingCARS.TypeMachinery = tmDAO.GetById(1L);
                   insertingCARS.TypeMachinery_Id = 1L;
                   insertingCARS.OwnerName = car.OwnerName;
                   insertingCARS.OwnerAddress = car.OwnerAddress;
                   insertingCARS.WorkNumber = car.WorkNumber != null ? car.WorkNumber : "ОТСУТСТВУЕТ";

                   foreach (var t in car.ViolationType)
                   {
                       insertingCARS.ViolationType.Add(vtypeDAO.GetById(t.Id));
                   }

                   Model.AdmonishmentObjectViolation.Add(insertingCARS);

                   RefreshObjectsCollection(insertingCARS);

                   OnPropertyChanged(() => AdmonishmentCarViewList);
               },
                 new Object[] { Model.Person_Id, ExecuteType.Create });
        }

        /// <summary>
        /// Редактирование пречня аттракциона представления
        /// </summary>
        public void SelectAttractions()
        {
            // Attractions follow the SelectEquipments flow keyed on Attraction_Id. Their types are
            // always cleared and then refilled from the selection.
            _view.SelectAttractiontViewDataForm.Execute(IS.DaldeNia.Platform.Core.Data.Enum.DataFormExecuteType.OpenMultiSelect,
                (listItem) =>
                {
                    var admAdmonDAO = GetDAO<AdmonishmentObjectViolationDAO>();
                    var vtypeDAO = GetDAO<ViolationTypeDAO>();
                    var tmDAO = GetDAO<TypeMachineryDAO>();

                    List<long?> attractionsForDelete =
                        Model.AdmonishmentObjectViolation.Where(v => v.Attraction_Id.HasValue &&
                                 !listItem.Select(z => z.Attraction_Id).ToList().Contains(v.Attraction_Id.Value))
                                 .Select(v => v.Attraction_Id).ToList();

                    List<long> newAttractions = listItem.Where(attraction => !Model.AdmonishmentObjectViolation.Select(z => z.Attraction_Id).ToList().Contains(attraction.Attraction_Id)).Select(attraction => attraction.Attraction_Id).ToList();


                    foreach (long? id in attractionsForDelete)
                    {
                        admAdmonDAO.DeleteFromLocal(Model.AdmonishmentObjectViolation.Where(v => v.Attraction_Id == id).FirstOrDefault());
                        Model.AdmonishmentObjectViolation.Remove(Model.AdmonishmentObjectViolation.Where(v => v.Attraction_Id == id).FirstOrDefault());
                    }

                    foreach (var x in listItem)
                    {
                        if (newAttractions.Contains(x.Attraction_Id))
                        {
                            var insertingEquipment = admAdmonDAO.Create();
                            insertingEquipment.Attraction_Id = x.Attraction_Id;
                            insertingEquipment.Name = x.AttractionMark;
                            insertingEquipment.Mark = x.AttractionMark;
                            // WorkNumber is copied as it is, without the placeholder used for cars
                            // and equipment.
                            insertingEquipment.WorkNumber = x.WorkNumber;
                            insertingEquipment.InstallationPosition = x.InstallationPositionName;
                            insertingEquipment.IssuePassportDate = x.PassportIssueDate;
                            insertingEquipment.PassportNumber = x.PassportNumber;
                            insertingEquipment.PassportSerie = x.PassportSerie;
                            insertingEquipment.PotentialBiomechanicalRisk_Id = x.PotentialBiomechanicalRisk_Id;
                            insertingEquipment.InspectorateName = GetDAO<InspectorateDAO>().GetById(x.Inspectorate_Id.Value).Name;
                            insertingEquipment.TypeMachinery_Id = 3L;
                            insertingEquipment.TypeMachinery = tmDAO.GetById(3L);

                            Model.AdmonishmentObjectViolation.Add(insertingEquipment);
                        }
                        Model.AdmonishmentObjectViolation.Where(z => z.Attraction_Id == x.Attraction_Id).FirstOrDefault()
                            .ViolationType.Clear();

                        foreach (var t in x.ViolationsType)
                        {
                            Model.AdmonishmentObjectViolation.Where(z => z.Attraction_Id == x.Attraction_Id).FirstOrDefault()
                                .ViolationType.Add(vtypeDAO.GetById(t.Id));
                        }
                    }
                    RefreshObjectsCollection(null);

                    OnPropertyChanged(() => AdmonishmentAttractionViewList);
                },
                 new Object[] { Model.Person_Id, GetListAdmonishmentAttractions(), ExecuteType.Update }, true);
        }

        public void AddAttraction()
        {
            // Manual attraction entry mirrors SelectCarByGRZ. A registered Attraction_Id already
            // in the model is refused; otherwise a new record copies the entered fields.
            _view.AddAttractionDataWinForm.Execute(ExecuteType.Create, null, listItem =>
            {
                var admAdmonDAO = GetDAO<AdmonishmentObjectViolationDAO>();
                var vtypeDAO = GetDAO<ViolationTypeDAO>();
                var tmDAO = GetDAO<TypeMachineryDAO>();

                var attraction = listItem;
                attraction.AdministrativeAdmonishment_Id = this.Model.Id;

                if (attraction.Attraction_Id.HasValue && Model.AdmonishmentObjectViolation.FirstOrDefault(x => x.Attraction_Id == attraction.Attraction_Id) != null)
                {
                    _view.ShowMessage("Аттракцион уже добавлен в представление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                var insertingAttraction = admAdmonDAO.Create();

                insertingAttraction.Attraction_Id = attraction.Attraction_Id;
                insertingAttraction.Mark = attraction.Name;
                insertingAttraction.Name = attraction.Mark;
                insertingAttraction.WorkNumber = attraction.WorkNumber;
                insertingAttraction.RegistrationNumber = attraction.RegistrationNumber;
                insertingAttraction.IssueYear = attraction.IssueYear;
                insertingAttraction.PassportNumber = attraction.PassportNumber;
                insertingAttraction.PassportSerie = attraction.PassportSerie;
                insertingAttraction.IssuePassportDate = attraction.IssuePassportDate;
                insertingAttraction.InstallationPosition = attraction.InstallationPosition;
                insertingAttraction.PotentialBiomechanicalRisk_Id = attraction.PotentialBiomechanicalRisk_Id;
                insertingAttraction.OwnerName = attraction.OwnerName;
                insertingAttraction.OwnerAddress = attraction.OwnerAddress;
                insertingAttraction.InspectorateName = attraction.InspectorateName;
                insertingAttraction.TypeMachinery = tmDAO.GetById(3L);
                insertingAttraction.TypeMachinery_Id = 3L;

                foreach (var t in attraction.ViolationType)
                {
                    insertingAttraction.ViolationType.Add(vtypeDAO.GetById(t.Id));
                }

                Model.AdmonishmentObjectViolation.Add(insertingAttraction);

                RefreshObjectsCollection(insertingAttraction);

                OnPropertyChanged(() => AdmonishmentAttractionViewList);
            },
            new Object[] { Model.Person_Id, ExecuteType.Create });
        }

        #region Сохранение
        protected override void SaveAndExit()
        {
            // Nothing happens when the model cannot be edited or the view is read-only.
            if (CheckCanEdit(Model))
            {
                if (!IsReadOnly)
                {
                    // In the create and admonishment modes, the first call saves without closing
                    // and enables printing, and a later call, with AllowPrint set, saves and
                    // closes. Other modes save and close at once.
                    if (this._executeType == ExecuteType.Create || this._executeType == ExecuteType.CreateAdmonishment || this._executeType == ExecuteType.UpdateAdmonishment)
                    {
                        if (!AllowPrint)
                        {
                            // AllowPrint stays false if Save fails, so the next call repeats the
                            // non-closing save.
                            if (Save(false))
                            {
                                AllowPrint = true;
                            }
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
        }

        protected override bool Save(bool isexit)
        {
            if (CheckCanEdit(Model))
            {
                // Both validators must pass before the object and status checks below run.
                if (IsValidate() == true && IsValidateUSMT())
                {
                    // At least one object of any kind is required.
                    if (Model.AdmonishmentObjectViolation.Count == 0)
                    {
                        _view.ShowMessage("Укажите машины или оборудование, для которых составляется предостережение.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }

                    // A violation status from ListViolationStatus must be chosen.
                    if (Model.AdmonishmentViolationStatus_Id.HasValue == false)
                    {
                        _view.ShowMessage("Укажите статус нарушений для выбранных объектов", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                    try
                    {
                        string result = string.Empty;

                        // The update flag is true only for ExecuteType.Update, so the admonishment
                        // modes pass false. result receives an optional message, which is shown as
                        // information when it is not empty.
                        this.Client.SaveWithoutPayment(this.Model, Current.Inspector_Id, _executeType == ExecuteType.Update, ref result, base.PersonNumber);

                        if (!string.IsNullOrEmpty(result))
                        {
                            _view.ShowMessage(result, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }

                        // Only the closing path raises the finished event, handing over the saved
                        // model.
                        if (isexit)
                        {
                            RaiseExecutionFinishedEvent(this.Model);
                        }

                        return true;
                    }
                    catch (System.ApplicationException ex)
                    {
                        // Only ApplicationException is caught and shown as a warning, after which
                        // the method returns false. Other exceptions propagate to the caller.
                        _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex),
                                          MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
            // Reached when editing is not allowed, when validation fails, or when the save threw.
            return false;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case ("ReceivingDate"):
                    // Keeps DueDate 60 days after ReceivingDate. Clearing ReceivingDate leaves
                    // DueDate unchanged.
                    if (Model.ReceivingDate.HasValue) Model.DueDate = Model.ReceivingDate.Value.AddDays(60);
                    break;
                case ("IsConsidered"):
                    // A null or false IsConsidered clears IsObjectionFiled.
                    if (!Model.IsConsidered.HasValue || !Model.IsConsidered.Value) Model.IsObjectionFiled = null;
                    break;
                case ("IsObjectionFiled"):
                    // A null value clears the done date and both objection dates. False keeps
                    // DoneDate and clears the objection dates, and true keeps the objection dates
                    // and clears DoneDate.
                    if (!Model.IsObjectionFiled.HasValue)
                    {
                        Model.DoneDate = null;
                        Model.ObjectionDateConsider = null;
                        Model.ObjectionDateAnswer = null;
                    }
                    else
                    {
                        if (!Model.IsObjectionFiled.Value)
                        {
                            Model.ObjectionDateConsider = null;
                            Model.ObjectionDateAnswer = null;
                        }
                        else
                        {
                            Model.DoneDate = null;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Печать предустановленных документов
        /// </summary>
        /// <param name="reportType">Тип предупреждения</param>
        public void Print(AdmonishmentReportType reportType)
        {
            var printOn = false;

            // The print form receives the report type through an initializer action. printOn
            // becomes true only when the form calls back, and if that has not happened by the time
            // Execute returns, nothing is printed.
            _view.AdmonishmentPrintForm.Execute(ExecuteType.Update, this.Model, item => { printOn = true; },
                new object[] { new List<Action<AdmonishmentPrintViewModel>> { x => x.ReportType = reportType } });

            if (!printOn) return;

            // Inspector_Id and Person_Id must be set. The inspector's inspectorate is passed to
            // the reports as the prosecutor.
            var inspector = GetDAO<InspectorDAO>().GetById(Model.Inspector_Id.Value);
            var prosecutor = inspector.Inspectorate;

            var violator = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

            var carsDAO = GetDAO<CarViewDAO>();

            // Only Report and Document print anything, and Document also receives the attached
            // special document. Any other report type ends the method after the form closes.
            switch (reportType)
            {
                case AdmonishmentReportType.Report:
                    AdministrativeViolationReportManager.PrintAdministrativeAdmonishmentForm(prosecutor, inspector, Model, violator);
                    break;
                case AdmonishmentReportType.Document:
                    AdministrativeViolationReportManager.PrintAdministrativeAdmonishmentSingle(prosecutor, inspector, Model, violator, AdmonishmentReportType.Document, this.AdministrativeAdmonishmentSpecialDocument.SpecialDocument);
                    break;
            }
        }
        #endregion

        #endregion
    }
}
