/*
 * Backs a dialog that collects one vehicle entry for a prescription. It fills a
 * PrescriptionObjectViolation in memory and hands it back through the finished event rather than
 * storing it here. The constructor sets fixed defaults and subscribes to the model's
 * PropertyChanged, so each later plate change runs a registration lookup that fills car name,
 * owner, inspectorate, work number and mark. Violation types, the mark and the owner are chosen
 * through the bound properties and the view's person form, and each one copies its result into the
 * model. Save accepts the entry only after validation passes and at least one violation type is
 * chosen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary> Viewmodel редактирования предписания </summary>
    public class PrescriptionCarSelectSearchViewModel : AbstractEditViewModel<PrescriptionObjectViolation, PrescriptionObjectViolationDAO, IPresentmentSelectSearchCarEditView>
    {
        /// <summary>
        /// Stored only when a view exists, because the setter must first switch the plate input
        /// mask on that view.
        /// </summary>
        private bool _notStandartGrz;

        /// <summary>
        /// The chosen violation types. This same list instance is assigned to Model.ViolationType,
        /// so clearing it in place also empties the model's list.
        /// </summary>
        private List<ViolationType> _violationListText;

        /// <summary>
        /// Holds the mark reloaded from MarkDAO for the last chosen id, or null once the choice is
        /// cleared.
        /// </summary>
        private Mark _selectedMark;

        #region Constructors

        public PrescriptionCarSelectSearchViewModel(
            ExecuteType executeType, 
            PrescriptionObjectViolation item, 
            IPresentmentSelectSearchCarEditView view, 
            object[] properties = null)
            : base(executeType, item, view)
        {
            _view = view;

            LoadProperties(properties, this);

            // The parent prescription id starts at 0. The machinery type is fixed to id 1, and its
            // record is loaded so that the id and the object agree.
            Model.AdministrativePrescription_Id = 0L;
            Model.TypeMachinery_Id = 1;
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(1);

            // From here on, every change to Model.Grz runs the registration lookup in
            // Model_PropertyChanged.
            Model.PropertyChanged += Model_PropertyChanged;

            // The types offered for selection. ViolationListText resolves chosen ids against a
            // fresh GetAll call, not against this list.
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();

            LoadProperties(properties, this);
        }
        
        #endregion

        public bool NotStandartGrz
        {
            get
            {
                return _notStandartGrz;
            }

            set
            {
                // Without a view the assignment is ignored entirely, so the getter keeps returning
                // the previous value.
                if (_view != null)
                {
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

        public List<ViolationType> ViolationList { get; set; }

        /// <summary>
        /// Reading and writing use different formats. Reading yields the chosen types' names joined
        /// by ", ", while writing expects comma-separated ids; setting "3,7" picks the types with
        /// ids 3 and 7, and reading then returns their two names.
        /// </summary>
        public string ViolationListText
        {
            get
            {
                var returnViolations = string.Empty;

                if (_violationListText != null && _violationListText.Count > 0)
                {
                    var violations = new StringBuilder();

                    foreach (var violationType in _violationListText)
                    {
                        violations.Append(violationType.Name + ", ");
                    }

                    // Strips the trailing ", " left by the loop; the list is non-empty here, so
                    // those two characters always exist.
                    violations.Remove(violations.Length - 2, 2);

                    return violations.ToString();
                }

                return returnViolations;
            }

            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var str = value.Split(',');
                    // A part that fails to parse, such as the empty piece in "3,,7", leaves its
                    // slot at 0.
                    var checkedViolations = new long[str.Length];

                    for (var i = 0; i < str.Length; i++)
                    {
                        long val;
                        // Surrounding spaces are accepted, so "3, 7" yields both ids.
                        if (long.TryParse(str[i], out val))
                        {
                            checkedViolations[i] = val;
                        }
                    }

                    // Ids with no matching type are dropped. A repeated id selects its type only
                    // once, because the filter runs over the types and not over the ids.
                    _violationListText = GetDAO<ViolationTypeDAO>().GetAll().Where(x => checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    // A blank value empties the existing list in place. If nothing was ever
                    // chosen, the field stays null and the model receives null.
                    _violationListText?.Clear();
                }

                // Runs for blank and non-blank input alike, so the model mirrors the current
                // selection.
                Model.ViolationType = _violationListText;
            }
        }

        public Mark SelectedMark
        {
            get
            {
                return _selectedMark;
            }

            set
            {
                // Comparing by id means that re-picking the same mark causes no reload and no
                // notification.
                if (value?.Id != _selectedMark?.Id)
                {
                    if (value != null)
                    {
                        // The mark is re-read by id, so Name and CarName come from the stored
                        // record and not from the passed object.
                        _selectedMark = GetDAO<MarkDAO>().GetById(value.Id);

                        Model.Mark = _selectedMark.Name;
                        Model.Name = _selectedMark.CarName.Name;
                    }
                    else
                    {
                        // Clearing the selection also clears the model's mark and vehicle name.
                        _selectedMark = value;

                        Model.Mark = null;
                        Model.Name = null;
                    }

                    OnPropertyChanged(() => SelectedMark);
                }
            }
        }

        /// <summary> Выборка собственника ТС </summary>
        public void SelectCarOwner()
        {
            // The callback reloads the picked person by id through PersonViewDAO before copying
            // name and address; no extra properties are passed.
            _view.SelectPersonDataForm.Execute(
                DataFormExecuteType.Select, 
                new AfterExecuteAction<PersonView>(
                    item => { 
                        var personView = GetDAO<PersonViewDAO>().GetById(item.Id);
                        Model.OwnerName = personView.Name; 
                        Model.OwnerAddress = personView.Address; }),
                null);
        }

        /// <summary> Команда ОК </summary>
        public override ICommand OkCommand => base.OkCommand;
        
        /// <summary>Сохранение объекта</summary>
        protected override bool Save(bool exit)
        {
            // General validation runs first and the violation-type check second. Either failure
            // returns false.
            if (IsValidate())
            {
                if (Model.ViolationType == null || Model.ViolationType.Count < 1)
                {
                    _view.ShowMessage("Укажите допущенные нарушения", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                try
                {
                    // With exit false, nothing is raised and the method just reports success.
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }

                    return true;
                }
                catch (System.ApplicationException ae)
                {
                    // Only an ApplicationException thrown while raising the finished event is
                    // reported here; the method then falls through to return false.
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ae), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            return false;
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a plate change triggers the lookup, so the model assignments below do not
            // re-enter it.
            if (e.PropertyName == GetPropertyName<PrescriptionObjectViolation>(x => x.Grz))
            {
                var validateMessage = string.Empty;

                // Any warning returned through validateMessage is shown first, independent of
                // whether a record came back.
                var carView = GetDAO<CarViewDAO>().GetByGRZOnRegistration(Model.Grz, ref validateMessage);

                if (!string.IsNullOrWhiteSpace(validateMessage))
                {
                    _view.ShowMessage(validateMessage, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                if (carView != null)
                {
                    Model.Name = carView.CarName;
                    Model.OwnerName = carView.PersonName;
                    Model.OwnerAddress = carView.PersonAddress;
                    Model.InspectorateName = carView.Inspectorate;
                    Model.WorkNumber = carView.WorkNumber;
                    // The mark name comes from a separate CarDAO lookup by the found car id.
                    Model.Mark = GetDAO<CarDAO>().GetMarkByCarId(carView.Car_Id.Value).Name;
                    Model.Car_Id = carView.Car_Id;
                    _view.SetVisibleGrzTooltip(true, Model.Grz);
                }
                else
                {
                    // With no registration match, only the tooltip changes; fields filled by an
                    // earlier lookup keep their values.
                    _view.SetVisibleGrzTooltip(false, Model.Grz);
                }
            }
        }

        /// <summary> Выбор марки </summary>
        public void SetMark(Mark mark)
        {
            // Unlike SelectedMark, this copies the given mark's names straight into the model
            // without reloading it or touching _selectedMark. A null mark clears both fields.
            Model.Mark = mark?.Name;
            Model.Name = mark?.CarNameName;
        }
    }
}
