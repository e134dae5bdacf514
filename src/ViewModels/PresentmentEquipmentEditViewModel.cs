/*
 * Holds an equipment-violation record for a presentment in memory while the user edits it. The
 * constructor clears the parent presentment id, sets the machinery type to id 1, loads the
 * violation-type catalogue and creates a business-logic object from the current user's rights and
 * the base context. The view writes the checked violation ids as a comma string into
 * PresentmentViolationListText, which resolves them to ViolationType objects and puts them on
 * Model.ViolationType. Save first runs IsValidate, which asks the business layer before the base
 * checks, then requires at least one violation and, on exit, raises the finished event with the
 * model instead of saving it here.
 */
using System.Linq;
using System;
using System.Text;
using System.Windows;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Collections.Generic;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class PresentmentEquipmentEditViewModel : AbstractEditViewModel
        <PresentmentObjectViolation, PresentmentObjectViolationDAO, IPresentmentEquipmentEditView>
    {
        /// <summary>
        /// Violations resolved by the last PresentmentViolationListText set; null until the first
        /// non-blank assignment, and the same list object is placed on Model.ViolationType.
        /// </summary>
        private List<ViolationType> _presentmentViolationListText;
        private EquipmentMark _equipmentmark;

        /// <summary>
        /// Created at the end of the constructor; IsValidate depends on it, so validation must not
        /// run before construction finishes.
        /// </summary>
        private PresentmentObjectViolationBLL Bll { get; }
        public PresentmentEquipmentEditViewModel(ExecuteType executeType, PresentmentObjectViolation item,
            IPresentmentEquipmentEditView view)
            : base(executeType, item, view)
        {
            _view = view;
            // Set to 0 on every construction, regardless of the incoming item.
            Model.Presentment_Id = 0;
            Model.TypeMachinery_Id = 1;
            // The id and the entity use the same value 1 so they agree.
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(1);
            PresentmentViolationList = GetDAO<ViolationTypeDAO>().GetAll();
            Bll = new PresentmentObjectViolationBLL(Current.UserRights, _context);
        }
        public List<ViolationType> PresentmentViolationList { get; set; }

        public string PresentmentViolationListText
        {
            get
            {
                // Null or empty selection reads as an empty string.
                string result = string.Empty;
                if (_presentmentViolationListText != null && _presentmentViolationListText.Count > 0)
                {
                    var sb = new StringBuilder();
                    foreach (ViolationType violationType in _presentmentViolationListText)
                    {
                        sb.Append(violationType.Name + ", ");
                    }
                    // Removes the final ", ": names A and B build "A, B, ", which becomes "A, B".
                    sb.Remove(sb.Length - 2, 2);
                    return sb.ToString();
                }
                return result;
            }
            set
            {
                // Null or whitespace input clears the selection.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Example: "3, 7,x" parses to 3 and 7; "x" fails TryParse and its slot keeps
                    // 0.
                    string[] array = value.Split(',');
                    var checkedViolations = new long[array.Length];
                    for (int i = 0; i < array.Length; i++)
                    {
                        long id;
                        if (long.TryParse(array[i], out id)) checkedViolations[i] = id;
                    }
                    // Results follow catalogue order, not input order; repeated ids match a type
                    // once.
                    _presentmentViolationListText = GetDAO<ViolationTypeDAO>().GetAll()
                        .Where(x => checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    // Does nothing if no selection was ever made, so null is then assigned to the
                    // model.
                    _presentmentViolationListText?.Clear();
                }
                Model.ViolationType = _presentmentViolationListText;
            }
        }

        public EquipmentMark Equipmentmark
        {
            get { return _equipmentmark; }
            set
            {
                _equipmentmark = value;
                // Null is accepted here and clears Model.Mark together with the stored mark.
                Model.Mark = value?.Name;
            }
        }

        public void SelectOwner()
        {
            // The picker callback copies the chosen person's name and address onto the record.
            _view.SelectedPersonDataWinForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<PersonView>(item =>
            {
                Model.OwnerName = item.Name;
                Model.OwnerAddress = item.Address;
            }));
        }

        protected override bool IsValidate()
        {
            // The business-layer result is passed to HandleValidateResult before anything else, so
            // its messages reach the view even when the base checks would also fail.
            ValidateResult result = Bll.IsValidate(Model);
            HandleValidateResult(result, false);
            // Because of the short-circuit, base validation runs only when the business-layer
            // check passed.
            return result.IsValidate && base.IsValidate();
        }

        protected override bool Save(bool exit)
        {
            if (IsValidate())
            {
                // Runs only after validation succeeds; an empty or null violation list stops the
                // save with a prompt.
                if (Model.ViolationType == null || Model.ViolationType.Count < 1)
                {
                    _view.ShowMessage("Укажите допущенные нарушения", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                try
                {
                    // When exit is false the method returns true without notifying listeners.
                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }
                    return true;
                }
                catch (ApplicationException ex)
                {
                    // ApplicationException from the event handlers is shown with its full message
                    // chain, and the method then returns false.
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex),
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            return false;
        }
    }
}
