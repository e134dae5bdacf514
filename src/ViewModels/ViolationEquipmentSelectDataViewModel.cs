/*
 * Drives a dialog for choosing an owner's equipment and attaching violation types to it. The
 * constructor loads the owner passed by id, the inspectorate list and the persons of that owner's
 * inspectorate. Moving the current item of DataCollectionPerson reloads the equipment grid through
 * SelectPerson and RefreshEquipment. Checked rows are kept in _listViolationEquipment across
 * person changes, and each reload copies their check state and violation types onto the freshly
 * loaded rows. Select requires at least one checked row, each with violation types, and then
 * raises the finished event with the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class ViolationEquipmentSelectDataViewModel : AbstractDataViewModel<ViolationEquipmentView, ViolationEquipmentViewDAO, ISelectViolationEquipmentDataView>
    {
		#region Поля
        //Владелец
        private PersonView _person;
        private List<CarView> _listCar;
        private PersonViewDAO _personClient;
        /// <summary>
        /// Kept typed so the view-specific members (VisibleRows, UpdateDataTable, the edit forms,
        /// ShowMessage) are reachable without casting.
        /// </summary>
        private ISelectViolationEquipmentDataView _view;
        #endregion
        #region Конструкторы
		/// <summary>
		/// properties[0] must be a boxed long holding the owner's person id, because it is unboxed
		/// with a direct cast. properties[1] is read both as a car list and as a list of already
		/// selected equipment rows.
		/// </summary>
		public ViolationEquipmentSelectDataViewModel(DataFormExecuteType executeType, ISelectViolationEquipmentDataView view, object[] properties)
            : base(executeType, view, properties)
        {

            _view = view;
            _personClient = GetDAO<PersonViewDAO>();
            _person = _personClient.GetById((long)properties[0]);
            _listCar = properties[1] as List<CarView>;
            // When properties[1] is null, the selection starts as an empty list, so the Count and
            // Add calls elsewhere can run.
            _listViolationEquipment = properties[1] != null ? properties[1] as List<ViolationEquipmentView> : new List<ViolationEquipmentView>();
            _violationListForAllEquipments = new List<ViolationType>();

            ViolationEquipmentViewBar = new ObservableCollection<BarModel>();
            ViolationPersonViewBar = new ObservableCollection<BarModel>();
            _personClient = GetDAO<PersonViewDAO>();
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
            List<Inspectorate> listInspector = GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Code).ToList();
            InspectorateList = new ListCollectionView(listInspector);
            DataCollectionPerson = new RangeListCollectionView(new List<PersonView>());
            DataCollectionPerson.CurrentChanged += SelectPerson;

            // The selected inspectorate is set while _isInitialized is still false, so the setter
            // only stores the value and does not trigger a person reload yet.
            SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == _person.Inspectorate_Id).SingleOrDefault();
            // From here on, SelectedInspectorate changes and the Refresh methods actually reload
            // data.
            _isInitialized = true;
            CreateEquipmentsToolBar();
            NameSearch = _person.Name;
            // The argument is ignored by the overload. The person list is loaded for the
            // inspectorate chosen above.
            RefreshCollectionPerson(_person);

        }
        #endregion

        #region Свойства

        public string NameSearch
        {
            get;
            set;
        }

        private bool _isNotLoadInformation;
        public bool IsNotLoadInformation
        {
            get
            {
                return _isNotLoadInformation;
            }
            set
            {
                _isNotLoadInformation = value;
                OnPropertyChanged(() => IsNotLoadInformation);
            }
        } 

        private List<ViolationType> _violationListForAllEquipments;
        /// <summary>
        /// Reading gives the names of the shared violation types joined by ", ". Writing takes a
        /// comma-separated string of violation type ids.
        /// </summary>
        public string ViolationListForAllEquipments
        {
            get
            {
                String str = String.Empty;
                if (_violationListForAllEquipments != null && _violationListForAllEquipments.Count > 0)
                {
                    StringBuilder strBuilder = new StringBuilder();
                    foreach (var item in _violationListForAllEquipments)
                    {
                        strBuilder.Append(item.Name + ", ");
                    }
                    // Drops the trailing ", " left after the last name. For example, names A and B
                    // build "A, B, ", which becomes "A, B". This only runs when the list has at
                    // least one item, so the length is at least 2.
                    strBuilder.Remove(strBuilder.Length - 2, 2);
                    return strBuilder.ToString();
                }
                return str;
            }
            set
            {
                // Asks for confirmation only when equipment is already selected, because those
                // rows get the new types. Answering No leaves everything unchanged.
                if (_listViolationEquipment.Count > 0)
                {
                    if(_view.ShowMessage("Выбранные нарушения будут назначены всему отмеченному оборудованию. Продолжить?",
                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;
                }
                if (!String.IsNullOrWhiteSpace(value))
                {
                    String[] arrayIds = value.Split(',');
                    // Entries that fail to parse keep the default 0 in the array. For example,
                    // "3,x,7" gives [3, 0, 7], so only ids that exist among all violation types
                    // are matched.
                    long[] checkedViolations = new long[arrayIds.Length];
                    for(int i = 0; i < arrayIds.Length; i++)
                    {
                        long id;
                        if (long.TryParse(arrayIds[i], out id))
                            checkedViolations[i] = id;
                    }
                        // Replaces the field with a new list, so rows that received the previous
                        // list keep the old one.
                        _violationListForAllEquipments = GetDAO<ViolationTypeDAO>().GetAll().Where(x => checkedViolations.Contains(x.Id)).ToList();               
                }
                else
                {
                    // Clears the existing list in place. Because rows are given this same list
                    // instance, any row that received it earlier also sees it empty.
                    _violationListForAllEquipments.Clear();
                }
                foreach (var item in _listViolationEquipment)
                {
                        // Every selected row gets the same list object, not a copy.
                        item.ViolationsType = _violationListForAllEquipments;
                }
                // Reloads the current person's equipment so that the visible rows pick up the new
                // types through the merge in RefreshEquipment.
                RefreshEquipment(SelectedPerson);
            }
        }                               
        
        public RangeListCollectionView DataCollectionPerson { get; private set; }

        public ListCollectionView InspectorateList { get; set; }

        public List<ViolationType> ViolationList { get; set; }

        private Inspectorate _selectedInspectorate;

        public Inspectorate SelectedInspectorate
        {
            get
            {
                return _selectedInspectorate;
            }
            set
            {
                // Before construction finishes, the value is only stored. Afterwards, the persons
                // are reloaded only when the id actually changes. Null compares equal to null, so
                // switching from no selection to no selection does nothing.
                if (_isInitialized)
                {
                    if (_selectedInspectorate?.Id != value?.Id)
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

        /// <summary>
        /// Holds the rows the user has checked, across all persons shown so far. Entries are
        /// matched to grid rows by Equipment_Id, not by reference.
        /// </summary>
        private List<ViolationEquipmentView> _listViolationEquipment;
        private PersonView _selectedPerson = null;
        private bool _isInitialized = false;

        /// <summary>
        /// When no value has been set through the setter, this falls back to the current item of
        /// the person collection, or null if there is none.
        /// </summary>
        private PersonView SelectedPerson
        {
            get
            {
                if (_selectedPerson == null)
                {
                    if (DataCollectionPerson.CurrentItem != null)
                    {
                        PersonView personView = DataCollectionPerson.CurrentItem as PersonView;
                        // Fails the assertion when the current item is not a PersonView, because
                        // the null check only applies to the cast result.
                        Trace.Assert(personView != null, "Объект коллекции имеет неверный тип.");

                        return personView;
                    }

                    return null;
                }
                else
                    return _selectedPerson;
            }
            set
            {
                _selectedPerson = value;
            }
        }
        #region Контрол на тулбаре в окне верхнее меню

        /// <summary>
        /// A single drop-down group on the equipment toolbar that holds the show, check and uncheck
        /// commands. It is created together with the view model.
        /// </summary>
        private MyGroupCommand CheckGroupCommand = new MyGroupCommand
                                                       {
                                                           Caption = "",
                                                           LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
                                                           SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")

                                                       };
        /// <summary>
        /// Backed by CarViewBarsProperty, so the value is stored through the dependency property
        /// system rather than in a field.
        /// </summary>
        public ObservableCollection<BarModel> ViolationEquipmentViewBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(CarViewBarsProperty); }
            set { SetValue(CarViewBarsProperty, value); }
        }

        public ObservableCollection<BarModel> ViolationPersonViewBar
        {
            get { return (ObservableCollection<BarModel>)GetValue(PresonViewBarsProperty); }
            set { SetValue(PresonViewBarsProperty, value); }
        }
        /// <summary>
        /// Builds one toolbar for the person list and one for the equipment grid. The check
        /// commands are nested inside CheckGroupCommand, which is added to the equipment toolbar as
        /// one item.
        /// </summary>
        protected void CreateEquipmentsToolBar()
        {
            BarModel equipmentBarModel = new BarModel();
            ViolationEquipmentViewBar.Clear();
            ViolationEquipmentViewBar.Add(equipmentBarModel);

            BarModel personBarModel = new BarModel();
            ViolationPersonViewBar.Clear();
            ViolationPersonViewBar.Add(personBarModel);

            personBarModel.Commands.Add(ShowPersonCommand);
            personBarModel.Commands.Add(RefreshPersonCommand);
            CheckGroupCommand.Commands.Add(ShowAllCheckedCommand);
            CheckGroupCommand.Commands.Add(ShowAllCommand);
            CheckGroupCommand.Commands.Add(CheckAllCommand);
            CheckGroupCommand.Commands.Add(UncheckVisibleCommand);
            CheckGroupCommand.Commands.Add(UncheckAllCommand);
            equipmentBarModel.Commands.Add(CheckGroupCommand);
            equipmentBarModel.Commands.Add(EquipmentInfoCommand);
        }
        /// <summary>
        /// Each get returns a new command instance, so the toolbar keeps whichever instance it
        /// received when it was built.
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, ShowPerson)
                {
                    Caption = "Просмотр",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                };
            }
        }
        private MyParentCommand RefreshPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, RefreshCollectionPerson)
                {
                    Caption = "Обновить",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/refresh_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/refresh_16.png")
                };
            }
        }

        private MyParentCommand ShowAllCheckedCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, ShowAllChecked)
                {
                    Caption = "Показать все отмеченное оборудование"
                };
            }
        }
        private MyParentCommand ShowAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, ShowAll)
                {
                    Caption = "Показать все машины выбранного владельца"
                };
            }
        }
        private MyParentCommand CheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, CheckAll)
                {
                    Caption = "Отметить видимое оборудование"
                };
            }
        }
        private MyParentCommand UncheckVisibleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, UncheckVisible)
                {
                    Caption = "Снять отметки с видимого оборудования"

                };
            }
        }
        private MyParentCommand UncheckAllCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.RefreshSelected, UncheckAll)
                {
                    Caption = "Снять отметки со всего оборудования"
                };
            }
        }
        private MyCommand EquipmentInfoCommand
        {
            get
            {
                return new MyCommand(ShowEquipmentEditWinForm, true)
                {
                    Caption = "Карточка оборудования",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png")
                };
            }
        }

        /// <summary>
        /// Checks every visible row and adds to the selection only those whose Equipment_Id is not
        /// already present. Unlike CheckedEquipment, this does not assign the shared violation
        /// list.
        /// </summary>
        private void CheckAll()
        {
            _view.VisibleRows.ForEach(x => { x.IsChecked = true; });
            foreach (var x in _view.VisibleRows)
            {
                if (!_listViolationEquipment.Any(p => p.Equipment_Id == x.Equipment_Id))
                    _listViolationEquipment.Add(x);
            }
            _view.UpdateDataTable();
        }
        /// <summary>
        /// Unchecks the visible rows and removes the first selection entry with each row's
        /// Equipment_Id. The collection is then refreshed so the grid shows the new check state.
        /// </summary>
        private void UncheckVisible()
        {
            _view.VisibleRows.ForEach(x => { x.IsChecked = false; });
            foreach (ViolationEquipmentView x in _view.VisibleRows)
            {
                if(_listViolationEquipment.Where(p=>p.Equipment_Id == x.Equipment_Id).ToList().Count > 0)
                    _listViolationEquipment.Remove(_listViolationEquipment.FirstOrDefault(p => p.Equipment_Id == x.Equipment_Id));
            }
            DataCollection.Refresh();
            _view.UpdateDataTable();
        }
        /// <summary>
        /// Requires the grid's source collection to be a List of ViolationEquipmentView, because it
        /// is cast with as and then used directly.
        /// </summary>
        public void UncheckAll()
        {
            (DataCollection.SourceCollection as List<ViolationEquipmentView>).ForEach(x => { x.IsChecked = false; });
            _listViolationEquipment.Clear();
            DataCollection.Refresh();
            _view.UpdateDataTable();
        }

        /// <summary>
        /// PersonGroup_Id 1 opens the physical person form and 2 opens the juridical person form,
        /// both read-only. For any other value, nothing is opened.
        /// </summary>
        protected void ShowPerson()
        {
            if (SelectedPerson != null)
            {
                if (SelectedPerson.PersonGroup_Id == 1)
                    _view.PhysicalPersonEditForm.Execute(ExecuteType.View,
                        new PhysicalPerson { Id = SelectedPerson.Id });
                else if (SelectedPerson.PersonGroup_Id == 2)
                    _view.JuridicalPersonEditForm.Execute(ExecuteType.View,
                        new JuridicalPerson { Id = SelectedPerson.Id });
            }

        }

        /// <summary>
        /// Opens the equipment card read-only, passing only the id of the selected row's equipment.
        /// </summary>
        private void ShowEquipmentEditWinForm()
        {
            if (SelectedItem != null)
            {
                _view.ShowEquipmentEditForm.Execute(ExecuteType.View, new Core.Data.Equipment {Id = SelectedItem.Equipment_Id});
            }
        }
        #endregion

        /// <summary>
        /// Handler for CurrentChanged on the person collection. It reloads equipment when the
        /// current person is not null.
        /// </summary>
        private void SelectPerson(object sender, EventArgs e)
        {
            if (SelectedPerson != null)
            {
                RefreshEquipment(SelectedPerson);
            }
        }
        /// <summary>
        /// Loads the person's equipment by the person's Number, which is cast to long. It then
        /// restores the saved state on matching rows. For example, if the selection holds equipment
        /// 5 as checked with type A and the load returns rows 5 and 6, row 5 becomes checked with
        /// type A and row 6 keeps its loaded values.
        /// </summary>
        private void RefreshEquipment(PersonView person)
        {
            if (person == null)
                return;

            var oldList = (from x in Client.Get((long)person.Number) select x).ToList();
            if (_listViolationEquipment.Count > 0)
            {
                 foreach(var item in _listViolationEquipment)
                 {
                     // Only the first loaded row with a given Equipment_Id receives the saved
                     // state.
                     if (oldList.Where(x => x.Equipment_Id == item.Equipment_Id).FirstOrDefault() != null)
                     {
                         oldList.Where(x => x.Equipment_Id == item.Equipment_Id).FirstOrDefault().IsChecked = item.IsChecked;
                         oldList.Where(x => x.Equipment_Id == item.Equipment_Id).FirstOrDefault().ViolationsType = item.ViolationsType;
                     }
                    
                 }
            }
            // Passing SelectedItem keeps the current grid row selected after the reload, where
            // possible.
            CollectionHelper.Refresh(DataCollection, oldList, SelectedItem);
        }
        protected void RefreshCollectionPerson()
        {
            RefreshCollectionPerson(null);
        }

        /// <summary>
        /// The item parameter is not used. The persons are always queried for the selected
        /// inspectorate's id, which is null when none is selected.
        /// </summary>
        protected void RefreshCollectionPerson(PersonView item)
        {
            if (_isInitialized)
            {
                CollectionHelper.Refresh(DataCollectionPerson, _personClient.GetForPresentment(SelectedInspectorate?.Id));
            }
        }

        /// <summary>
        /// Loads the person's equipment without merging the saved check state, unlike
        /// RefreshEquipment.
        /// </summary>
        protected void RefreshCollectionCarViewByPerson(PersonView person)
        {
            if (_isInitialized)
            {
                CollectionHelper.Refresh(DataCollection, (from x in Client.Get((long)person.Number) select x).ToList());
            }
        }

        /// <summary>
        /// Reloads equipment for the owner given to the constructor, not for the currently selected
        /// person, and keeps the passed item selected.
        /// </summary>
        protected override void RefreshCollection(ViolationEquipmentView item)
        {
            if (_isInitialized)
            {
                var daoCarView = GetDAO<IS.DaldeNia.DAL.Registration.CarViewDAO>();

                CollectionHelper.Refresh(DataCollection, (from x in Client.Get((long)_person.Number) select x).ToList(), item);

            }
        }

        
        public void OkButtonClick()
        {
            Select();
        }

        /// <summary>
        /// Replaces the grid contents with the saved selection, which can include equipment of
        /// several persons.
        /// </summary>
        private void ShowAllChecked()
        {
            CollectionHelper.Refresh(DataCollection, _listViolationEquipment);
        }

        private void ShowAll()
        {
            if (SelectedPerson != null)
            {
                RefreshEquipment(SelectedPerson);
            }
        }

        #endregion
        /// <summary>
        /// Validation happens in two steps. First, at least one selected entry must be checked.
        /// Second, every checked entry must have at least one violation type. If the second check
        /// fails, the grid switches to the checked equipment so the missing types can be filled in.
        /// </summary>
        protected override void Select()
        {
            if (_listViolationEquipment.Where(x => x.IsChecked == true).Count() == 0)
            {
                _view.ShowMessage("Не выбрано ни одно оборудование", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }  
            if (_listViolationEquipment.Where(x => x.IsChecked == true && x.ViolationsType.Count == 0).Count() > 0)
            {
                _view.ShowMessage("Заполните тип нарушений у всего отмеченного оборудования", MessageBoxButton.OK, MessageBoxImage.Warning);
                ShowAllChecked();
                return;
            }
            if (_listViolationEquipment.Where(x => x.IsChecked == true).Count() > 0)
            {
                RaiseExecutuionFinishedEventList(_listViolationEquipment.Where(x => x.IsChecked == true).ToList());
            }
        }

        /// <summary>
        /// Reads only the rows currently in DataCollection, so checked entries of other persons
        /// held in _listViolationEquipment are not included.
        /// </summary>
        public List<ViolationEquipmentView> CheckedItems()
        {
            var listCheckedEquipment = new List<ViolationEquipmentView>();
            foreach (ViolationEquipmentView item in DataCollection)
            {
                if (item.IsChecked == true)
                    listCheckedEquipment.Add(item);
            }
            return listCheckedEquipment;
        }

        /// <summary>
        /// Changes only the rows in the grid. The saved selection list is left as it is.
        /// </summary>
        public void UnselectedItems()
        {
            foreach (ViolationEquipmentView item in DataCollection)
            {
                item.IsChecked = false;
            }
        }

        /// <summary>
        /// The types are loaded by matching ids against all violation types. Ids with no match are
        /// dropped.
        /// </summary>
        public void SelectViolationTypes(long[] ids)
        {
            if (this.SelectedItem != null)
            {
                var types = GetDAO<ViolationTypeDAO>().GetAll().Where(x => ids.Contains(x.Id)).ToList();
                this.SelectedItem.ViolationsType = types;
                // The grid row and the saved entry can be different objects after a reload, so the
                // types are set on both.
                if (_listViolationEquipment.FirstOrDefault(x => x.Equipment_Id == this.SelectedItem.Equipment_Id) != null)
                    _listViolationEquipment.FirstOrDefault(x => x.Equipment_Id == this.SelectedItem.Equipment_Id).ViolationsType = types;
            }
        }

        /// <summary>
        /// When select is true, the row gets the shared violation list if that list is not empty,
        /// and is then added to the selection without a duplicate check. When select is false, the
        /// first entry with the same Equipment_Id is removed and the row is unchecked.
        /// </summary>
        public void CheckedEquipment(bool select)
        {
            if (this.SelectedItem != null)
            {
                
                if (select)
                {
                    if (_violationListForAllEquipments.Count > 0)
                    {                        
                            this.SelectedItem.ViolationsType = _violationListForAllEquipments;
                    }
                    this.SelectedItem.IsChecked = true;
                    _listViolationEquipment.Add(this.SelectedItem);
                }
                else
                {
                    if (_listViolationEquipment.Where(x => x.Equipment_Id == this.SelectedItem.Equipment_Id).ToList().Count > 0)
                    {
                        _listViolationEquipment.Remove(_listViolationEquipment.Where(x => x.Equipment_Id == this.SelectedItem.Equipment_Id).FirstOrDefault());
                    }
                    this.SelectedItem.IsChecked = false;
                }
                DataCollection.Refresh();
            }
        }

        #region Команда DataGridDoubleClickCommand
        public ICommand DataGridDoubleClickCommand
        {
            // A new RelayCommand is created on each read. DataGridDoubleClick has an empty body,
            // so executing the command has no effect.
            get { return new RelayCommand(DataGridDoubleClick); }
        }
        public void DataGridDoubleClick()
        {

        }
        #endregion
        #region Горячие клавиши
        /// <summary>
        /// The body is empty, so key presses routed here have no effect.
        /// </summary>
        public void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion

        #region Свойства зависимостей

        /// <summary>
        /// Registered with this class as the owner type, so ViolationEquipmentViewBar and
        /// ViolationPersonViewBar can be read and written through GetValue and SetValue.
        /// </summary>
        public static readonly DependencyProperty CarViewBarsProperty = DependencyProperty.Register("ViolationEquipmentBars", typeof(ObservableCollection<BarModel>), typeof(ViolationEquipmentSelectDataViewModel));

        public static readonly DependencyProperty PresonViewBarsProperty = DependencyProperty.Register("VioaltionPersonBars", typeof(ObservableCollection<BarModel>), typeof(ViolationEquipmentSelectDataViewModel));
        #endregion

    }
}
