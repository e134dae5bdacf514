using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinControls;
using IS.DaldeNia.UI.Equipment.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativePrescriptionEditWinForm : FakeAdministrativePrescriptionEditWinForm, IS.DaldeNia.UI.AdministrativeViolation.Views.IAdministrativePrescriptionEditView, IS.DaldeNia.UI.Common.ViewModels.IEditView, IS.DaldeNia.UI.Common.ViewModels.IView, IS.DaldeNia.UI.Common.Views.IEditOperationView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.violationTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleViolationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.punishmentAbolitionReasonbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.punishmentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.establishedTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleViolationsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new EditFormButtonsControl();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.btnFill = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barbtnItemPrintPrescription = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPrescriptionForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMoscow = new DevExpress.XtraBars.BarButtonItem();
            this.dataBarPrescription = new DataBarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dataTextEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teEmpoweredPersonPosition = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teRecipient = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dtCreationPlace = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.calcEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.dataTextEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.currentDateWithTimeEdit10 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.currentDateWithTimeEdit5 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.autoCompleteEdit5 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.currentDateWithTimeEdit4 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDeleteAdministrativeViolationOfficial = new DevExpress.XtraEditors.SimpleButton();
            this.btnOfficialAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.acPosition = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.bePlaceman = new DevExpress.XtraEditors.ButtonEdit();
            this.ceToOfficial = new DevExpress.XtraEditors.CheckEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit18 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.currentDateWithTimeEdit7 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.currentDateWithTimeEdit9 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.autoCompleteEdit4 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.currentDateWithTimeEdit2 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.teArticle = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.btnDeleteAdministrativeViolationJuridical = new DevExpress.XtraEditors.SimpleButton();
            this.btnJuridicalAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit2 = new DevExpress.XtraEditors.RadioGroup();
            this.ceToJuridicalPerson = new DevExpress.XtraEditors.CheckEdit();
            this.cbIsDone = new DevExpress.XtraEditors.LookUpEdit();
            this.listResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gcData = new DataGridControl();
            this.prescriptionObjectViolationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvDataCar = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colTypeMachinery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzCar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolationsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.deDoneDate = new CurrentDateEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.deDateReceipt = new CurrentDateEdit();
            this.currentDateWithTimeEdit3 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.deDueDate = new CurrentDateEdit();
            this.autoCompleteEdit1 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.btnFillViolation = new DevExpress.XtraEditors.SimpleButton();
            this.dataTextEdit2 = new DataTextEdit();
            this.autoCompleteEdit19 = new AutoCompleteEdit();
            this.dataLookUpEdit1 = new DataLookUpEdit();
            this.edClause = new DataLookUpEdit();
            this.currentDateWithTimeEdit1 = new CurrentDateWithTimeEdit();
            this.addressControl4 = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.textEdit16 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.carNumberEdit1 = new IS.DaldeNia.UI.Common.WinControls.CarNumberEdit();
            this.edMark = new MarkControl();
            this.edName = new DataTextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.edGrz = new GrzEdit();
            this.textEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.addressControl1 = new AddressControl();
            this.autoCompleteEdit3 = new AutoCompleteEdit();
            this.autoCompleteEdit2 = new AutoCompleteEdit();
            this.issuedSpecialDocumentPrescription = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.teWorkPlace = new DevExpress.XtraEditors.ButtonEdit();
            this.beOwnerCar = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lgWorkplace = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateDone = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPrescriptionIsDone = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcEmpoweredPersonPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgAdministrativeViolation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liProtocolToCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgOnProtocolToJuridical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liProtocol = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBtnCreateJuridicalAdmViol = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBtnDeleteAdmViolJuridical = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemJuridicalPerson = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgNoteJuridical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgOnProtocolOfficial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBtnCreateOfficialAdmViol = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBtnDelAdmViolOfficial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgNoteOfficial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgAdministrativeVioalationOfficial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgAdministrativeViolationJuridical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgObjectViolationData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPrescriptionCreationPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentAbolitionReasonbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.establishedTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarPrescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredPersonPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreationPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePlaceman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToOfficial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToJuridicalPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescriptionObjectViolationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDoneDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDoneDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateReceipt.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edClause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgWorkplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPrescriptionIsDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEmpoweredPersonPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liProtocolToCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolToJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateJuridicalAdmViol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDeleteAdmViolJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemJuridicalPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateOfficialAdmViol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDelAdmViolOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeVioalationOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolationJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgObjectViolationData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrescriptionCreationPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativePrescription);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdministrativePrescriptionEditViewModel);
            // 
            // violationTemplateBindingSource
            // 
            this.violationTemplateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationTemplate);
            // 
            // articleViolationsBindingSource
            // 
            this.articleViolationsBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // punishmentAbolitionReasonbindingSource
            // 
            this.punishmentAbolitionReasonbindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PunishmentAbolitionReason);
            // 
            // punishmentTypeBindingSource
            // 
            this.punishmentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PunishmentType);
            // 
            // establishedTemplateBindingSource
            // 
            this.establishedTemplateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EstablishedTemplate);
            // 
            // articleViolationsBindingSource1
            // 
            this.articleViolationsBindingSource1.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 739);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.CustomizationFormText = "Свидетели";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 151);
            this.simpleLabelItem2.Name = "simpleLabelItem1";
            this.simpleLabelItem2.Size = new System.Drawing.Size(758, 18);
            this.simpleLabelItem2.Text = "Свидетели";
            this.simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(50, 14);
            // 
            // btnFill
            // 
            this.btnFill.Location = new System.Drawing.Point(685, 85);
            this.btnFill.Name = "btnFill";
            this.btnFill.Size = new System.Drawing.Size(80, 22);
            this.btnFill.TabIndex = 11;
            this.btnFill.Text = "Заполнить";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 45);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(397, 22);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "Добавить постановление";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.DropDownControl = this.printPopupMenu;
            this.btnPrint.Location = new System.Drawing.Point(524, 746);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowArrowButton = false;
            this.btnPrint.Size = new System.Drawing.Size(90, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Печать";
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnItemPrintPrescription), new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPrescriptionForm), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMoscow)});
            this.printPopupMenu.Manager = this.dataBarPrescription;
            this.printPopupMenu.Name = "printPopupMenu";
            // 
            // barbtnItemPrintPrescription
            // 
            this.barbtnItemPrintPrescription.Caption = "Печать предписания";
            this.barbtnItemPrintPrescription.Id = 0;
            this.barbtnItemPrintPrescription.Name = "barbtnItemPrintPrescription";
            this.barbtnItemPrintPrescription.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintProtocol_ItemClick);
            // 
            // btnPrintPrescriptionForm
            // 
            this.btnPrintPrescriptionForm.Caption = "Печать формы предписания";
            this.btnPrintPrescriptionForm.Id = 1;
            this.btnPrintPrescriptionForm.Name = "btnPrintPrescriptionForm";
            this.btnPrintPrescriptionForm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintPrescriptionForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPersonPrescription);
            // 
            // barButtonItemMoscow
            // 
            this.barButtonItemMoscow.Caption = "Печать предписания (Москва)";
            this.barButtonItemMoscow.Id = 2;
            this.barButtonItemMoscow.Name = "barButtonItemMoscow";
            this.barButtonItemMoscow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMoscow_ItemClick);
            // 
            // dataBarPrescription
            // 
            this.dataBarPrescription.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.dataBarPrescription.BarsCollection = null;
            this.dataBarPrescription.DockControls.Add(this.barDockControlTop);
            this.dataBarPrescription.DockControls.Add(this.barDockControlBottom);
            this.dataBarPrescription.DockControls.Add(this.barDockControlLeft);
            this.dataBarPrescription.DockControls.Add(this.barDockControlRight);
            this.dataBarPrescription.DockControls.Add(this.standaloneBarDockControl1);
            this.dataBarPrescription.Form = this;
            this.dataBarPrescription.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnItemPrintPrescription,
            this.btnPrintPrescriptionForm,
            this.barButtonItemMoscow});
            this.dataBarPrescription.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(13, -447);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(60, 29);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 775);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 775);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 775);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dataTextEdit4);
            this.layoutControl1.Controls.Add(this.teEmpoweredPersonPosition);
            this.layoutControl1.Controls.Add(this.teRecipient);
            this.layoutControl1.Controls.Add(this.dtCreationPlace);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Controls.Add(this.calcEdit2);
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.dataTextEdit3);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit10);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit5);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl1.Controls.Add(this.checkEdit4);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit4);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.memoEdit4);
            this.layoutControl1.Controls.Add(this.btnDeleteAdministrativeViolationOfficial);
            this.layoutControl1.Controls.Add(this.btnOfficialAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.acPosition);
            this.layoutControl1.Controls.Add(this.bePlaceman);
            this.layoutControl1.Controls.Add(this.ceToOfficial);
            this.layoutControl1.Controls.Add(this.calcEdit1);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.textEdit18);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit7);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit9);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit2);
            this.layoutControl1.Controls.Add(this.teArticle);
            this.layoutControl1.Controls.Add(this.memoEdit3);
            this.layoutControl1.Controls.Add(this.btnDeleteAdministrativeViolationJuridical);
            this.layoutControl1.Controls.Add(this.btnJuridicalAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.ceToJuridicalPerson);
            this.layoutControl1.Controls.Add(this.cbIsDone);
            this.layoutControl1.Controls.Add(this.gcData);
            this.layoutControl1.Controls.Add(this.memoEdit2);
            this.layoutControl1.Controls.Add(this.deDoneDate);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.deDateReceipt);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit3);
            this.layoutControl1.Controls.Add(this.deDueDate);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.btnFillViolation);
            this.layoutControl1.Controls.Add(this.dataTextEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit19);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl1.Controls.Add(this.edClause);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl1.Controls.Add(this.addressControl4);
            this.layoutControl1.Controls.Add(this.textEdit16);
            this.layoutControl1.Controls.Add(this.carNumberEdit1);
            this.layoutControl1.Controls.Add(this.edMark);
            this.layoutControl1.Controls.Add(this.edName);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.edGrz);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.addressControl1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.issuedSpecialDocumentPrescription);
            this.layoutControl1.Controls.Add(this.teWorkPlace);
            this.layoutControl1.Controls.Add(this.beOwnerCar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(854, 0, 1026, 1048);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 739);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ActivityType", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(152, -515);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(603, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 47;
            // 
            // teEmpoweredPersonPosition
            // 
            this.teEmpoweredPersonPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredPersonPosition", true));
            this.teEmpoweredPersonPosition.Location = new System.Drawing.Point(541, 246);
            this.teEmpoweredPersonPosition.Name = "teEmpoweredPersonPosition";
            this.teEmpoweredPersonPosition.Size = new System.Drawing.Size(209, 20);
            this.teEmpoweredPersonPosition.StyleController = this.layoutControl1;
            this.teEmpoweredPersonPosition.TabIndex = 48;
            // 
            // teRecipient
            // 
            this.teRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Recipient", true));
            this.teRecipient.Location = new System.Drawing.Point(105, 246);
            this.teRecipient.Name = "teRecipient";
            this.teRecipient.Size = new System.Drawing.Size(276, 20);
            this.teRecipient.StyleController = this.layoutControl1;
            this.teRecipient.TabIndex = 47;
            // 
            // dtCreationPlace
            // 
            this.dtCreationPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PrescriptionCreatingPlace", true));
            this.dtCreationPlace.Location = new System.Drawing.Point(152, -539);
            this.dtCreationPlace.Name = "dtCreationPlace";
            this.dtCreationPlace.Size = new System.Drawing.Size(603, 20);
            this.dtCreationPlace.StyleController = this.layoutControl1;
            this.dtCreationPlace.TabIndex = 46;
            // 
            // calcEdit2
            // 
            this.calcEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "FineSumOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit2.Location = new System.Drawing.Point(642, 831);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.calcEdit2.Size = new System.Drawing.Size(110, 20);
            this.calcEdit2.StyleController = this.layoutControl1;
            this.calcEdit2.TabIndex = 24;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PunishmentTypeOff", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(439, 831);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Size = new System.Drawing.Size(158, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 34;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ResolutionNumberOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataTextEdit3.Location = new System.Drawing.Point(131, 831);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(193, 20);
            this.dataTextEdit3.StyleController = this.layoutControl1;
            this.dataTextEdit3.TabIndex = 24;
            // 
            // currentDateWithTimeEdit10
            // 
            this.currentDateWithTimeEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ResolutionCreatingDatetimeOff", true));
            this.currentDateWithTimeEdit10.EditValueWithTime = null;
            this.currentDateWithTimeEdit10.Location = new System.Drawing.Point(439, 807);
            this.currentDateWithTimeEdit10.Name = "currentDateWithTimeEdit10";
            this.currentDateWithTimeEdit10.Size = new System.Drawing.Size(313, 20);
            this.currentDateWithTimeEdit10.TabIndex = 54;
            // 
            // currentDateWithTimeEdit5
            // 
            this.currentDateWithTimeEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "DateSendToCourtOff", true));
            this.currentDateWithTimeEdit5.EditValueWithTime = null;
            this.currentDateWithTimeEdit5.Location = new System.Drawing.Point(131, 807);
            this.currentDateWithTimeEdit5.Name = "currentDateWithTimeEdit5";
            this.currentDateWithTimeEdit5.Size = new System.Drawing.Size(193, 20);
            this.currentDateWithTimeEdit5.TabIndex = 54;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CourtNameOfficialProtocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(163, 783);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(589, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 24;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAttendOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit4.Location = new System.Drawing.Point(610, 759);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = " ";
            this.checkEdit4.Size = new System.Drawing.Size(142, 19);
            this.checkEdit4.StyleController = this.layoutControl1;
            this.checkEdit4.TabIndex = 45;
            // 
            // currentDateWithTimeEdit4
            // 
            this.currentDateWithTimeEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ProtocolCreateingDateOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit4.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 27, 0, 0);
            this.currentDateWithTimeEdit4.Location = new System.Drawing.Point(310, 759);
            this.currentDateWithTimeEdit4.Name = "currentDateWithTimeEdit4";
            this.currentDateWithTimeEdit4.Size = new System.Drawing.Size(161, 20);
            this.currentDateWithTimeEdit4.TabIndex = 53;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ArticleOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(57, 759);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEdit1.Properties.NullText = "[EditValue is null]";
            this.textEdit1.Size = new System.Drawing.Size(151, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 54;
            // 
            // memoEdit4
            // 
            this.memoEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NoteOfficialProtocol", true));
            this.memoEdit4.Location = new System.Drawing.Point(15, 668);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoEdit4.Size = new System.Drawing.Size(737, 66);
            this.memoEdit4.StyleController = this.layoutControl1;
            this.memoEdit4.TabIndex = 24;
            // 
            // btnDeleteAdministrativeViolationOfficial
            // 
            this.btnDeleteAdministrativeViolationOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "BtnDeleteAdmViolationForOfficialEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
