/*
 * Builds the edit form for an inspection order on top of designer-made controls, a view model held
 * in _viewModel and several BindingSource objects. The constructor calls InitializeComponent
 * first, which creates the controls and their bindings. It then adds Format handlers that turn
 * each bound nullable flag into a DevExpress LayoutVisibility, so layout groups and buttons appear
 * or vanish as the data changes, with no other code. Some items show only for true and others only
 * for false, so a null flag hides both kinds. A button on the done lookup writes null back into
 * the model, and six editors are flagged as required.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.Core;
using IS.DaldeNia.BLL;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Registration;



namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Предписание
    /// </summary>
    public partial class AdministrativePrescriptionEditWinForm : FakeAdministrativePrescriptionEditWinForm, IAdministrativePrescriptionEditView
    {
        #region private fields
        /// <summary>
        /// The done-reset handler reads this field at click time, not at construction, so it acts
        /// on whatever view model the field holds when the click happens; while the field is null,
        /// the click changes nothing.
        /// </summary>
        private AdministrativePrescriptionEditViewModel _viewModel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SimpleButton btnFill;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.BindingSource articleViolationsBindingSource;
        private System.Windows.Forms.BindingSource violationTemplateBindingSource;
        private System.Windows.Forms.BindingSource articleViolationsBindingSource1;
        private System.Windows.Forms.BindingSource establishedTemplateBindingSource;
        private System.Windows.Forms.BindingSource punishmentTypeBindingSource;
        private System.Windows.Forms.BindingSource punishmentAbolitionReasonbindingSource;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private CurrentDateEdit deDoneDate;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private CurrentDateEdit deDateReceipt;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit3;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deDueDate;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraEditors.SimpleButton btnFillViolation;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit2;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit19;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit edClause;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit16;
        private IS.DaldeNia.UI.Common.WinControls.CarNumberEdit carNumberEdit1;
        private IS.DaldeNia.UI.NSI.WinControls.MarkControl edMark;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edName;
        private CheckEdit checkEdit1;
        private IS.DaldeNia.UI.Common.WinControls.GrzEdit edGrz;
        private DevExpress.XtraEditors.ButtonEdit beOwnerCar;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit4;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl1;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl issuedSpecialDocumentPrescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ButtonEdit teWorkPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lgWorkplace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// The constructor's Format handler shows this item only when its bound value is exactly
        /// true; false or null hide it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem liDateDone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvDataCar;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzCar;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkName;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationsName;
        /// <summary>
        /// The constructor gives the right-arrow button of this lookup a job: it clears the model's
        /// IsDone to null. Other button kinds on it keep their normal behaviour.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbIsDone;
        private DevExpress.XtraLayout.LayoutControlItem liPrescriptionIsDone;
        private CheckEdit ceToJuridicalPerson;
        /// <summary>
        /// The constructor formats this group so that it is visible only for an explicit false;
        /// true and null both hide it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lgAdministrativeViolation;
        private DevExpress.XtraLayout.LayoutControlItem liProtocolToCurrent;
        private RadioGroup checkEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup lgOnProtocolToJuridical;
        private DevExpress.XtraLayout.LayoutControlItem liProtocol;
        private DevExpress.XtraEditors.SimpleButton btnJuridicalAdministrativeViolation;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCreateJuridicalAdmViol;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAdministrativeViolationJuridical;
        private DevExpress.XtraLayout.LayoutControlItem liBtnDeleteAdmViolJuridical;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemJuridicalPerson;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        /// <summary>
        /// Formatted with the opposite rule to lgAdministrativeViolationJuridical: visible on
        /// false, hidden on true or null, so a null value hides both groups at once.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lgNoteJuridical;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit teArticle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlGroup lgAdministrativeViolationJuridical;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private AutoCompleteEdit autoCompleteEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DataTextEdit textEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private TextEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private TextEdit calcEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private CheckEdit ceToOfficial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private ButtonEdit bePlaceman;
        private DevExpress.XtraLayout.LayoutControlGroup lgOnProtocolOfficial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private AutoCompleteEdit acPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.SimpleButton btnOfficialAdministrativeViolation;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCreateOfficialAdmViol;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAdministrativeViolationOfficial;
        private DevExpress.XtraLayout.LayoutControlItem liBtnDelAdmViolOfficial;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        /// <summary>
        /// Same inverse rule as lgNoteJuridical, here for the official side: visible on false,
        /// hidden on true or null.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lgNoteOfficial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup lgAdministrativeVioalationOfficial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private AutoCompleteEdit autoCompleteEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DataTextEdit dataTextEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private TextEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private TextEdit calcEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlGroup lgObjectViolationData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private BindingSource prescriptionObjectViolationBindingSource;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager dataBarPrescription;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeMachinery;
        private BindingSource listResultBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraBars.BarButtonItem barbtnItemPrintPrescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraBars.BarButtonItem btnPrintPrescriptionForm;
        private DataTextEdit dtCreationPlace;
        private DevExpress.XtraLayout.LayoutControlItem lcPrescriptionCreationPlace;
        private DataTextEdit teRecipient;
        private DevExpress.XtraLayout.LayoutControlItem lcRecipient;
        private DataTextEdit teEmpoweredPersonPosition;
        private DevExpress.XtraLayout.LayoutControlItem lcEmpoweredPersonPosition;
        private DataTextEdit dataTextEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMoscow;
        #endregion

        /// <summary>
        /// Order matters here. InitializeComponent must run first, because every
        /// DataBindings["Visibility"] lookup below expects a binding that it has already added. If
        /// a lookup finds no binding, the indexer returns null and subscribing to Format throws a
        /// NullReferenceException.
        /// </summary>
        public AdministrativePrescriptionEditWinForm()
        {
            InitializeComponent();
            // Format fires each time the binding pushes a source value into Visibility, and
            // whatever the handler leaves in e.Value is what gets assigned. The cast
            // (bool?)e.Value turns a boxed bool into a nullable bool and a null reference into
            // null. Traces: false gives false == false, which is true, so Always; true gives
            // Never; null gives null == false, which is false in C#, so Never as well.
            lgAdministrativeViolation.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == false ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Mirror of the rule above: only a value of exactly true shows the item. For example,
            // a model value of null makes (bool?)null == true false, so the item is set to Never.
            liDateDone.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // This lambda is attached once for the life of the form. It does not capture a view
            // model, so it keeps working if _viewModel is replaced later.
            cbIsDone.ButtonClick += (sender, e) =>
            {
                // Only the button of kind ButtonPredefines.Right resets the value; clicks on any
                // other button of the editor fall through and do nothing here. Setting IsDone to
                // null puts the three-state flag back to undetermined rather than to false, which
                // is a value the lookup list does not offer directly.
                if (e.Button.Kind == ButtonPredefines.Right)
                    if (_viewModel != null) if (_viewModel != null) _viewModel.Model.IsDone = null;
            };
            // Shown only when the bound value is true. Together with lgNoteJuridical, which uses
            // the opposite test, at most one of the two groups is visible at any moment.
            lgAdministrativeViolationJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Same true-only rule as the juridical group above, applied to the official-person
            // violation group.
            lgAdministrativeVioalationOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The protocol section for a legal entity appears only on an explicit true. A null
            // value keeps it hidden, just as false does.
            lgOnProtocolToJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // True-only rule for the official's protocol section; a null or false value hides it.
            lgOnProtocolOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Inverse test: an explicit false shows the note group. Example: true gives true ==
            // false, which is false, so Never; null also gives Never.
            lgNoteJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == false ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Same inverse test for the official's note group: false shows it, while true and null
            // hide it.
            lgNoteOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == false ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            // The delete button for the juridical violation is shown only when its bound flag is
            // exactly true, so it stays hidden while the flag is false or null.
            liBtnDeleteAdmViolJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Same true-only rule for the official-side delete button.
            liBtnDelAdmViolOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?)e.Value == true ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // These six editors are marked through the SetMandatory extension after
            // InitializeComponent. The call order among them carries no meaning.
            edName.SetMandatory();
            edMark.SetMandatory();
            edClause.SetMandatory();
            deDateReceipt.SetMandatory();
            deDueDate.SetMandatory();
            bePlaceman.SetMandatory();
            // In standard WinForms, when a control whose CausesValidation is false receives focus,
            // the control that lost focus does not raise Validating. Moving into edMark therefore
            // does not validate the editor that was left.
            edMark.CausesValidation = false;
        }


    }
}
