/*
 * Backs a dialog that collects one attraction entry for a presentment, filling a
 * PresentmentObjectViolation in memory and returning it through the finished event.
 * Attraction-specific rules come from PresentmentObjectViolationBLL. Save first has it fill the
 * model from the chosen AttractionMark, then validates the result together with the base rules.
 * Violation types are chosen through ViolationListText, and the owner through the view's person
 * form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary> Viewmodel редактирования постановления </summary>
    public class PresentmentAttractionEditViewModel : 
        AbstractEditViewModel<PresentmentObjectViolation, 
            PresentmentObjectViolationDAO, 
            IPresentmentAttractionEditView>
    {
        /// <summary>
        /// The chosen violation types; the same instance is assigned to Model.ViolationType.
        /// </summary>
        private List<ViolationType> _violationListText;

        #region Constructors

        public PresentmentAttractionEditViewModel(
            ExecuteType executeType, 
            PresentmentObjectViolation item, 
            IPresentmentAttractionEditView view)
            : base(executeType, item, view)
        {
            _view = view;

            // The parent presentment id starts at 0.
            Model.Presentment_Id = 0L;

            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
            PBMRiskList = GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetAll();

            // Built with the current user's rights and this view model's context. IsValidate and
            // Save both depend on it.
            Bll = new PresentmentObjectViolationBLL(Current.UserRights, _context);
        }
        #endregion

        private PresentmentObjectViolationBLL Bll { get; }

        /// <summary> Список нарушений </summary>
        public List<ViolationType> ViolationList { get; set; }

        public List<PotentialBiomechanicalRiskType> PBMRiskList { get; set; }

        /// <summary>
        /// Reading returns names joined by ", ", while writing takes comma-separated ids, so "3,7"
        /// picks the types with ids 3 and 7. A part that fails to parse leaves a 0 slot, and
        /// unknown ids are dropped. A blank value clears the list in place, or leaves it null if
        /// nothing was ever chosen.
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

                    // Strips the trailing ", "; the list is non-empty here.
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
                    var checkedViolations = new long[str.Length];

                    for (var i = 0; i < str.Length; i++)
                    {
                        long val;
                        if (long.TryParse(str[i], out val))
                        {
                            checkedViolations[i] = val;
                        }
                    }

                    _violationListText = GetDAO<ViolationTypeDAO>().GetAll().Where(x => checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    _violationListText?.Clear();
                }

                // Runs on every assignment, so the model mirrors the selection, including null
                // when nothing was ever chosen.
                Model.ViolationType = _violationListText;
            }
        }

        /// <summary> Выбранный объект </summary>
        public AttractionMark AttractionMark { get; set; }

        /// <summary>
        /// Unlike the car view models, this uses the selected PersonView's name and address as
        /// returned, without reloading by id, and passes an empty property array.
        /// </summary>
        public void SelectOwner()
        {
            _view.SelectedPersonDataWinForm.Execute(
                DataFormExecuteType.Select,
                new AfterExecuteAction<PersonView>(item =>
                    {
                        Model.OwnerName = item.Name;
                        Model.OwnerAddress = item.Address;
                    }),
                new object[0]);
        }

        protected override bool IsValidate()
        {
            // The business-rule result goes to HandleValidateResult before the combined result is
            // returned. base.IsValidate runs only when these rules pass, because && stops at the
            // first false.
            var validateResult = Bll.ValidateAttraction(Model, null);
            HandleValidateResult(validateResult, false);

            return validateResult.IsValidate && base.IsValidate();
        }

        /// <summary>Сохранение объекта</summary>
        protected override bool Save(bool exit)
        {
            // Fills the model from the chosen attraction mark before validating, so validation
            // sees the filled values. With no mark selected, the id passed is null.
            Bll.FillAttractionBeforeSave(Model, AttractionMark?.Id);

            if (IsValidate())
            {
                // Rejects an entry that has no violation type, even after validation has passed.
                if (Model.ViolationType == null || Model.ViolationType.Count < 1)
                {
                    _view.ShowMessage("Укажите допущенные нарушения", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                try
                {
                    if (exit)
                    {
                        // With exit false, the method reports success without raising the event.
                        RaiseExecutionFinishedEvent(Model);
                    }

                    return true;
                }
                catch (System.ApplicationException ae)
                {
                    // An ApplicationException raised from the finished event is reported, and the
                    // method then returns false.
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ae), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            return false;
        }
    }
}
