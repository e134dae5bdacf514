/*
 * Backs an edit form for one violation object of machinery type 1 and loads the list of violation
 * types. Model change events drive a lookup: when Grz changes, a registered car with that plate
 * fills the name, owner, inspectorate, numbers and mark, and the view's plate tooltip shows
 * whether a match was found. The mark comes from SelectedMark, which reloads it by id, or from
 * SetMark. The owner is picked through a person form. NotStandartGrz switches the plate input mask
 * on the view, and Save requires a name, a mark and at least one violation before raising the
 * finished event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom;
using System.Windows.Input;

using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL;
using System.Windows;
using IS.DaldeNia.DAL.Registration;
using System.Linq.Expressions;
using System.ComponentModel;
using IS.DaldeNia.DAL.NSI;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class AdministrativeAdmonishmentCarEditViewModel : AbstractEditViewModel<AdmonishmentObjectViolation, AdmonishmentObjectViolationDAO, IAdministrativeAdmonishmentCarEditView>
    {
        #region variables

        /// <summary>
        /// Backing value for NotStandartGrz; it changes only while a view is attached.
        /// </summary>
        private bool _notStandartGrz;
        private Mark _selectedMark;
        /// <summary>
        /// Проверка заполнения обязательных полей
        /// </summary>
        private List<String> CheckList { get; set; } = new List<String>();

        #endregion variables
        #region constructors

        public AdministrativeAdmonishmentCarEditViewModel(ExecuteType executeType, AdmonishmentObjectViolation item, IAdministrativeAdmonishmentCarEditView view)
            : base(executeType, item, view)
        {
            this._view = view;
            Model.AdministrativeAdmonishment_Id = 0;
            Model.TypeMachinery_Id = 1;
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(1);
            // Subscribed after the type fields are set, so from here on every model change event
            // reaches Model_PropertyChanged, which acts only on Grz.
            Model.PropertyChanged += Model_PropertyChanged;
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
        }

        #endregion constructors
        #region binding properties

        public bool NotStandartGrz
        {
            get { return _notStandartGrz; }
            set
            {
                // With no view, the new value is dropped and no notification is raised. True
                // removes the plate mask and false restores it.
                if (_view != null)
                {
                    if (value)
                        _view.DeleteMaskFromGrz();
                    else
                        _view.SetMaskToGrz();
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }

        }

        /// <summary>
        /// Выпадающий список для вывода таблицы ViodationType
        /// </summary>
        public List<ViolationType> ViolationList { get; set; }

        /// <summary>
        /// Selected violations. The setter parses comma-separated ids into this list, and the
        /// getter joins the names with ", ". A blank value clears the list in place, which also
        /// clears Model.ViolationType when both hold the same instance.
        /// </summary>
        private List<ViolationType> _violationListText;
        /// <summary>
        /// ID выбранных значений в таблице ViodationType
        /// </summary>
        public String ViolationListText
        {
            get
            {

                String returnString = String.Empty;
                if (_violationListText != null && _violationListText.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (ViolationType item in _violationListText)
                    {
                        sb.Append(item.Name + ", ");
                    }
                    sb.Remove(sb.Length - 2, 2);
                    return sb.ToString();
                }
                return returnString;
            }

            set
            {
                if (!String.IsNullOrWhiteSpace(value))
                {
                    var splitted = value.Split(',');
                    long[] checkedViolations = new long[splitted.Length];
                    for (int i = 0; i < splitted.Length; i++)
                    {
                        long parsed;
                        if (long.TryParse(splitted[i], out parsed))
                            checkedViolations[i] = parsed;
                    }
                    var dao = GetDAO<ViolationTypeDAO>();
                    // Only ids that match a loaded ViolationType survive; a piece that fails to
                    // parse stays 0 in the array.
                    _violationListText = dao.GetAll().Where(x => checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    if (_violationListText == null)
                        _violationListText = new List<ViolationType>();
                    _violationListText.Clear();
                }
                Model.ViolationType = _violationListText;
            }
        }

        public Mark SelectedMark
        {
            get { return _selectedMark; }
            set
            {
                // Compared by Id through null-conditionals, so setting another instance with the
                // same Id, or null when the mark is already null, does nothing.
                if (value?.Id != _selectedMark?.Id)
                {
                    if (value != null)
                    {
                        // A non-null choice is reloaded from MarkDAO by Id. Model.Mark and
                        // Model.Name take the reloaded mark's name and its CarName's name, and
                        // null clears both.
                        _selectedMark = GetDAO<MarkDAO>().GetById(value.Id);
                        Model.Mark = _selectedMark.Name;
                        Model.Name = _selectedMark.CarName.Name;
                    }
                    else
                    {
                        _selectedMark = value;
                        Model.Mark = null;
                        Model.Name = null;
                    }
                    OnPropertyChanged(() => SelectedMark);
                }
            }
        }

        #endregion binding properties

        #region command methods

        /// <summary>
        /// Поиск и назначение владельца ТС
        /// </summary>
        public void SelectCarOwner()
        {
            _view.SelectPersonDataForm.Execute(
                DataFormExecuteType.SELECT, new AfterExecuteAction<PersonView>(
                delegate (PersonView item)
                {
                    // поиск объекта в БД
                    PersonView person = GetDAO<PersonViewDAO>().GetById(item.Id);
                    Model.OwnerName = person.Name;
                    Model.OwnerAddress = person.Address;
                }), null);
        }

        /// <summary>
        /// Команда сохранения АО
        /// </summary>
        public override ICommand OkCommand
        {
            get
            {
                return base.OkCommand;
            }
        }

        #endregion command methods

        /// <summary>
        /// Выставляет ошибку
        /// </summary>
        /// <param name="fieldName">Название поля, которое необходимо запонить</param>
        private void FillCheckList(String fieldName)
        {
            CheckList.Add("Не заполнено поле " + fieldName);
        }

        /// <summary>
        /// Sava AdministrativeAdmonishment into DataBase / Сохранение объекта БД
        /// </summary>
        /// <returns></returns>
        protected override bool Save(bool exit)
        {
            // Cleared first so earlier messages are not repeated. Name, Mark and at least one
            // violation are required, and all gaps are reported together in one error box.
            CheckList.Clear();

            if (String.IsNullOrWhiteSpace(Model.Name))
            {
                FillCheckList("Наименование");
            }
            if (String.IsNullOrWhiteSpace(Model.Mark))
            {
                FillCheckList("Марка");
            }
            if (Model.ViolationType == null || Model.ViolationType.Count < 1)
            {
                FillCheckList("Нарушения");
            }

            // Если есть ошибки - выводим предупреждение и ничего не сохраняем
            if (CheckList.Count > 0)
            {
                StringBuilder builder = new StringBuilder("Не заполнены обязательные поля записи:\n");
                foreach (String item in CheckList)
                {
                    builder.AppendLine(item);
                }
                _view.ShowMessage(builder.ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // No DAO call happens here. With exit set, Model is passed on through
            // RaiseExecutionFinishedEvent. An ApplicationException from that call is shown and
            // gives false, and a failed IsValidate gives false without a message.
            if (IsValidate())
            {
                try
                {
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            return false;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Grz triggers the registration lookup; any other property name falls
            // through.
            if (e.PropertyName == GetPropertyName<AdmonishmentObjectViolation>(x => x.Grz))
            {
                string message = string.Empty;
                // The DAO may fill message, which is shown as an error, but a match, if any, is
                // still applied.
                CarView finded = GetDAO<CarViewDAO>().GetByGRZOnRegistration(Model.Grz, ref message); ;
                if (!string.IsNullOrWhiteSpace(message))
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Error);
                }

                if (finded != null)
                {
                    Model.Name = finded.CarName;
                    Model.OwnerName = finded.PersonName;
                    Model.OwnerAddress = finded.PersonAddress;
                    Model.InspectorateName = finded.Inspectorate;
                    Model.WorkNumber = finded.WorkNumber;
                    Model.EngineNumber = finded.EngineNumber;
                    // The mark is fetched separately by finded.Car_Id.Value, so a match must carry
                    // a Car_Id; Nullable.Value throws InvalidOperationException when it has none.
                    Model.Mark = GetDAO<CarDAO>().GetMarkByCarId(finded.Car_Id.Value).Name;
                    Model.Car_Id = finded.Car_Id;
                    // The tooltip shows the plate when a registered car is found and is hidden
                    // otherwise.
                    _view.SetVisibleGrzTooltip(true, Model.Grz);
                    return;
                }
                else
                {
                    _view.SetVisibleGrzTooltip(false, Model.Grz);
                }
            }
        }

        public void SetMark(Mark mark)
        {
            // A null mark clears Mark and Name. Unlike SelectedMark, this reads CarNameName
            // directly, does not reload the mark, and leaves _selectedMark and its notification
            // untouched.
            Model.Mark = mark?.Name;
            Model.Name = mark?.CarNameName;
        }
    }
}
