/*
 * Lets the user pick attractions belonging to owners in a chosen inspectorate and attach violation
 * types to each picked attraction. Persons load into DataCollectionPerson, filtered by
 * SelectedInspectorate. Moving the current person reloads the attraction grid (DataCollection) for
 * that owner. Checks and violation types survive owner switches because every checked row is kept
 * in _listViolationAttraction, matched by Attraction_Id and copied onto freshly loaded rows.
 * _isInitialized holds back all list refreshes until the constructor has set the starting
 * inspectorate. Select validates the checked rows and hands them on through
 * RaiseExecutuionFinishedEventList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using DomainObject = IS.DaldeNia.Platform.Core.Data.DomainObject;
using Inspectorate = IS.DaldeNia.Platform.Core.Data.Inspectorate;
using InspectorateDAO = IS.DaldeNia.Platform.DAL.Common.InspectorateDAO;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class ViolationAttractionSelectDataViewModel :
        AbstractDataViewModel
            <ViolationAttractionView, ViolationAttractionViewDAO, ISelectViolationAttractionDataView>
    {
        /// <summary>
        /// Registered under a name that differs from its CLR wrapper, so code reaches the value
        /// through ViolationAttractionViewBar, which uses this static field.
        /// </summary>
        public static readonly DependencyProperty AttractionViewBarsProperty = DependencyProperty.Register(
        "ViolationAttractionBars", typeof (ObservableCollection<BarModel>), typeof (ViolationAttractionSelectDataViewModel), new PropertyMetadata((PropertyChangedCallback)null));
        /// <summary>
        /// Holds the person-grid toolbar and is read and written through ViolationPersonViewBar;
        /// the registered name differs from the wrapper's.
        /// </summary>
        public static readonly DependencyProperty PresonViewBarsProperty = DependencyProperty.Register(
        "VioaltionPersonBars",typeof (ObservableCollection<BarModel>), typeof (ViolationAttractionSelectDataViewModel), new PropertyMetadata((PropertyChangedCallback) null));

        private PersonView _person;
        private List<AttractionView> _listAttraction;
        private PersonViewDAO _personClient;
        private ISelectViolationAttractionDataView _view;
        private bool _isNotLoadInformation;
        /// <summary>
        /// Violation types to apply to every checked attraction; it starts empty and is never set
        /// to null, since CheckedAttraction reads its Count.
        /// </summary>
        private List<ViolationType> _violationListForAllAttractions;
        private Inspectorate _selectedInspectorate;
        /// <summary>
        /// Checked rows across all owners, matched by Attraction_Id rather than by reference,
        /// because reloading an owner creates new row objects.
        /// </summary>
        private List<ViolationAttractionView> _listViolationAttraction;
        /// <summary>
        /// Stays false until the constructor has set the starting inspectorate, so that assignment
        /// stores the value without loading persons.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// A field, so it is built once per instance; CreateAttractionsToolBar appends the check
        /// commands to it.
        /// </summary>
        private MyGroupCommand CheckGroupCommand = new MyGroupCommand()
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")
        };
        private PersonView _selectedPerson;
        public ObservableCollection<BarModel> ViolationAttractionViewBar
        {
            get { return (ObservableCollection<BarModel>) GetValue(AttractionViewBarsProperty);
            }
            set { SetValue(AttractionViewBarsProperty, value); }
        }

        public ObservableCollection<BarModel> ViolationPersonViewBar
        {
            get { return (ObservableCollection<BarModel>) GetValue(PresonViewBarsProperty);
            }
            set { SetValue(PresonViewBarsProperty, value); }
        }
    	public string NameSearch { get; set; }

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
        /// Exposes the shared violation types as one display string and accepts a comma-separated
        /// list of type ids.
        /// </summary>
        public string ViolationListForAllAttractions
        {
            get
            {
                string result = string.Empty;
                if (_violationListForAllAttractions != null && _violationListForAllAttractions.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in _violationListForAllAttractions)
                    {
                        sb.Append(item.Name + ", ");
                    }
                    // Drops the trailing ", " after the last name, so the types "A" and "B" give
                    // "A, B".
                    sb.Remove(sb.Length - 2, 2);
                    return sb.ToString();
                }
                return result;
            }
            set
            {
                // When rows are already checked, the user must confirm; answering No leaves the
                // types and rows unchanged.
                if (_listViolationAttraction.Count > 0 && _view.ShowMessage("Выбранные нарушения будут назначены всем отмеченным аттракционам. Продолжить?",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Turns a value such as "3,7" into ids 3 and 7; an entry that does not parse
                    // leaves 0 in its slot.
                    string[] ids = value.Split(',');
                    long[] checkedViolations = new long[ids.Length];
                    for (int i = 0; i < ids.Length; ++i)
                    {
                        long id;
                        if(long.TryParse(ids[i], out id))
                        {
                            checkedViolations[i] = id;
                        }
                    }
                    // Loads every violation type and keeps those whose Id appears among the parsed
                    // ids.
                    _violationListForAllAttractions = GetDAO<ViolationTypeDAO>().GetAll().Where(x=> checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    _violationListForAllAttractions.Clear();
                }
                // Only the checked rows receive the new types; unchecked rows keep their own.
                var visibleRows = _listViolationAttraction;
                foreach (var row in visibleRows)
                {
                    row.ViolationsType = _violationListForAllAttractions;
                }
                // Reloads the current owner's grid so the new types are copied onto the displayed
                // rows.
                RefreshAttraction(SelectedPerson);
            }
        }

        public RangeListCollectionView DataCollectionPerson { get; private set; }

        public ListCollectionView InspectorateList { get; set; }

        public List<ViolationType> ViolationList { get; set; }

        public Inspectorate SelectedInspectorate
        {
            get { return _selectedInspectorate; }
            set
            {
                // Before initialization the value is only stored; afterwards persons reload only
                // when the inspectorate Id really changes.
                if (_isInitialized)
                {
                    var inspector1 = _selectedInspectorate == null ? new long?() : new long?(_selectedInspectorate.Id);
                    var nullable = value == null ? new long?() : new long?(value.Id);
                    // Two values are equal only when both are null or both have the same Id; going
                    // from null to an inspectorate with Id 0 still counts as a change because
                    // HasValue differs.
                    if (!(inspector1.GetValueOrDefault() == nullable.GetValueOrDefault() & inspector1.HasValue == nullable.HasValue))
                    {
                        _selectedInspectorate = value;
                        OnPropertyChanged(() => SelectedInspectorate);
                        RefreshCollectionPerson(null);
                    }
                }
                else
                {
                    _selectedInspectorate = value;
                }
            }
        }

        /// <summary>
        /// Returns _selectedPerson when set, otherwise the current item of the person collection,
        /// or null when nothing is current.
        /// </summary>
        private PersonView SelectedPerson
        {
            get
            {
                if (_selectedPerson == null)
                {
                    if (DataCollectionPerson.CurrentItem != null)
                    {
                        var person = DataCollectionPerson.CurrentItem as PersonView;
                        System.Diagnostics.Trace.Assert(
                            person != null,
                            "Объект коллекции имеет неверный тип.");

                        return person;
                    }

                    return null;
                }

                return _selectedPerson;
            }
            set
            {
                _selectedPerson = value;
            }
        }

        /// <summary>
        /// Clears both bar collections before filling them, so the constructor must create them
        /// first. CheckGroupCommand is a field and keeps the commands added on earlier calls.
        /// </summary>
        protected void CreateAttractionsToolBar()
        {
            BarModel attractionBar = new BarModel();
            ViolationAttractionViewBar.Clear();
            ViolationAttractionViewBar.Add(attractionBar);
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
            attractionBar.Commands.Add(CheckGroupCommand);
            attractionBar.Commands.Add(AttractionInfoCommand);
        }
        /// <summary>
        /// Each getter builds a new command object on every access.
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(ShowPerson)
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
                return new MyParentCommand(RefreshCollectionPerson)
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
                return new MyParentCommand(ShowAllChecked)
                {
                    Caption = "Показать все отмеченные аттракционы",
                };
            }
        }
        private MyParentCommand ShowAllCommand
        {
            get
            {
                return new MyParentCommand(ShowAll)
                {
                    Caption = "Показать все аттракционы выбранного владельца",
                };
            }
        }
        private MyParentCommand CheckAllCommand
        {
            get
            {
                return new MyParentCommand(CheckAll)
                {
                    Caption = "Отметить видимые аттракционы",
                };
            }
        }
        private MyParentCommand UncheckVisibleCommand
        {
            get
            {
                return new MyParentCommand(UncheckVisible)
                {
                    Caption = "Снять отметки с видимых аттракционов",
                };
            }
        }
        private MyParentCommand UncheckAllCommand
        {
            get
            {
                return new MyParentCommand(UncheckAll)
                {
                    Caption = "Снять отметки со всех аттракционов",
                };
            }
        }
        protected MyCommand AttractionInfoCommand
        {
            get
            {
                return new MyCommand(OpenAttractionInfo, true)
                {
                    Caption = "Карточка аттракциона",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png")
                };
            }
        }

        /// <summary>
        /// Checks every visible row and adds to the checked list those whose Attraction_Id is not
        /// in it yet, so an attraction appears only once.
        /// </summary>
        private void CheckAll()
        {
            _view.VisibleRows.ForEach(x => { x.IsChecked = true; });
            foreach (var row in _view.VisibleRows)
            {
                if (!_listViolationAttraction.Any(p => p.Attraction_Id == row.Attraction_Id))
                    _listViolationAttraction.Add(row);
            }
        
            _view.UpdateDataTable();
        }

        /// <summary>
        /// Unchecks the visible rows and removes the first checked-list entry with the same
        /// Attraction_Id for each. Rows of other owners stay checked.
        /// </summary>
        private void UncheckVisible()
        {
            _view.VisibleRows.ForEach(x => { x.IsChecked = false; });
            foreach (var x in _view.VisibleRows)
            {
                if(_listViolationAttraction.Where(p => p.Attraction_Id == x.Attraction_Id).ToList().Count > 0)
                    _listViolationAttraction.Remove(_listViolationAttraction.FirstOrDefault(p => p.Attraction_Id == x.Attraction_Id));
            }
            DataCollection.Refresh();
            _view.UpdateDataTable();
        }

        /// <summary>
        /// Unchecks every row in the grid's source list and then empties the checked list,
        /// including entries for other owners.
        /// </summary>
        public void UncheckAll()
        {
            (((ListCollectionView)DataCollection).SourceCollection as List<ViolationAttractionView>).ForEach(x => { x.IsChecked = false; });
            _listViolationAttraction.Clear();
            DataCollection.Refresh();
            _view.UpdateDataTable();
        }

        /// <summary>
        /// Opens the person card read-only: PersonGroup_Id 1 opens the physical-person form, 2
        /// opens the juridical-person form, and any other value opens nothing.
        /// </summary>
        protected void ShowPerson()
        {
            if (SelectedPerson != null)
            {
                if (SelectedPerson.PersonGroup_Id == 1)
                {
                    _view.PhysicalPersonEditForm.Execute(ExecuteType.Read, new PhysicalPerson
                    {
                        Id = SelectedPerson.Id
                    }, null, null);
                }
                else if (SelectedPerson.PersonGroup_Id == 2)
                {
                    _view.JuridicalPersonEditForm.Execute(ExecuteType.Read, new JuridicalPerson
                    {
                        Id = SelectedPerson.Id
                    }, null, null);
                }
            }
        }

        /// <summary>
        /// Opens the attraction card read-only, passing only the selected row's Attraction_Id.
        /// </summary>
        protected void OpenAttractionInfo()
        {
            if (SelectedItem != null)
            {
                _view.AttractionInfo.Execute(ExecuteType.Read, new AttractionView
                {
                    Attraction_Id = SelectedItem.Attraction_Id
                }, null, null);
            }
        }

        /// <summary>
        /// Handles CurrentChanged on the person collection, so moving to another person reloads
        /// that owner's attractions.
        /// </summary>
        private void SelectPerson(object sender, EventArgs e)
        {
            if (SelectedPerson != null)
            {
                RefreshAttraction(SelectedPerson);
            }
        }

        /// <summary>
        /// Builds the attraction grid for an owner while keeping the user's earlier choices.
        /// </summary>
        private void RefreshAttraction(PersonView person)
        {
            if (person == null)
            {
                return;
            }
            // Reads person.Number.Value, so a person whose Number is null makes this throw
            // InvalidOperationException.
            var list = Client.Get(person.Number.Value).ToList();
            // Copies IsChecked and ViolationsType from each saved row onto the freshly loaded row
            // with the same Attraction_Id. An attraction checked earlier therefore shows as
            // checked again when its owner is reselected.
            if (_listViolationAttraction.Count > 0)
            {
                foreach (var item in _listViolationAttraction)
                {
                    if (list.Where(x => x.Attraction_Id == item.Attraction_Id).FirstOrDefault() != null)
                    {
                        list.Where(x => x.Attraction_Id == item.Attraction_Id).FirstOrDefault().IsChecked = item.IsChecked;
                        list.Where(x => x.Attraction_Id == item.Attraction_Id).FirstOrDefault().ViolationsType = item.ViolationsType;
                    }
                }
            }
            // Passes SelectedItem so the current row can be kept after the reload.
            CollectionHelper.Refresh(DataCollection, list, SelectedItem);
        }

        /// <summary>
        /// Parameterless overload bound to the toolbar refresh command.
        /// </summary>
        protected void RefreshCollectionPerson()
        {
            RefreshCollectionPerson(null);
        }

        /// <summary>
        /// Loads persons for the selected inspectorate, passing a null id when none is selected;
        /// does nothing before initialization.
        /// </summary>
        protected void RefreshCollectionPerson(PersonView item)
        {
            if (_isInitialized)
            {
                CollectionHelper.Refresh(DataCollectionPerson,
                    _personClient.GetForPresentment(SelectedInspectorate == null ? new long?() : SelectedInspectorate.Id)
                    );
            }

        }
        /// <summary>
        /// Reloads the grid for the given person without copying saved checks, so previously
        /// checked rows show with the values just loaded.
        /// </summary>
        protected void RefreshCollectionAttractionViewByPerson(PersonView person)
        {
            if (_isInitialized)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(person.Number.Value).ToList());
            }
        }
        /// <summary>
        /// Reloads attractions of the person passed to the constructor, not of the currently
        /// selected person.
        /// </summary>
        protected override void RefreshCollection(ViolationAttractionView item)
        {
            if (_isInitialized)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(_person.Number.Value).ToList(),
                                item);
            }
        }
        /// <summary>
        /// Calls the base class's Select directly, not the override below.
        /// </summary>
        public void OkButtonClick()
        {
            base.Select();
        }

        private void ShowAllChecked()
        {
            CollectionHelper.Refresh(DataCollection, this._listViolationAttraction);
        }

        private void ShowAll()
        {
            if (SelectedPerson != null)
            {
                RefreshAttraction(SelectedPerson);
            }
        }
        
        /// <summary>
        /// Finishes the selection only when at least one checked row exists and every checked row
        /// has violation types.
        /// </summary>
        protected override void Select()
        {
            // Counts only rows flagged IsChecked; being in the list alone is not enough.
            if (_listViolationAttraction.Where(x => x.IsChecked).Count() == 0)
            {
                _view.ShowMessage("Не выбран ни один аттракцион", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // When a checked row has no violation types, the grid switches to the checked rows so
            // the user can fill them in.
            if (_listViolationAttraction.Where(x => x.IsChecked && x.ViolationsType.Count == 0).Count() > 0)
            {
                _view.ShowMessage("Заполните тип нарушений у всего отмеченных аттракционов", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                ShowAllChecked();
                return;
            }
            if (_listViolationAttraction.Where(x => x.IsChecked).Count() > 0)
            {
                RaiseExecutuionFinishedEventList(_listViolationAttraction.Where(x => x.IsChecked).ToList());
            }
        }

        /// <summary>
        /// Collects checked rows only from the grid's current contents, so checked attractions of
        /// other owners are not included.
        /// </summary>
        public List<ViolationAttractionView> CheckedItems()
        {
            var list = new List<ViolationAttractionView>();
            foreach (ViolationAttractionView row in DataCollection)
            {
                if (row.IsChecked)
                {
                    list.Add(row);
                }
            }
            return list;
        }

        /// <summary>
        /// Loads the types whose Id is in ids and assigns them to the selected row.
        /// </summary>
        public void SelectViolationTypes(long[] ids)
        {
            if (SelectedItem != null)
            {
                var types = GetDAO<ViolationTypeDAO>().GetAll().Where(x => ids.Contains(x.Id)).ToList();

                SelectedItem.ViolationsType = types;
                // The checked-list entry may be a different object from the displayed row after a
                // reload, so it is found by Attraction_Id and updated too.
                if(_listViolationAttraction.FirstOrDefault(x=>x.Attraction_Id == SelectedItem.Attraction_Id) != null)
                    _listViolationAttraction.Where(x => x.Attraction_Id == SelectedItem.Attraction_Id).FirstOrDefault().ViolationsType = types;
            }
        }

        /// <summary>
        /// Checking a row gives it the shared violation types if any are set and adds it to the
        /// checked list. Unchecking removes the first entry with the same Attraction_Id.
        /// </summary>
        public void CheckedAttraction(bool select)
        {
            if (SelectedItem != null)
            {
                if (select)
                {
                    if (_violationListForAllAttractions.Count > 0)
                    {
                        SelectedItem.ViolationsType = _violationListForAllAttractions;
                    }
                    SelectedItem.IsChecked = true;
                    _listViolationAttraction.Add(SelectedItem);
                }
                else
                {
                    if (_listViolationAttraction.Where(x => x.Attraction_Id == SelectedItem.Attraction_Id).ToList().Count > 0)
                    {
                        _listViolationAttraction.Remove(_listViolationAttraction.Where(x => x.Attraction_Id == SelectedItem.Attraction_Id).FirstOrDefault());
                    }
                    SelectedItem.IsChecked = false;
                }
                DataCollection.Refresh();
            }
        }

        /// <summary>
        /// The order of steps matters. Both bar collections must exist before
        /// CreateAttractionsToolBar clears them. The inspectorate is set while _isInitialized is
        /// false, and persons load only at the end.
        /// </summary>
        public ViolationAttractionSelectDataViewModel(DataFormExecuteType executeType, ISelectViolationAttractionDataView view, object[] properties)
            : base(executeType, view, properties)
        {
            _view = view;
            _personClient = GetDAO<PersonViewDAO>();
            // properties[0] must be a boxed long, because unboxing another numeric type throws
            // InvalidCastException.
            _person = _personClient.GetById((long)properties[0]);
            _listAttraction = properties[1] as List<AttractionView>;
            // properties[1] supplies the initial checked rows; when it is null, the checked list
            // starts empty.
            _listViolationAttraction = properties[1] != null ? properties[1] as List<ViolationAttractionView> : new List<ViolationAttractionView>();
            _violationListForAllAttractions = new List<ViolationType>();
            ViolationAttractionViewBar = new ObservableCollection<BarModel>();
            ViolationPersonViewBar = new ObservableCollection<BarModel>();
            ViolationList = this.GetDAO<ViolationTypeDAO>().GetAll();
            var inspectorateList = GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.Code).ToList();
            InspectorateList = new ListCollectionView(inspectorateList);
            DataCollectionPerson = new RangeListCollectionView(new List<PersonView>());
            // Subscribed after the collection is created, so SelectPerson fires whenever the
            // current person changes.
            DataCollectionPerson.CurrentChanged += SelectPerson;
            // Starts with the inspectorate that matches the person's Inspectorate_Id, or null when
            // none matches; SingleOrDefault throws if two inspectorates share that Id.
            SelectedInspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == _person.Inspectorate_Id).SingleOrDefault();
            _isInitialized = true;
            CreateAttractionsToolBar();
        	NameSearch = _person.Name;
			// Now that _isInitialized is true, this loads the person list for the starting
			// inspectorate.
			RefreshCollectionPerson(_person);	
        }
    }
}
