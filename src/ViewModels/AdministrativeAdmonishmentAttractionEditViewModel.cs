/*
 * Backs an edit form for one violation object of machinery type 3. The constructor fixes the
 * model's type fields and loads the violation and biomechanical-risk lookup lists. Bound
 * properties copy what the user picks into Model: ViolationListText turns a comma-separated id
 * string into the model's ViolationType list, and AttractionMark copies the mark's name.
 * SelectOwner fills the owner fields from a person picked in another form. Save needs every
 * required field filled and the issue year in range before it hands Model on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom;

using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL;
using System.Windows;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class AdministrativeAdmonishmentAttractionEditViewModel : AbstractEditViewModel<AdmonishmentObjectViolation, AdmonishmentObjectViolationDAO, IAdministrativeAdmonishmentAttractionEditView>
    {
        /// <summary>
        /// Last mark accepted by the AttractionMark setter; it stays null until a non-null mark is
        /// set.
        /// </summary>
        private AttractionMark _attractionMark;
        /// <summary>
        /// Проверка заполнения обязательных полей
        /// </summary>
        private List<String> CheckList { get; set; } = new List<String>();

        #region constructor

        public AdministrativeAdmonishmentAttractionEditViewModel(ExecuteType executeType, AdmonishmentObjectViolation item, IAdministrativeAdmonishmentAttractionEditView view)
            : base(executeType, item, view)
        {
            this._view = view;
            // These assignments overwrite whatever the passed item held, so this form always edits
            // the object with parent id 0 and machinery type 3.
            Model.AdministrativeAdmonishment_Id = 0;
            Model.TypeMachinery_Id = 3;
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(3);
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
            PBMRiskList = GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetAll();
        }
        #endregion constructor

        #region binding properties

        /// <summary>
        /// Выпадающий список для вывода таблицы ViolationType
        /// </summary>
        public List<ViolationType> ViolationList { get; set; }

        /// <summary>
        /// Выпадающий список для вывода таблицы PotentialBiomechanicalRiskType
        /// </summary>
        public List<PotentialBiomechanicalRiskType> PBMRiskList { get; set; }

        /// <summary>
        /// Current selection of violations; the setter below hands this same list instance to
        /// Model.ViolationType.
        /// </summary>
        private List<ViolationType> _violationListText;

        /// <summary>
        /// ID выбранных значений в таблице ViolationType
        /// </summary>
        public String ViolationListText
        {
            get
            {

                String returnString = String.Empty;
                // Reading returns names, not ids: for names A and B the builder holds "A, B, ",
                // and removing the last two characters leaves "A, B". A null or empty selection
                // gives an empty string.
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
                // A non-blank value is read as comma-separated ids, and long.TryParse accepts
                // surrounding spaces, so "4, 7" yields 4 and 7. A piece that does not parse leaves
                // its slot at the default 0.
                if (!String.IsNullOrWhiteSpace(value))
                {
                    // Задача 1127983
                    var splitted = value.Split(',');
                    long[] checkedViolations = new long[splitted.Length];
                    for (int i = 0; i < splitted.Length; i++)
                    {
                        long parsed;
                        if (long.TryParse(splitted[i], out parsed))
                            checkedViolations[i] = parsed;
                    }
                    var dao = GetDAO<ViolationTypeDAO>();
                    // Every ViolationType is loaded and kept only if its Id is in the array, so
                    // unknown ids drop out and the result follows GetAll order, not the typed
                    // order.
                    _violationListText = dao.GetAll().Where(x => checkedViolations.Contains(x.Id)).ToList();

                }
                else
                {
                    // A blank value empties the list in place, and when Model.ViolationType
                    // already holds this instance the model's list is emptied with it.
                    if (_violationListText == null)
                        _violationListText = new List<ViolationType>();
                    _violationListText.Clear();
                }

                Model.ViolationType = _violationListText;
            }
        }

        public AttractionMark AttractionMark
        {
            get { return _attractionMark; }
            set
            {
                // A null mark is ignored, so the previous mark and Model.Mark stay. This setter
                // raises no change notification.
                if (value != null)
                {
                    _attractionMark = value;
                    Model.Mark = value.Name;
                }
            }
        }
        #endregion binding properties

        #region command methods

        /// <summary>
        /// Поиск и назначение владельца аттракциона
        /// </summary>
        public void SelectOwner()
        {
            // Opens the person form in select mode; the callback copies the chosen person's name
            // and address into the model.
            _view.SelectedPersonDataWinForm.Execute(
                DataFormExecuteType.SELECT, new AfterExecuteAction<PersonView>(
                delegate (PersonView item)
                {
                    Model.OwnerName = item.Name;
                    Model.OwnerAddress = item.Address;
                }));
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
        /// Sava DataObject into DataBase / Сохранение объекта БД
        /// </summary>
        /// <returns></returns>
        protected override bool Save(bool exit)
        {
            // Cleared first so messages from an earlier failed attempt are not repeated.
            CheckList.Clear();
            if (String.IsNullOrWhiteSpace(Model.Mark))
            {
                FillCheckList("Марка");
            }

            // A missing year is collected with the other gaps, but an out-of-range year stops Save
            // at once with its own warning. For example, 1899 returns false before any later field
            // is checked.
            if (Model.IssueYear == null)
            {
                FillCheckList("Год выпуска");
            }
            else if (Model.IssueYear < 1900)
            {
                _view.ShowMessage("Год выпуска не должен быть меньше 1900.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else if (Model.IssueYear > DateTime.Now.Year)
            {
                _view.ShowMessage("Год выпуска не должен быть больше текущего.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (String.IsNullOrWhiteSpace(Model.WorkNumber))
            {
                FillCheckList("Заводской номер");
            }

            if (String.IsNullOrWhiteSpace(Model.RegistrationNumber))
            {
                FillCheckList("Регистрационный номер");
            }

            if (String.IsNullOrWhiteSpace(Model.InstallationPosition))
            {
                FillCheckList("Место установки");
            }

            if (!Model.PotentialBiomechanicalRisk_Id.HasValue)
            {
                FillCheckList("Степень потенциального биомеханического риска");
            }

            if (String.IsNullOrWhiteSpace(Model.InspectorateName))
            {
                FillCheckList("Инспекция");
            }

            if (Model.ViolationType == null || Model.ViolationType.Count < 1)
            {
                FillCheckList("Нарушения");
            }

            // Если есть ошибки - выводим предупреждение и ничего не сохраняем
            if (CheckList.Count > 0)
            {
                // All missing fields are listed together in one error box, one per line, and
                // nothing is handed on.
                StringBuilder builder = new StringBuilder("Не заполнены обязательные поля записи:\n");
                foreach (String item in CheckList)
                {
                    builder.AppendLine(item);
                }
                _view.ShowMessage(builder.ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // Name is not entered on this form; it is copied from Mark just before validation, so
            // it matches the mark checked above.
            Model.Name = Model.Mark;
            if (IsValidate())
            {
                try
                {
                    // No DAO call happens here. With exit set, Model is passed on through
                    // RaiseExecutionFinishedEvent; an ApplicationException from that call is shown
                    // and turns the result into false, and a failed IsValidate also gives false.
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
    }
}
