/*
 * Wires the edit form's controls to its view model. Two layout groups take their visibility from
 * bound nullable flags, and two buttons forward clicks to view model commands. The violation type
 * editor gets a delete button that clears the view model value, and the fine field gets a range
 * check. The handlers read _viewModel only when they fire, so it must be set before the user
 * interacts.
 */
using System.Diagnostics;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.NSI.ViewModels;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.UI.Common.Views;
using DevExpress.XtraReports.UI;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms {
  /// <summary>
  /// <para type="description">
  /// Класс формы редактирования записи об административном правонарушении
  /// </para>
  /// </summary>
  public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, IAdministrativeViolationEditView {
    #region Конструкторы

    /// <summary>
    /// Конструктор
    /// </summary>
    public AdministrativeViolationEditWinForm() {
      InitializeComponent();

      // Standard style lets the user type into edMark instead of only picking a value.
      edMark.Properties.TextEditStyle = TextEditStyles.Standard;

      lgWorkplace.DataBindings["Visibility"].Format += (sender, e) => {
        // The cast covers a null binding: null or false both give Never, and only true shows the
        // group.
        e.Value = (bool?) e.Value == true ? LayoutVisibility.Always : LayoutVisibility.Never;
      };

      lgAuthorized.DataBindings["Visibility"].Format += (sender, e) => {
        e.Value = (bool?) e.Value == true ? LayoutVisibility.Always : LayoutVisibility.Never;
      };

      tcMain.SelectedTabPageIndex = 0;

      //метод для выбора доп. сведения
      beSelectExplanation.Click += (e, i) => _viewModel.SelectExplanationCommand.Execute(null);

      //метод для выбора соглашения
      btnConsider.Click += (e, i) => _viewModel.SelectConsiderCommand.Execute(null);

      MdiManager.SetMandatory(edClause);
      MdiManager.SetMandatory(edViolationPlace);
      MdiManager.SetMandatory(edDesicion);
      MdiManager.SetMandatory(edGenetivName);
      MdiManager.SetMandatory(edGrz);
      MdiManager.SetMandatory(edName);
      MdiManager.SetMandatory(edMark);
      MdiManager.SetMandatory(attractionMarkControl1);
      MdiManager.SetMandatory(equipmentMarkControl);

      if (workOnLineViolationTypeEdit.Properties != null) {
        // Inside the designer process the null text is left alone; at run time an empty null text
        // shows a cleared value as blank.
        if (Process.GetCurrentProcess().ProcessName != "devenv") {
          workOnLineViolationTypeEdit.Properties.NullText = "";
        }
        workOnLineViolationTypeEdit.Properties.Buttons.Add(new EditorButton { Kind = ButtonPredefines.Delete });
        workOnLineViolationTypeEdit.ButtonClick += (sender, e) => {
          // The delete button nulls the view model property, and nothing happens while no view
          // model is attached.
          if (e.Button.Kind == ButtonPredefines.Delete && _viewModel != null && _viewModel != null) {
            _viewModel.WorkOnLineViolationType = null;
          }
        };
      }

      //Event валидации поля Сумма штрафа
      ceFine.Validating += (sender, e) => ControlHelper.ControlRangeValidationEventHandler(sender, e, 0m, 99999999.99m);

      
      // Moving focus into edMark does not raise Validating on the control being left, so the fine
      // range check is not run then.
      edMark.CausesValidation = false;
      

      #endregion
    }
  }
}
