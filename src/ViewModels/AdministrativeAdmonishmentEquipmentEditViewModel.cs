/*
 * Backs the edit form for one piece of equipment in an administrative admonishment violation
 * record. The constructor sets the model's admonishment id to 0, fixes the machinery type to id 2
 * and loads every violation type. ViolationListText converts between a comma-separated id string
 * from the view and the model's list of violation types. Equipmentmark copies the chosen mark's
 * name into the model, and SelectOwner fills in owner details from a modal person picker. Save
 * checks the required fields and warns about any that are empty; it writes nothing through a DAO
 * and, when exit is true, passes the model on through the execution-finished event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Pairs a done flag with a string value.
    /// </summary>
    public class AdministrativeAdmonishmentResult
    {
        public bool IsDone { get; set; }

        public string Value { get; set; }
    }

    public class AdministrativeAdmonishmentEquipmentEditViewModel :
        AbstractEditViewModel<AdmonishmentObjectViolation, AdmonishmentObjectViolationDAO, IAdministrativeAdmonishmentEquipmentEditView>
    {
        #region Constructor

        /// <summary>
        /// Messages for empty required fields, rebuilt on every Save call.
        /// </summary>
        private List<string> CheckList { get; set; } = new List<string>();
        /// <summary>
        /// Violation types currently checked; stays null until the setter first receives a
        /// non-blank value.
        /// </summary>
        private List<ViolationType> _ViolationListText;
        private EquipmentMark _equipmentmark;

        public AdministrativeAdmonishmentEquipmentEditViewModel(ExecuteType executeType, AdmonishmentObjectViolation item,
            IAdministrativeAdmonishmentEquipmentEditView view)
            : base(executeType, item, view)
        {
            _view = view;

            // Overwrites whatever admonishment id the passed item carried.
            Model.AdministrativeAdmonishment_Id = 0;

            // The id and the loaded object come from the same value, so they stay consistent.
            Model.TypeMachinery_Id = 2;
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(2);
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
        }
        #endregion
        #region Methods

        public List<ViolationType> ViolationList { get; set; }
        public string ViolationListText
        {
            get
            {
                string result = string.Empty;

                // Each name gets ", " appended and the final two characters are removed, so names
                // A and B give "A, B"; a null or empty list gives an empty string.
                if (_ViolationListText != null && _ViolationListText.Count > 0)
                {
                    StringBuilder text = new StringBuilder();
                    foreach (ViolationType violationType in _ViolationListText)
                    {
                        text.Append(violationType.Name + ", ");
                    }
                    text.Remove(text.Length - 2, 2);
                    return text.ToString();
                }
                return result;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Tokens that fail to parse stay 0 in the array, so "3,x,7" yields [3,0,7] and
                    // matches ids 3 and 7 plus any type whose id is 0.
                    string[] tmp = value.Split(new[] {','});
                    long[] checkedViolations = new long[tmp.Length];

                    for (int i = 0; i < tmp.Length; i++)
                    {
                        long temp;
                        if (long.TryParse(tmp[i], out temp))
                            checkedViolations[i] = temp;
                    }

                    // Loads a fresh list of all types from the DAO rather than reusing
                    // ViolationList.
                    _ViolationListText =
                        GetDAO<ViolationTypeDAO>()
                            .GetAll()
                            .Where(x => checkedViolations.Contains(x.Id))
                            .ToList();
                }
                else if (_ViolationListText != null) _ViolationListText.Clear();
                // The model gets this same list instance, so a later Clear also empties the
                // model's list; a blank value before any selection assigns null.
                Model.ViolationType = _ViolationListText;
            }
        }

        public EquipmentMark Equipmentmark
        {
            get { return _equipmentmark; }

            set
            {
                _equipmentmark = value;
                // A null mark sets Model.Mark to null.
                Model.Mark = value?.Name;
            }
        }

        public void SelectOwner()
        {
            // The callback copies the chosen person's name and address into the model.
            _view.SelectedPersonDataWinForm.Execute(DataFormExecuteType.Modal, new AfterExecuteAction<PersonView>(item =>
            {
                Model.OwnerName = item.Name;
                Model.OwnerAddress = item.Address;
            }));
        }

        private void FillCheckList(string fieldName)
        {
            CheckList.Add("Не заполнено поле " + fieldName);
        }

        protected override bool Save(bool exit)
        {
            // Cleared first so that messages from an earlier attempt do not pile up.
            CheckList.Clear();

            if (Model.ViolationType == null || Model.ViolationType.Count < 1)
                FillCheckList("Нарушения");

            if (string.IsNullOrWhiteSpace(Model.Name))
                FillCheckList("Наименование");

            if (string.IsNullOrWhiteSpace(Model.WorkNumber))
                FillCheckList("Заводской номер");

            if (Equipmentmark == null)
                FillCheckList("Марка");

            // Any missing field stops here, before IsValidate runs.
            if (CheckList.Count > 0)
            {
                StringBuilder message = new StringBuilder("Не заполнены обязательные поля записи:\n");
                foreach (string check in CheckList)
                {
                    message.AppendLine(check);
                }
                _view.ShowMessage(message.ToString(), System.Windows.MessageBoxButton.OK,
                    System.Windows.MessageBoxImage.Warning);
                return false;
            }

            if (IsValidate())
            {
                try
                {
                    // With exit false the method reports success without raising the event.
                    if (exit)
                    {
                        base.RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }
                catch (ApplicationException ex)
                {
                    // Only an ApplicationException thrown while raising the event is caught; it is
                    // shown to the user and Save returns false.
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Warning);
                }
            }
            return false;

            #endregion
        }
    }
}
