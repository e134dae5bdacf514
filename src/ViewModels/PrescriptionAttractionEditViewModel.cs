/*
 * Edits one attraction violation entry and hands it back to the caller through the finished event
 * instead of saving it itself. The constructor fixes the machinery type, loads the violation and
 * risk lookup lists, and then applies passed properties. ViolationListText turns a comma-separated
 * id string into violation records on the model and reads back their names. AttractionMark and
 * SelectOwner copy picked values onto the model, and Save checks the entry before raising the
 * event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class PrescriptionAttractionEditViewModel : AbstractEditViewModel<PrescriptionObjectViolation, PrescriptionObjectViolationDAO, IPresentmentAttractionEditView>
    {
        private List<ViolationType> _violationListText;

        private AttractionMark _attractionMark;
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип редактирования</param>
        /// <param name="item">Редактируемая запись</param>
        /// <param name="view">Тип формы редактирования записи</param>
        /// <param name="properties">Описание свойств редактируемой записи</param>
        public PrescriptionAttractionEditViewModel(ExecuteType executeType, PrescriptionObjectViolation item, IPresentmentAttractionEditView view, object[] properties = null)
          : base(executeType, item, view)
        {
            _view = view;
            Model.AdministrativePrescription_Id = 0;
            Model.TypeMachinery_Id = 3; //Аттракцион
            // The id loaded here must match TypeMachinery_Id above, so that the id and the
            // referenced object agree.
            Model.TypeMachinery = GetDAO<TypeMachineryDAO>().GetById(3);
            ViolationList = GetDAO<ViolationTypeDAO>().GetAll();
            PBMRiskList = GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetAll();
            // This runs last, so anything it assigns is applied over the defaults set above.
            LoadProperties(properties, this);
        }

        /// <summary>
        /// Список нарушений
        /// </summary>
        public List<ViolationType> ViolationList { get; set; }
        /// <summary>
        /// Список потенциальных биомеханических рисков
        /// </summary>
        public List<PotentialBiomechanicalRiskType> PBMRiskList { get; set; }

        /// <summary>
        /// Строка с текстом нарушений
        /// </summary>
        public string ViolationListText
        {
            get
            {
                var empty = string.Empty;
                if (_violationListText == null || _violationListText.Count <= 0)
                {
                    return empty;
                }
                var builder = new StringBuilder();
                foreach (var item in _violationListText)
                {
                    builder.Append(item.Name + ", ");
                }
                // This drops the trailing separator. For example, names A and B build "A, B, ",
                // which becomes "A, B". The list is non-empty here, so the two characters always
                // exist.
                builder.Remove(builder.Length - 2, 2);
                return builder.ToString();
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The input is a list of ids, not names. For example, "3, 5" splits into two
                    // entries, each parsed by long.TryParse, which allows surrounding spaces.
                    // Every violation type whose Id is 3 or 5 is then kept.
                    var strArray = value.Split(new[] { ',' });
                    var checkedViolations = new long[strArray.Length];
                    for (var i = 0; i < strArray.Length; i++)
                    {
                        long id;
                        if (long.TryParse(strArray[i], out id))
                        {
                            checkedViolations[i] = id;
                        }
                    }
                    _violationListText = GetDAO<ViolationTypeDAO>().GetAll().Where(x => checkedViolations.Contains(x.Id)).ToList();
                }
                else
                {
                    // Blank input empties the list in place, creating it first if needed, so the
                    // model gets an empty list rather than null.
                    if (_violationListText == null)
                        _violationListText = new List<ViolationType>();
                    _violationListText.Clear();
                }
                // Both branches end with the model sharing this same list, which Save then checks
                // for at least one violation.
                Model.ViolationType = _violationListText;
            }
        }

        public AttractionMark AttractionMark
        {   get {return _attractionMark;}
          set
          {
                // A null mark is ignored, so the previous mark and Model.Mark stay as they were.
                if (value != null)
                {
                    _attractionMark = value;
                    Model.Mark = value.Name;
                }
          }
        }

        public void SelectOwner()
        {
            _view.SelectedPersonDataWinForm.Execute(DataFormExecuteType.Select, item =>
            {
               
                Model.OwnerName = ((PersonViewPlatform)item).Name;
                Model.OwnerAddress = ((PersonViewPlatform)item).Address;
            });
        }

        /// <summary>
        /// Сохраняет запись
        /// </summary>
        /// <param name="exit">Вызывается ли эта функция при нажатии обычной или "Сохранить и выйти"</param>
        protected override bool Save(bool exit)
        {
            // Name is overwritten from Mark on every save attempt, before validation.
            Model.Name = Model.Mark;
            if (IsValidate())
            {
                // At least one violation is required. An empty or null list shows a warning and
                // blocks the save.
                if (Model.ViolationType == null || Model.ViolationType.Count < 1)
                {
                    _view.ShowMessage("Укажите допущенные нарушения", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                try
                {
                    // This method makes no DAO call and does not call base.Save. On save-and-exit
                    // the model goes to the finished-event listeners, and a plain save just
                    // returns true.
                    if (exit)
                        RaiseExecutionFinishedEvent(Model);
                    return true;
                }
                catch (ApplicationException ex)
                {
                    // An ApplicationException raised during the finished event is shown with its
                    // full message, and the method falls through to return false.
                    _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            return false;
        }
    }
}
