/*
 * Checks and prepares an equipment record for saving, on top of a generic edit view model that
 * works with the equipment data access object. IsValidate stops with a warning through the view
 * when the name is blank, and otherwise defers to the base checks. SaveChanges trims the name and
 * fills a missing inspectorate from the current session value, then hands off to the base save.
 */
using System.Windows;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Equipment.Views;
using Current = IS.DaldeNia.Platform.DAL.Common.Current;

namespace IS.DaldeNia.UI.Equipment.ViewModels
{
    /// <summary>
    /// Модель редактирования (просмотра) оборудования
    /// </summary>
    public class EquipmentEditViewModel : AbstractEditViewModel<Core.Data.Equipment, EquipmentDAO, Views.IEditView>
    {
        public EquipmentEditViewModel(ExecuteType executeType, Core.Data.Equipment item, Views.IEditView view)
            : base(executeType, item, view)
        {
        }

        protected override bool IsValidate()
        {
            // Names of only spaces also fail here, and the base checks are then never reached.
            if (string.IsNullOrWhiteSpace(Model.Name))
            {
                _view.ShowMessage("Укажите наименование оборудования.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return base.IsValidate();
        }

        protected override void SaveChanges()
        {
            Model.Name = Model.Name.Trim();
            if (Model.Inspectorate_Id == null)
                Model.Inspectorate_Id = Current.Inspectorate_Id;
            base.SaveChanges();
        }
    }
}
