/*
 * Lets the user pick vehicles of persons and attach violation types to them, then hands back the
 * checked vehicles. The constructor takes a person id and an optional list of already chosen cars.
 * It picks that person's inspectorate and loads the persons of that inspectorate into
 * DataCollectionPerson. Moving the current person loads that owner's cars into DataCollection
 * through RefreshCarList, which restores check marks and violation types from _listViolationCar.
 * That list collects checked cars across all owners. Toolbar commands and CheckedCar add cars to
 * it or take them out. Select checks the list and raises the finished event with the checked cars.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using DevExpress.XtraEditors;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;

using MyCommand = IS.DaldeNia.UI.Common.ViewModels.MyCommand;


namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// DataCollection holds either the current owner's cars or the checked list, while
    /// _listViolationCar keeps the check marks when the user moves between owners; entries in both
    /// are matched by Car_Id, not by reference.
    /// </summary>
    public class ViolationCarSelectDataViewModel : AbstractDataViewModel<ViolationCarView, ViolationCarViewDAO, ISelectViolationCarDataView>
    {
        /// <summary>
        /// выбранное ЮЛ или ФЛ
        /// </summary>
        private PersonView _person { get; set; }

        /// <summary>
        /// коллекция автомобилей
        /// </summary>
        private List<CarView> _listCar;

        /// <summary>
        /// фильтрация транспортных средств по номеру Гос. знака
        /// </summary>
        public string NameSearch { get; set; }

        /// <summary>
        /// банк Юр. и Физ. лиц
        /// </summary>
        PersonViewDAO _personClient;

        /// <summary>
        /// Kept from the constructor and used for message boxes, the grid's visible rows, table
        /// redraws and the person edit forms.
        /// </summary>
        ISelectViolationCarDataView _view;

        private bool _isNotLoadInformation;

        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value does
        /// not change.
        /// </summary>
        public bool IsNotLoadInformation
        {
            get { return _isNotLoadInformation; }
            set
            {
                _isNotLoadInformation = value;
                OnPropertyChanged(() => IsNotLoadInformation);
            }
        }

        /// <summary>
        /// Violation types chosen once for all checked cars; the constructor starts it as an empty
        /// list, and CheckedCar copies it onto each newly checked car when it is not empty.
        /// </summary>
        private List<ViolationType> _violationListForAllCars;

        /// <summary>
        /// строка выбранных нарушений для отображения в unbound комбобоксе
        /// </summary>
        public string ViolationListForAllCars
        {
            get
            {
                // Joins the names with ", " and trims the trailing separator: for types A and B it
                // builds "A, B, " and removes the last two characters to give "A, B"; a null or
                // empty list gives an empty string.
                if (_violationListForAllCars != null && _violationListForAllCars.Count > 0)
                {
                    var result = new StringBuilder();
                    foreach (var item in _violationListForAllCars)
                    {
                        result.Append(item.Name + ", ");
                    }
                    result.Remove(result.Length - 2, 2);
                    return result.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Asks for confirmation only when some cars are already in the checked list;
                // answering No leaves every list as it was.
                if (_listViolationCar.Count > 0)
                {
                    if (_view.ShowMessage("Выбранные нарушения будут назначены всем отмеченным машинам. Продолжить?",
                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
             
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The value is a comma-separated list of ids, for example "3,7" becomes [3,
                    // 7]; a part that does not parse stays 0 in the array.
                    var violationsType = value.Split(',');
                    long[] checkedViolations = new long[violationsType.Length];
                    for (int i = 0; i < violationsType.Length; i++)
                    {
                        long type;
                        if (long.TryParse(violationsType[i], out type))
                        {
                            checkedViolations[i] = type;
                        }
                    }
                    // Loads every violation type and keeps those whose Id is in the array, so ids
                    // with no matching type are dropped.
                    _violationListForAllCars = GetDAO<ViolationTypeDAO>().GetAll().Where((x => checkedViolations.Contains(x.Id))).ToList();
                }
                else
                {
                    // A blank value empties the existing list in place rather than replacing it.
                    _violationListForAllCars.Clear();
                }
                // Each checked car receives a reference to this same list object, not a copy, so a
                // later Clear on a blank value also empties the types of every car still holding
                // it.
                foreach (var item in _listViolationCar)
                {
                    item.ViolationsType = _violationListForAllCars;
                }
                // Reloads the current owner's cars so the grid rows pick up the new types, which
                // RefreshCarList copies from the checked list.
                RefreshCarList(SelectedPerson);

            }
        }


        #region свойства

        /// <summary>
        /// коллекция Юр. и Физ. лиц
        /// </summary>
        public RangeListCollectionView DataCollectionPerson { get; private set; }

        /// <summary>
        /// список подразделений ГИБДД
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        /// <summary>
        /// выбранный элемент в списке подразделений ГИБДД
        /// </summary>
        private Inspectorate _selectedInspectorate;

        /// <summary>
        /// All violation types, loaded once in the constructor.
        /// </summary>
        public List<ViolationType> ViolationList { get; set; }

        /// <summary>
        /// выбранное подразделение ГИБДД
        /// </summary>
        public Inspectorate SelectedInspectorate
        {
            get
            {
                return _selectedInspectorate;
            }
            set
            {
                // Before initialization the value is only stored, so the constructor can set the
                // starting inspectorate without loading persons; after that, ids are compared
                // (null counts as no id) and only a real change notifies and reloads the person
                // list.
                if (_isInitialized)
                {
                    if ((_selectedInspectorate != null ? (long?)_selectedInspectorate.Id : null) != (value != null ? (long?)value.Id : null))
                    {
                        _selectedInspectorate = value;
                        OnPropertyChanged(() => SelectedInspectorate);

                        RefreshCollectionPerson();
                    }
                }
                else
                {
                    _selectedInspectorate = value;
                }
            }
        }


        private PersonView _selectedPerson;

        /// <summary>
        /// выбранный элемент в списке данных
        /// </summary>
        private PersonView SelectedPerson
        {
            get
            {
                // When no person has been assigned explicitly, falls back to the current item of
                // the person collection; Trace.Assert flags an item of another type.
                if (_selectedPerson == null)
                {
                    if (DataCollectionPerson.CurrentItem != null)
                    {
                        var res = DataCollectionPerson.CurrentItem as PersonView;
                        Trace.Assert(res != null, "Объект коллекции имеет неверный тип.");
                        return res;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return _selectedPerson;
                }
            }
            set
            {
                _selectedPerson = value;
            }
        }

        private bool _isInitialized;

        #endregion свойства

        #region контролы

        /// <summary>
        /// Контрол отображения марок автомобиля
        /// </summary>
        public static readonly DependencyProperty CarViewBarsProperty =
            DependencyProperty.Register("VioaltionCarsBars", typeof(ObservableCollection<BarModel>), typeof(ViolationCarSelectDataViewModel),
            new PropertyMetadata(null));

        /// <summary>
        /// Backed by CarViewBarsProperty; the constructor assigns an empty collection before
        /// CreateCarsToolBar fills it.
        /// </summary>
        public ObservableCollection<BarModel> ViolationCarViewBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(CarViewBarsProperty); }
            set { SetValue(CarViewBarsProperty, value); }
        }

        /// <summary>
        /// Контрол манипуляции данными Юр. и Физ. лиц
        /// </summary>
        public static readonly DependencyProperty PresonViewBarsProperty =
            DependencyProperty.Register("VioaltionPersonBars", typeof(ObservableCollection<BarModel>), typeof(ViolationCarSelectDataViewModel),
            new PropertyMetadata(null));

        /// <summary>
        /// Backed by PresonViewBarsProperty and filled by CreateCarsToolBar in the same way as the
        /// car bar.
        /// </summary>
        public ObservableCollection<BarModel> ViolationPersonViewBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(PresonViewBarsProperty); }
            set { SetValue(PresonViewBarsProperty, value); }
        }

        /// <summary>
        /// One instance per view model; CreateCarsToolBar appends its five subcommands to it each
        /// time it runs.
        /// </summary>
        private MyGroupCommand CheckGroupCommand = new MyGroupCommand()
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/check2_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/check2_16.png"),
        };

        /// <summary>
        /// Clears both bar collections and puts one new bar in each: the person bar gets view and
        /// refresh, the car bar gets the check group and the car card. The constructor calls it
        /// once, after both collections exist.
        /// </summary>
        protected void CreateCarsToolBar()
        {
            var carBar = new BarModel();
            ViolationCarViewBar.Clear();
            ViolationCarViewBar.Add(carBar);

            BarModel personBar = new BarModel();
            ViolationPersonViewBar.Clear();
            ViolationPersonViewBar.Add(personBar);

            personBar.Commands.Add(ShowPersonCommand);
            personBar.Commands.Add(RefreshPersonCommand);

            CheckGroupCommand.Commands.Add(ShowAllCheckedCommand);
            CheckGroupCommand.Commands.Add(ShowAllCommand);
            CheckGroupCommand.Commands.Add(CheckAllCommand);
            CheckGroupCommand.Commands.Add(UncheckVisibleCommand);
            CheckGroupCommand.Commands.Add(UncheckAllCommand);

            carBar.Commands.Add(CheckGroupCommand);
            carBar.Commands.Add(CarInfoCommand);
        }

        /// <summary>
        /// This getter and the other command getters below build a new command object on every
        /// read.
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, ShowPerson)
                {
                    Caption = "Просмотр",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/form_green_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/form_green_16.png"),
                };
            }
        }

        private MyParentCommand RefreshPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, RefreshCollectionPerson)
                {
                    Caption = "Обновить",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/refresh_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/refresh_16.png"),
                };
            }
        }

        private MyParentCommand ShowAllCheckedCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, ShowAllChecked)
                {
                    Caption = "Показать все отмеченные машины"
                };
            }
        }

        private MyParentCommand ShowAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, ShowAll)
                {
                    Caption = "Показать все машины выбранного владельца"
                };
            }
        }

        private MyParentCommand CheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, CheckAll)
                {
                    Caption = "Отметить видимые машины"
                };
            }
        }

        private MyParentCommand UncheckVisibleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, UncheckVisible)
                {
                    Caption = "Снять отметки с видимых машин"
                };
            }
        }

        private MyParentCommand UncheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Static, UncheckAll)
                {
                    Caption = "Снять отметки со всех машин"
                };
            }
        }

        private MyCommand CarInfoCommand
        {
            get
            {
                return new MyCommand(OpenCarInfo, true)
                {
                    Caption = "Карточка машины",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/text_rich.png"),
                };
            }
        }

        List<ViolationCarView> _listViolationCar;

        /// <summary>
        /// запуск формы просмотра записи о юр.(физ.)лице
        /// </summary>
        protected void ShowPerson()
        {
            if (SelectedPerson != null)
            {
                // PersonGroup_Id 1 opens the physical-person form and 2 the juridical-person form;
                // any other value does nothing. Only the Id is set on the object passed to the
                // form.
                if (SelectedPerson.PersonGroup_Id == 1)
                {
                    _view.PhysicalPersonEditForm.Execute(ExecuteType.Select, new PhysicalPerson { Id = SelectedPerson.Id }, null, null);
                }
                else if (SelectedPerson.PersonGroup_Id == 2)
                {
                    _view.JuridicalPersonEditForm.Execute(ExecuteType.Select, new JuridicalPerson { Id = SelectedPerson.Id }, null, null);
                }
            }
        }

        /// <summary>
        /// открытие карточки автомобиля
        /// </summary>
        private void OpenCarInfo()
        {
            if (SelectedItem != null)
            {
                // Looks the car up again by Car_Id through CarViewDAO and passes the result to the
                // ShowCarInfoCallback handler.
                ShowCarInfoCallback.CallbackEventHandler.Invoke(GetDAO<CarViewDAO>().GetByCarId(SelectedItem.Car_Id));
            }
        }

        /// <summary>
        /// перенос из таблицы после слайса в список на только для отображения
        /// </summary>
        private void CheckAll()
        {
            // Marks the rows the grid currently shows after filtering, then adds the ones whose
            // Car_Id is not yet in the list, so running it twice adds no duplicates.
            _view.VisibleRows.ForEach(x => x.IsChecked = true);
            foreach (var item in _view.VisibleRows)
            {
                if (!_listViolationCar.Any(p => p.Car_Id == item.Car_Id))
                {
                    _listViolationCar.Add(item);
                }
            }
            _view.UpdateDataTable();
        }

        private void UncheckVisible()
        {
            _view.VisibleRows.ForEach(x => x.IsChecked = false);
            foreach (var item in _view.VisibleRows)
            {
                // Removes one list entry per visible car with the same Car_Id.
                if (_listViolationCar.Where(p => p.Car_Id == item.Car_Id).ToList().Count > 0)
                {
                    _listViolationCar.Remove(_listViolationCar.Where(p => p.Car_Id == item.Car_Id).FirstOrDefault());
                }
            }
            DataCollection.Refresh();
            _view.UpdateDataTable();
        }

        public void UncheckAll()
        {
            (DataCollection.SourceCollection as List<ViolationCarView>).ForEach(x => x.IsChecked = false);
            // Clears the whole checked list, including cars of other owners that are not in the
            // current grid source.
            _listViolationCar.Clear();
            DataCollection.Refresh();
            _view.UpdateDataTable();
        }

        private void ShowAllChecked()
        {
            // Shows the checked list in the grid, so checked cars from every owner appear
            // together.
            CollectionHelper.Refresh(DataCollection, _listViolationCar);
        }

        private void ShowAll()
        {
            if (SelectedPerson != null)
            {
                RefreshCarList(SelectedPerson);
            }
        }

        /// <summary>
        /// при выборке новой записи в словаре владельцев загружаем транспортные средства владелца
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectPerson(object sender, EventArgs e)
        {
            // Handler for CurrentChanged on the person collection, wired in the constructor.
            if (SelectedPerson != null)
            {
                RefreshCarList(SelectedPerson);
            }
        }

        /// <summary>
        /// загрузка списка машин для выбранного человека
        /// </summary>
        /// <param name="person"></param>
        private void RefreshCarList(PersonView person)
        {
            if (person == null) return;

            var list = Client.Get(person.Number.Value, false).ToList();

            // The rows loaded from the DAO are new objects, so IsChecked and ViolationsType are
            // copied from the checked entry with the same Car_Id. For example, car 5 checked with
            // type A under owner X, then X chosen again later: car 5 is reloaded and shows checked
            // with A.
            if (_listViolationCar.Count > 0)
            {
                foreach (var item in _listViolationCar)
                {
                    if (list.Where(x => x.Car_Id == item.Car_Id).FirstOrDefault() != null)
                    {
                        list.Where(x => x.Car_Id == item.Car_Id).FirstOrDefault().IsChecked = item.IsChecked;
                        list.Where(x => x.Car_Id == item.Car_Id).FirstOrDefault().ViolationsType = item.ViolationsType;
                    }
                }
            }

            // Keeps SelectedItem as the selected row after the reload.
            CollectionHelper.Refresh(DataCollection, list, SelectedItem);
        }

        /// <summary>
        /// перезагрузка коллекции
        /// </summary>
        protected void RefreshCollectionPerson()
        {
            // Passes null; the overload does not use its argument.
            RefreshCollectionPerson(null);
        }

        /// <summary>
        /// перезагрузка коллекции
        /// </summary>
        /// <param name="item">выбранная запись</param>
        protected void RefreshCollectionPerson(PersonView item)
        {
            if (_isInitialized)
            {
                // Loads persons for the selected inspectorate's Id, or for null when none is
                // selected.
                CollectionHelper.Refresh(DataCollectionPerson, _personClient.GetForPresentment(SelectedInspectorate != null ? (long?)SelectedInspectorate.Id : null));
            }
        }

        /// <summary>
        /// перезагрузка коллекции
        /// </summary>
        /// <param name="person">владелец</param>
        protected void RefreshCollectionCarViewByPerson(PersonView person)
        {
            // Loads the owner's cars without merging check marks, unlike RefreshCarList.
            if (_isInitialized)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(person.Number.Value, false).ToList());
            }
        }

        /// <summary>
        /// перезагрузка коллекции
        /// </summary>
        /// <param name="item">выбранная запись</param>
        protected override void RefreshCollection(ViolationCarView item)
        {
            // Loads the cars of the person given to the constructor (_person), not of
            // SelectedPerson, and keeps item selected.
            if (_isInitialized)
            {
                var regDao = GetDAO<CarViewDAO>();
                CollectionHelper.Refresh(DataCollection,
                    Client.Get(_person.Number.Value, false).ToList(), item);
            }
        }

        #endregion контролы

        /// <summary>
        /// кливление по ОК
        /// </summary>
        public void OkButtonClick()
        {
            Select();
        }

        /// <summary>
        /// передаем выбранное ТС
        /// </summary>
        protected override void Select()
        {
            // Validation order: no checked car gives a message and stops; a checked car with an
            // empty ViolationsType gives a message and switches the grid to the checked list so
            // the user can fill it in. For example, two checked cars where one has no types raise
            // no event.
            if (_listViolationCar.Where(x => x.IsChecked == true).Count() == 0)
            {
                _view.ShowMessage("Не выбрана ни одна машина",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (_listViolationCar.Where(x => x.IsChecked == true && x.ViolationsType.Count == 0).Count() > 0)
            {
                _view.ShowMessage("Заполните тип нарушений у всех отмеченных машин",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.ShowAllChecked();
                return;
            }
            if (_listViolationCar.Where(x => x.IsChecked == true).Count() > 0)
            {
                // Raises the finished event with only the checked entries of the list.
                RaiseExecutuionFinishedEventList(_listViolationCar.Where(x => x.IsChecked == true).ToList());
            }
        }

        /// <summary>
        /// отмеченные автомобили
        /// </summary>
        /// <returns></returns>
        public List<ViolationCarView> CheckedItems()
        {
            var result = new List<ViolationCarView>();
            // Reads only the rows DataCollection currently shows, not the checked list across
            // owners.
            foreach (ViolationCarView item in DataCollection)
            {
                if(item.IsChecked)
                 result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// снимаем выбоо со всех автомобилей
        /// </summary>
        public void UnselectedItems()
        {
            // Clears IsChecked on the shown rows only; _listViolationCar is left unchanged.
            foreach (ViolationCarView item in DataCollection)
            {
                item.IsChecked = false;
            }
        }

        #region конструктор

        public ViolationCarSelectDataViewModel(DataFormExecuteType executeType,
            ISelectViolationCarDataView view,
            object[] properties)
            : base(executeType, view, properties)
            {
            _view = view;
            // properties[0] must be a boxed long person id. properties[1] is cast here to a list
            // of CarView and below to a list of ViolationCarView; with as, a cast to the wrong
            // type yields null.
            _listCar = properties[1] as List<CarView>;

            _personClient = GetDAO<PersonViewDAO>();
            _person = _personClient.GetById((long)properties[0]);

            // A null properties[1] gives an empty checked list.
            _listViolationCar = (properties[1] != null) ? (properties[1] as List<ViolationCarView>) : new List<ViolationCarView>();
            this._violationListForAllCars = new List<ViolationType>();
            
            ViolationCarViewBar = new ObservableCollection<BarModel>();
            ViolationPersonViewBar = new ObservableCollection<BarModel>();

            _personClient = GetDAO<PersonViewDAO>();
            GetDAO<ViolationTypeDAO>().GetAll();
            // Kept for binding as the full list of violation types.
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();

            var inspectorateDAO = GetDAO<InspectorateDAO>();
            // Inspectorates are shown ordered by Code.
            var inspectorateList = inspectorateDAO.GetAll().OrderBy(x => x.Code).ToList();
            InspectorateList = new ListCollectionView(inspectorateList);

            DataCollectionPerson =
                new RangeListCollectionView(new List<PersonView>());
            // Subscribed before the inspectorate is set and the persons are loaded, so later moves
            // of the current person load that owner's cars.
            DataCollectionPerson.CurrentChanged += SelectPerson;
            // SingleOrDefault gives null when no inspectorate matches the person's Inspectorate_Id
            // and throws if several share that Id.
            SelectedInspectorate =
                InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == _person.Inspectorate_Id).SingleOrDefault();

            // Set only after the starting inspectorate is assigned, so the setter skips its
            // reload; the RefreshCollectionPerson call below then loads the persons once.
            _isInitialized = true;

            CreateCarsToolBar();
            // The search text starts as the person's name.
            this.NameSearch = _person.Name;
            RefreshCollectionPerson(_person);
        }

        #endregion конструктор

        public ICommand DataGridDoubleClickCommand
        {
            get { return new RelayCommand(DataGridDoubleClick); }
        }

        /// <summary>
        /// двойной щелчок по запись
        /// </summary>
        public void DataGridDoubleClick()
        {

        }

        public void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        /// <summary>
        /// Sets the chosen types on the selected row and also on the checked-list entry with the
        /// same Car_Id, because after a reload these can be different objects. For example, ids [2,
        /// 4] give both objects the types with Id 2 and 4.
        /// </summary>
        public void SelectViolationTypes(long[] ids)
        {
            if (SelectedItem != null)
            {
                var violationSelectedType = GetDAO<ViolationTypeDAO>().GetAll().Where((x => ids.Contains(x.Id))).ToList();
                SelectedItem.ViolationsType = violationSelectedType;
                if (_listViolationCar.Where(x => x.Car_Id == SelectedItem.Car_Id).FirstOrDefault() != null)
                {
                    _listViolationCar.Where(x => x.Car_Id == SelectedItem.Car_Id).FirstOrDefault().ViolationsType = violationSelectedType;
                }
            }
        }

        /// <summary>
        /// Checking applies the shared types when any are chosen, then adds the row to the list
        /// without a Car_Id check, so checking an already listed car adds a second entry.
        /// </summary>
        public void CheckedCar(bool select)
        {
            if (SelectedItem != null)
            {
                if (select)
                {
                    if (_violationListForAllCars.Count > 0)
                    {
                        SelectedItem.ViolationsType = _violationListForAllCars;
                    }
                    SelectedItem.IsChecked = true;
                    _listViolationCar.Add(SelectedItem);
                }
                else
                {
                    // Unchecking removes the first entry with the same Car_Id, then clears the
                    // row's flag; DataCollection.Refresh redraws the grid in both cases.
                    if (_listViolationCar.Where(x => x.Car_Id == SelectedItem.Car_Id).ToList().Count > 0)
                    {
                        _listViolationCar.Remove(_listViolationCar.Where(x => x.Car_Id == SelectedItem.Car_Id).FirstOrDefault());
                    }
                    SelectedItem.IsChecked = false;
                }
                DataCollection.Refresh();
            }
        }
    }
}
