/*
 * Declares the fields behind the offence-record edit form: a tab control whose pages hold three
 * separate layout controls, the editors those layouts place, binding sources that feed the editors
 * and lookups, and a bar manager whose popup menu and submenus carry the print commands. The
 * view-model field and the TextBoxWinForm field sit beside the controls as plain state of the same
 * partial class. Every field starts as null under the language rules until the form's construction
 * code creates and wires the controls, so none of them may be used before that has run. Many
 * DevExpress types recur; each instance is a separate control holding its own value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Equipment.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Equipment.WinControls;
using IS.DaldeNia.UI.GISGMP;
using DevExpress.XtraPrinting;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Редактирование протокола об Административном правонарушении
    /// </summary>
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, IAdministrativeViolationEditView
    {
        /// <summary>
        /// Модель предстаыления
        /// </summary>
        private AdministrativeViolationEditViewModel _viewModel;

        /// <summary>
        /// Форма ввода документа - исполнение
        /// </summary>
        private TextBoxWinForm documentsForm;

        /// <summary>
        /// Container for non-visual components; disposing the container disposes every component
        /// that was added to it, so such a component needs no Dispose call of its own.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binding source for the model; each control bound through it reads and writes the current
        /// item of its DataSource, so assigning a new DataSource rebinds all of those controls at
        /// once.
        /// </summary>
        private System.Windows.Forms.BindingSource modelBindingSource;
        /// <summary>
        /// Tab control that splits the form into pages; only the selected page is shown, but
        /// controls on hidden pages keep their bindings and values.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcMain;
        /// <summary>
        /// Tab pages appear in the order of the TabPages collection, not in the order of these
        /// field names (1, 4, 2).
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Second binding source, separate from modelBindingSource; controls bound here follow
        /// whatever object is its DataSource, independently of the model binding.
        /// </summary>
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Shared edit-form buttons control from the common UI library; this form declares one
        /// instance.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        /// <summary>
        /// First layout control; it sets the bounds of every control it hosts, so a hosted editor
        /// is moved or resized through its LayoutControlItem rather than through the control's own
        /// Location or Size.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Layout group; the items inside a group are shown or hidden together through the group's
        /// own Visibility.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// First of two IssuedSpecialDocumentControl instances; issuedSpecialDocumentResolution is
        /// a separate object, so a value entered in one does not appear in the other unless both
        /// are bound to the same data.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl issuedSpecialDocumentProtocol;
        /// <summary>
        /// A LayoutControlItem hosts exactly one control in its layout; setting the item's
        /// Visibility to hide it removes the control from view and lets the neighbouring items take
        /// the freed space.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnDecision;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Empty space item: it hosts no control and only fills room so that the items around it
        /// keep their places.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Group for the workplace fields; hiding the group hides all of its items in one step
        /// while their editors keep their values.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lgWorkplace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// DataTextEdit from the common library; many fields of this type follow, each a separate
        /// single-line editor with its own bound value.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit4;
        /// <summary>
        /// Address control from the common library; the same type is reused for several addresses
        /// (caWorkPlaceAddress, acOwnerCarAddress, addressControl1 and addressControl5 to
        /// addressControl8), each a separate instance with its own value.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.AddressControl caWorkPlaceAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit6;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit5;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup lgAuthorized;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// CurrentDateEdit from the common library; it recurs many times on this form, one instance
        /// per date.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit14;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit13;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private IS.DaldeNia.UI.Common.WinControls.GrzEdit edGrz;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private IS.DaldeNia.UI.Common.WinControls.CarNumberEdit carNumberEdit1;
        /// <summary>
        /// MarkControl from the NSI library; equipmentMarkControl and attractionMarkControl1 are
        /// mark controls of other types, each placed by its own item (liCarMark,
        /// liMarkEquipmentControl, liMarkAttractionControl), so any of the three can be shown or
        /// hidden without touching the others.
        /// </summary>
        private IS.DaldeNia.UI.NSI.WinControls.MarkControl edMark;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem liCarMark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl acOwnerCarAddress;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        /// <summary>
        /// Second layout control with its own item tree; an item of layoutControl1 cannot host a
        /// control placed in this layout, and the reverse holds too.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit edViolationPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl6;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit14;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit13;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit12;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl5;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit11;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit10;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit9;
        /// <summary>
        /// MemoEdit is a multi-line text editor; its text may contain line breaks, unlike the
        /// single-line DataTextEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        /// <summary>
        /// One of several fill buttons (btnFill, btnFillViolation, btnFillDecision,
        /// btnFillPunishment); a SimpleButton only raises Click, so each one does whatever its
        /// attached Click handler does.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnFillViolation;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit19;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit18;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        /// <summary>
        /// SimpleLabelItem shows caption text inside the layout without hosting a control, so it
        /// takes no input and binds to nothing.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit2;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit2;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        /// <summary>
        /// CheckEdit holds a check state; by default its EditValue is true or false, and it is null
        /// only when the grayed state is allowed.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit22;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.SimpleButton btnFill;
        /// <summary>
        /// Third layout control, again with an item tree separate from layoutControl1 and
        /// layoutControl2.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        /// <summary>
        /// Second IssuedSpecialDocumentControl, independent of issuedSpecialDocumentProtocol.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl issuedSpecialDocumentResolution;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbResolutionArticle;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl8;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit17;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        /// <summary>
        /// CalcEdit is a numeric editor with a drop-down calculator; its value is a decimal, so an
        /// amount such as 2500.50 is held exactly, with no floating-point rounding.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit ceFine;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit7;
        private DevExpress.XtraEditors.MemoEdit edDesicion;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.SimpleButton btnFillDecision;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit5;
        /// <summary>
        /// Another caption-only label item; it holds no value and reacts to no input.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraEditors.SimpleButton btnFillPunishment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit8;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit7;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit9;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit textEdit24;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit11;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private IS.DaldeNia.UI.Common.WinControls.BirthplaceControl birthplaceControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// A BindingSource used as a lookup's data source supplies the drop-down rows; when the
        /// list behind it raises change notifications, the drop-down shows the new rows.
        /// </summary>
        private System.Windows.Forms.BindingSource articleViolationsBindingSource;
        private System.Windows.Forms.BindingSource violationTemplateBindingSource;
        private System.Windows.Forms.BindingSource protocolSolutionBindingSource;
        private System.Windows.Forms.BindingSource administrationViolationDecisionBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit edGenetivName;
        /// <summary>
        /// Second binding source for articles beside articleViolationsBindingSource; each keeps its
        /// own current position, so moving in one does not move the other.
        /// </summary>
        private System.Windows.Forms.BindingSource articleViolationsBindingSource1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.Windows.Forms.BindingSource establishedTemplateBindingSource;
        private System.Windows.Forms.BindingSource punishmentTypeBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem liPunishmentWording;
        private System.Windows.Forms.BindingSource punishmentAbolitionReasonbindingSource;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Drop-down button for printing; through its DropDownControl property it can open a
        /// PopupMenu such as printPopupMenu, and clicking the arrow shows that menu instead of
        /// raising Click.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        /// <summary>
        /// Bar manager that owns the bar items, submenus and popup menu declared below; items are
        /// registered with it, and its bars need the dock controls to have a place on the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// The four dock controls mark the top, bottom, left and right edges where the manager
        /// docks bars; a bar docked to an edge needs that edge's dock control.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Each BarButtonItem raises its own ItemClick, so every print command declared below is a
        /// separate entry, wired on its own.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement2;
        private DevExpress.XtraBars.BarButtonItem btnPrintPsm;
        /// <summary>
        /// BarSubItem opens a submenu of links to other items; one BarButtonItem may be linked from
        /// several menus, and clicking any of its links raises the same ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnPrintStatement;
        /// <summary>
        /// Submenu holding further print items; its links decide which items show inside it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem biPsm;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        /// <summary>
        /// Submenu for the aggregate print commands (work, engine, transmission, main axle, other
        /// axle); each of the five is its own BarButtonItem with its own ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem biPrintAggregate;
        private DevExpress.XtraBars.BarButtonItem biPrintAggregateWork;
        private DevExpress.XtraBars.BarButtonItem biPrintAggregateEngine;
        private DevExpress.XtraBars.BarButtonItem biPrintAggregateTransmission;
        private DevExpress.XtraBars.BarButtonItem biPrintAggregateMainAxle;
        private DevExpress.XtraBars.BarButtonItem biPrintAggregateOtherAxle;
        /// <summary>
        /// Popup menu that lists links to items owned by the bar manager; it holds no items of its
        /// own and shows them only when opened.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        /// <summary>
        /// Protocol and resolution print items; the Perm and Moscow variants below are further
        /// separate items, each with its own ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem biPrintProtocol;
        private DevExpress.XtraBars.BarButtonItem biPrintResolution;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit edClause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit acPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        /// <summary>
        /// ButtonEdit is a text box with embedded buttons; pressing one raises ButtonClick with
        /// that button as the argument, so a single handler can tell the buttons apart.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit teWorkPlace;
        /// <summary>
        /// Second ButtonEdit; it raises its own ButtonClick, separate from teWorkPlace.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beOwnerCar;
        private DevExpress.XtraEditors.SimpleButton beSelectExplanation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnConsider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit currentDateWithTimeEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private System.Windows.Forms.BindingSource kbkBindingSource;
        /// <summary>
        /// LookUpEdit lists the rows of its DataSource, stores the ValueMember of the chosen row in
        /// EditValue and shows the DisplayMember; an EditValue with no matching row shows no
        /// display text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit2;
        private DevExpress.XtraBars.BarButtonItem biPrintCertificateAboutOperationBan;
        /// <summary>
        /// Bar item that lists the manager's bars and lets the user switch each one on or off.
        /// </summary>
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        /// <summary>
        /// Static bar item used to show text on a bar or menu rather than to take input.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem biPrintProtocolPerm;
        private DevExpress.XtraBars.BarButtonItem biPrintResolutionMoscow;
        private DevExpress.XtraBars.BarButtonItem biPrintProtocolMoscow;
        private DevExpress.XtraBars.BarButtonItem biPrintResolutionPerm;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        /// <summary>
        /// ImageControl from the common library; five instances are declared (imageControlProtocol,
        /// ImageControlDecision, imageControl1 to imageControl3), each placed by its own layout
        /// item.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControlProtocol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl ImageControlDecision;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// CheckEdit for the FSSP transfer; the FSSP date and document editors near it each have
        /// their own layout item, so each one can be hidden on its own.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceIsMovedToFSSP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// ToolTipController sets tooltip look and timing for the controls assigned to it; a
        /// control assigned to no controller uses the default one.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipGrz;
        private System.Windows.Forms.BindingSource okatoBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbOKATO;
        /// <summary>
        /// CheckEdit placed by isCarDataRequiredControlItem; hiding that item hides the check box
        /// but leaves its check state as it was.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit isCarDataRequired;
        private DevExpress.XtraLayout.LayoutControlItem isCarDataRequiredControlItem;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem fsspLabelItem;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit fsspBaseDocumentTextEdit;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit fsspExecutionDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem fsspExecutionDateControlItem;
        private DevExpress.XtraLayout.LayoutControlItem fsspBaseDocumentControlItem;
        /// <summary>
        /// CheckEdit placed by allowSeveralViolationsControlItem; its state is separate from every
        /// other check box on the form.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit allowSeveralViolationsEdit;
        private DevExpress.XtraLayout.LayoutControlItem allowSeveralViolationsControlItem;
        private DevExpress.XtraEditors.SimpleButton btnOpenGISGMPCharge;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControl3;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControl2;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.CheckEdit cbHalfSumFine;
        /// <summary>
        /// Lookup editor placed by workOnlineViolationTypeControlItem, with
        /// workOnLineViolationTypesDataSource declared beside it.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit workOnLineViolationTypeEdit;
        private System.Windows.Forms.BindingSource workOnLineViolationTypesDataSource;
        private DevExpress.XtraLayout.LayoutControlItem workOnlineViolationTypeControlItem;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit fsspTransferDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem fsspTransferDateControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// SpinEdit is a numeric editor with spin buttons; its value is a decimal, and MinValue and
        /// MaxValue limit it only when they differ, so with both at 0 any number, negative ones
        /// included, is accepted.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit arrestDurationEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        /// <summary>
        /// Group for arrest; layoutControlGroupWork is a separate group, so each penalty block can
        /// be shown or hidden as a whole.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArrest;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Second SpinEdit, under the same range rule as arrestDurationEdit: no limit while
        /// MinValue equals MaxValue.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit worksDurationEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGISGMP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHalfFine;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOKTMO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKBK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFine;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemFine;
        private DevExpress.XtraEditors.CheckEdit ceConfiscation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfiscation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemPunishmentOptions;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit aeCourtName;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deDateToCourt;
        private DevExpress.XtraLayout.LayoutControlItem liDateToCourt;
        private DevExpress.XtraLayout.LayoutControlItem liCourtName;
        private DevExpress.XtraLayout.LayoutControlItem liTypeMachinery;
        private System.Windows.Forms.BindingSource typeMachineryBindingSource;
        /// <summary>
        /// Lookup editor placed by liTypeMachinery, with typeMachineryBindingSource declared beside
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit deTypeMachinery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit deDecisionCourtNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private IS.DaldeNia.UI.Equipment.WinControls.EquipmentMarkControl equipmentMarkControl;
        private DevExpress.XtraLayout.LayoutControlItem liMarkEquipmentControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Layout group; hiding it hides every item it holds in one step.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lgGRZ;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraBars.BarButtonItem barPrintDecisionSakh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem biPrintIssuedResolution;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintInformationProvision;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teWorkplaceIdentityDocument;
        private DevExpress.XtraLayout.LayoutControlItem lcWorkplaceIdentityDocument;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deWorkplaceRegistrationDate;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl addressControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcWorkplaceRegistrationAddress;
        private DevExpress.XtraLayout.LayoutControlItem lcWorkplaceRegistrationDate;
        /// <summary>
        /// InnEdit from the common library, placed by lcWorkPlaceInn.
        /// </summary>
        private IS.DaldeNia.UI.Common.WinControls.InnEdit teWorkplaceInn;
        private DevExpress.XtraLayout.LayoutControlItem lcWorkPlaceInn;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teCourtAuthority;
        private DevExpress.XtraLayout.LayoutControlItem lcCourtAuthority;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teCourtExecutive;
        private DevExpress.XtraLayout.LayoutControlItem lcCourtExecutive;
        private DevExpress.XtraBars.BarButtonItem btnPrintJurisdictionStatement;
        private DevExpress.XtraBars.BarButtonItem btnPrintPersonProductionCessacion;
        /// <summary>
        /// Layout group for the cessation block; like every group, it shows or hides all its items
        /// together.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgCessationBlock;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePersonNotice;
        private DevExpress.XtraLayout.LayoutControlItem lcPersonNotice;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teRepresentativeNotice;
        private DevExpress.XtraLayout.LayoutControlItem lcReprteesetentativeNotice;
        private DevExpress.XtraLayout.LayoutControlItem lcMotive;
        private DevExpress.XtraLayout.LayoutControlItem lcForceEntryDate;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit acAuthRepresentative;
        private DevExpress.XtraLayout.LayoutControlItem lcAuthRepresentative;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit acLegalRepresentative;
        private DevExpress.XtraLayout.LayoutControlItem lcLegalRepresentative;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teLegalAttorneyInfo;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teAuthAttorneyInfo;
        private DevExpress.XtraLayout.LayoutControlItem lcAuthAttorneyInfo;
        private DevExpress.XtraLayout.LayoutControlItem lcLegalAttorneyInfo;
        /// <summary>
        /// Its type is LayoutControlItem, so it places a control inside a layout and has no
        /// EditValue of its own; the editor it places is a separate field.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem teLegalRepresentative;
        /// <summary>
        /// Plain DevExpress DateEdit rather than CurrentDateEdit; its EditValue is null when the
        /// field is empty, so code that reads it as a DateTime has to allow for null.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit teForceEntryDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        /// <summary>
        /// Multi-line text editor; its text may span several lines.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit teCessationMotive;
        private DevExpress.XtraEditors.MemoEdit teJustifyEvidence;
        private DevExpress.XtraLayout.LayoutControlItem lcJustifyEvidence;
        private DevExpress.XtraBars.BarButtonItem btnPrintPersonProductCessationAdmonishment;
        /// <summary>
        /// AttractionMarkControl from the Attraction library, placed by liMarkAttractionControl.
        /// </summary>
        private IS.DaldeNia.UI.Attraction.WinControls.AttractionMarkControl attractionMarkControl1;
        private DevExpress.XtraLayout.LayoutControlItem liMarkAttractionControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// LookUpEdit placed by liPunishmentWording, with punishmentWordingTypesBindingSource
        /// declared beside it; it stores the ValueMember of the chosen row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lePunishmentWording;
        private System.Windows.Forms.BindingSource punishmentWordingTypesBindingSource;
        /// <summary>
        /// Last print item; like the others it belongs to barManager1 and appears only where a menu
        /// or bar holds a link to it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPrintJurisdictionStatementAdmissibility;
    }
}
