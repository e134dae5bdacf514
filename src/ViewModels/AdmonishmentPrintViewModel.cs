/*
 * Edits the statement and dispatch method of an administrative admonishment for printing. The two
 * register methods open lookup forms hosted on the AdmonishmentPrintForm view and copy the chosen
 * record into the model through a callback. Statement and DispatchMethod write straight through to
 * the model and raise change notifications. ReloadAndFill decides whether the record is reloaded
 * or taken as passed.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.Stealing;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Форма редактирования Предупреждения
    /// </summary>
    public class AdmonishmentPrintViewModel : AbstractEditViewModel<AdministrativeAdmonishment, AdminstrativeAdmonishmentDAO, IEditView>
    {
        /// <summary>
        /// Тип бланка
        /// </summary>
        public AdmonishmentReportType ReportType;

        /// <summary>
        /// Предупреждение
        /// </summary>
        public AdmonishmentPrintViewModel(ExecuteType executeType, AdministrativeAdmonishment item, IEditView view, object[] properties) : base(executeType, item, view)
        {
            // The passed item becomes the model before LoadProperties runs, so any values it
            // assigns land on this same item.
            Model = item;
            LoadProperties(properties, this);
         }

        #region .Properties

        /// <summary>
        /// Формулировка
        /// </summary>
        public string Statement
        {
            get { return Model.Statement; }
            set
            {
                Model.Statement = value;
                OnPropertyChanged(x => x.Statement);
            }
        }

        /// <summary>
        /// Метод вручения
        /// </summary>
        public string DispatchMethod
        {
            get { return Model.DispatchMethod; }
            set
            {
                Model.DispatchMethod = value;
                OnPropertyChanged(x => x.DispatchMethod);
            }
        }
        #endregion .Properties

        #region .Commands

        #region .Command Implementations

        /// <summary>
        /// Получение формулировки предупреждения из справочника
        /// </summary>
        public void GetStatementFromRegister()
        {
            (_view as AdmonishmentPrintForm).AdmonishmentStatementDataForm.Execute(DataFormExecuteType.Select, item =>
            {
                // A null item leaves the model untouched.
                if (item == null)
                    return;

                // Statement goes through the property, so the bound field is notified. The other
                // four fields are written to the model directly and raise no notification here.
                Statement = item.Statement;
                Model.Title = item.Title;
                Model.NegativeConsequences = item.NegativeConsequences;
                Model.Solutions = item.Solutions;
                Model.EventType = item.EventType;
            });
        }

        /// <summary>
        /// Получение метода вручения предупреждения
        /// </summary>
        public void GetDispatchMethodFromRegister()
        {
            (_view as AdmonishmentPrintForm).AdmonishmentDispatchMethodDataForm.Execute(DataFormExecuteType.Select, item =>
            {
                // With no selection, the current dispatch method is kept.
                if (item == null)
                    return;

                // Only the Method text of the chosen record is copied, and the setter raises the
                // DispatchMethod notification.
                DispatchMethod = item.Method;
            });
        }

        #endregion .Command Implementations
        #endregion .Commands

        #region .Implementations

        /// <summary>
        /// Получает данные из таблицы
        /// </summary>
        /// <param name="item">модель для заполнения</param>
        protected override void ReloadAndFill(AdministrativeAdmonishment item)
        {
            // A null item is ignored. A record with a non-zero Id is reloaded by the base class.
            // One with Id 0 is used as given without a reload, so values already set on it are
            // kept.
            if (item == null) return;
            if (item.Id != 0)
                base.ReloadAndFill(item);
            else
                Model = item;
        }

        #endregion .Implementations
    }
}
