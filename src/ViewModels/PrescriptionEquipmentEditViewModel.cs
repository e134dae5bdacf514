/*
 * Holds an equipment-violation record for a prescription in memory while the user edits it. The
 * constructor clears the parent prescription id, sets the machinery type to id 1 and loads the
 * whole violation-type catalogue for the checklist. The view writes the checked violation ids as a
 * comma-separated string into ViolationListText, which turns them into ViolationType objects and
 * puts that list on Model.ViolationType; reading it back gives their names. Save validates,
 * requires at least one violation and, when exiting, passes the model to listeners through
 * RaiseExecutionFinishedEvent; it makes no DAO call itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class PrescriptionEquipmentEditViewModel : AbstractEditViewModel
        <PrescriptionObjectViolation, PrescriptionObjectViolationDAO, IPresentmentEquipmentEditView>
    {
        /// <summary>
        /// Violations resolved by the last ViolationListText set; stays null until a non-blank
        /// string is first assigned, and the same list object is handed to Model.ViolationType.
        /// </summary>
        private List<ViolationType> _violationListText;
        private EquipmentMark _equipmentmark;

        public PrescriptionEquipmentEditViewModel(ExecuteType executeType, PrescriptionObjectViolation item,
            IPresentmentEquipmentEditView view, object[] properties = null)
            : base(executeType, item, view)
        {
            _view = view;
            // Set to 0 on every construction, whatever the incoming item carried.
            Model.AdministrativePrescription_Id = 0;
            // The id and the loaded entity both use 1 so the two stay consistent with each other.
            Model.TypeMachinery_Id = 1;
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(1);
            // Runs after the defaults above, with this instance as the target.
            LoadProperties(properties, this);
            // Full catalogue of violation types, offered to the view as the list the user can
            // tick.
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
        }

        public List<ViolationType> ViolationList { get; set; }

        public string ViolationListText
        {
            get
            {
                string result = string.Empty;
                // A null or empty selection reads back as an empty string.
                if (_violationListText != null && _violationListText.Count > 0)
                {
                    var sb = new StringBuilder();
                    foreach (ViolationType violationType in _violationListText)
                    {
                        sb.Append(violationType.Name + ", ");
                    }
                    // Cuts the trailing ", " left by the loop: names A and B build "A, B, ", which
                    // becomes "A, B"; the list is non-empty here, so there are at least two
                    // characters to remove.
                    sb.Remove(sb.Length - 2, 2);
                    return sb.ToString();
                }
                return result;
            }
            set
            {
                // Null, empty or whitespace-only input clears the selection instead of parsing.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Example: "3, 7,x" splits into "3", " 7" and "x"; TryParse accepts the
                    // surrounding spaces, giving 3 and 7, while "x" fails and its slot keeps the
                    // default 0.
                    string[] array = value.Split(',');
                    var checkedViolations = new long[array.Length];
                    for (int i = 0; i < array.Length; i++)
                    {
                        long id;
                        if (long.TryParse(array[i], out id)) checkedViolations[i] = id;
                    }
                    // Re-reads the catalogue rather than using ViolationList; the result follows
                    // catalogue order, not input order, and an id repeated in the input yields the
                    // type only once.
                    _violationListText = GetDAO<ViolationTypeDAO>().GetAll()
                        .Where(x => checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    // If nothing was ever selected the field stays null, and null is what goes
                    // onto the model below.
                    _violationListText?.Clear();
                }
                // Runs in both branches, so the model always reflects the latest set.
                Model.ViolationType = _violationListText;
            }
        }

        public EquipmentMark Equipmentmark
        {
            get { return _equipmentmark; }
            set
            {
                // A null value is ignored: the previous mark and Model.Mark are kept.
                if (value != null)
                {
                    _equipmentmark = value;
                    Model.Mark = value.Name;
                }
            }
        }


        public void SelectOwner()
        {
            // The callback copies only the chosen person's name and address onto the record; no
            // person id is stored.
            _view.SelectedPersonDataWinForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<PersonView>(item =>
            {
                Model.OwnerName = item.Name;
                Model.OwnerAddress = item.Address;
            }));
        }

        protected override bool Save(bool exit)
        {
            if (IsValidate())
            {
                // Checked only after IsValidate passes, so general validation messages appear
                // before this one.
                if (Model.ViolationType == null || Model.ViolationType.Count < 1)
                {
                    _view.ShowMessage("Укажите допущенные нарушения", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                try
                {
                    // With exit false the method reports success without raising the event,
                    // leaving the model with the caller.
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }
                catch (ApplicationException ex)
                {
                    // Catches ApplicationException thrown while the finished event's handlers run,
                    // shows the full message chain and falls through to return false.
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex),
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            return false;
        }
    }
}
