/*
 * Builds the form's editors, which bind to Presentment fields or PresentmentEditViewModel
 * properties. Layout groups show or hide according to view-model flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Media;
using DevExpress.XtraReports.UI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using DataGridView = IS.DaldeNia.UI.Common.WinControls.DataGridView;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class PresentmentEditWinForm : FakePresentmentEditWinForm, Views.IPresentmentEditView
    {


        /// <summary>
        /// The BeginInit/SuspendLayout and EndInit/ResumeLayout calls around the setup apply all
        /// the properties as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.violationTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleViolationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.punishmentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.establishedTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleViolationsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.btnFill = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.presentmentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.punishmentAbolitionReasonbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeleteAdministrativeViolationOfficial = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteAdministrativeViolationJuridical = new DevExpress.XtraEditors.SimpleButton();
            this.currentDateWithTimeEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.acPosition = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.bePlaceman = new DevExpress.XtraEditors.ButtonEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnOfficialAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.editNoteToJuridalProtocol = new DevExpress.XtraEditors.MemoEdit();
            this.btnJuridicalAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.currentDateEdit2 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dtDueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dtOperationDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.currentDateWithTimeEdit10 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.currentDateWithTimeEdit9 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.autoCompleteEdit1 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.currentDateWithTimeEdit3 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.textEdit18 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.ceToOfficial = new DevExpress.XtraEditors.CheckEdit();
            this.currentDateWithTimeEdit7 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.currentDateWithTimeEdit6 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.autoCompleteEdit4 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.ceToJuridicalPerson = new DevExpress.XtraEditors.CheckEdit();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.presentmentCarViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvDataCar = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colTypeMachinery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzCar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolationsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtFormation = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.cbPresentmentType = new DevExpress.XtraEditors.LookUpEdit();
            this.dtViolation = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.autoCompleteEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit2 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.issuedSpecialDocumentPresentment = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.cbIsDone = new DevExpress.XtraEditors.LookUpEdit();
            this.listResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEdit2 = new DevExpress.XtraEditors.RadioGroup();
            this.calcEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dataLookUpEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.dataLookUpEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lgExecutionMark = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateReceiving = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateDue = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateDone = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgAdministrativeViolation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgAdministrativeViolationJuridical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateFormationProtocolJuridical = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgOnProtocolOfficial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liBtnCreateOfficialAdmViol = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIsCreatedProtocolToOfficial = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBtnDelAdmViolOfficial = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgNoteOfficial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liNoteOfficial = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOfficialPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOfficialPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgAdministrativeVioalationOfficial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgOnProtocolToJuridical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liIsCreatedProtocol = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBtnCreateJuridicalAdmViol = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liBtnDeleteAdmViolJuridical = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgNoteJuridical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liNoteJuridical = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPresentmentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateViolation = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateFormation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgListCars = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liTableCar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.presentmentEquipmentViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.decisionJuridicalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.protoclForJuridicalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataBarCars = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.establishedTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentmentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentAbolitionReasonbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePlaceman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNoteToJuridalProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToOfficial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToJuridicalPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentmentCarViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPresentmentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgExecutionMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolationJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateFormationProtocolJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateOfficialAdmViol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsCreatedProtocolToOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDelAdmViolOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liNoteOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOfficialPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOfficialPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeVioalationOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolToJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsCreatedProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateJuridicalAdmViol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDeleteAdmViolJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liNoteJuridical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPresentmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateFormation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgListCars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTableCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentmentEquipmentViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decisionJuridicalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protoclForJuridicalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarCars)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Presentment);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.PresentmentEditViewModel);
            // 
            // violationTemplateBindingSource
            // 
            this.violationTemplateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationTemplate);
            // 
            // articleViolationsBindingSource
            // 
            this.articleViolationsBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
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
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 768);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(2, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(856, 36);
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
            this.simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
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
            this.btnPrint.Location = new System.Drawing.Point(591, 1447);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowArrowButton = false;
            this.btnPrint.Size = new System.Drawing.Size(90, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Печать";
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.Name = "printPopupMenu";
            // 
            // presentmentTypeBindingSource
            // 
            this.presentmentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PresentmentType);
            // 
            // punishmentAbolitionReasonbindingSource
            // 
            this.punishmentAbolitionReasonbindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PunishmentAbolitionReason);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnDeleteAdministrativeViolationOfficial);
            this.layoutControl1.Controls.Add(this.btnDeleteAdministrativeViolationJuridical);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl1.Controls.Add(this.acPosition);
            this.layoutControl1.Controls.Add(this.bePlaceman);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.btnOfficialAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.editNoteToJuridalProtocol);
            this.layoutControl1.Controls.Add(this.btnJuridicalAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.currentDateEdit2);
            this.layoutControl1.Controls.Add(this.dtDueDate);
            this.layoutControl1.Controls.Add(this.dtOperationDate);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit10);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit9);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit3);
            this.layoutControl1.Controls.Add(this.textEdit18);
            this.layoutControl1.Controls.Add(this.ceToOfficial);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit7);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit6);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.ceToJuridicalPerson);
            this.layoutControl1.Controls.Add(this.gcData);
            this.layoutControl1.Controls.Add(this.dtFormation);
            this.layoutControl1.Controls.Add(this.cbPresentmentType);
            this.layoutControl1.Controls.Add(this.dtViolation);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.issuedSpecialDocumentPresentment);
            this.layoutControl1.Controls.Add(this.cbIsDone);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.calcEdit2);
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.calcEdit1);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-724, 222, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(856, 768);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnDeleteAdministrativeViolationOfficial
            // 
            this.btnDeleteAdministrativeViolationOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "EnableCreateProtocolToOfficial", true));
            this.btnDeleteAdministrativeViolationOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "BtnDeleteAdmViolationForOfficialEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnDeleteAdministrativeViolationOfficial.Location = new System.Drawing.Point(590, 738);
            this.btnDeleteAdministrativeViolationOfficial.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnDeleteAdministrativeViolationOfficial.Name = "btnDeleteAdministrativeViolationOfficial";
            this.btnDeleteAdministrativeViolationOfficial.Size = new System.Drawing.Size(190, 22);
            this.btnDeleteAdministrativeViolationOfficial.StyleController = this.layoutControl1;
            this.btnDeleteAdministrativeViolationOfficial.TabIndex = 53;
            this.btnDeleteAdministrativeViolationOfficial.Text = "Удалить адм. правонарушение";
            this.btnDeleteAdministrativeViolationOfficial.Click += new System.EventHandler(this.btnDeleteAdministrativeViolationOfficial_Click);
            // 
            // btnDeleteAdministrativeViolationJuridical
            // 
            this.btnDeleteAdministrativeViolationJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "EnableCreateProtocolToJuridical", true));
            this.btnDeleteAdministrativeViolationJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "BtnDeleteAdmViolationForJuridicalEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnDeleteAdministrativeViolationJuridical.Location = new System.Drawing.Point(587, 454);
            this.btnDeleteAdministrativeViolationJuridical.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnDeleteAdministrativeViolationJuridical.Name = "btnDeleteAdministrativeViolationJuridical";
            this.btnDeleteAdministrativeViolationJuridical.Size = new System.Drawing.Size(190, 22);
            this.btnDeleteAdministrativeViolationJuridical.StyleController = this.layoutControl1;
            this.btnDeleteAdministrativeViolationJuridical.TabIndex = 52;
            this.btnDeleteAdministrativeViolationJuridical.Text = "Удалить адм. правонарушение";
            this.btnDeleteAdministrativeViolationJuridical.Click += new System.EventHandler(this.btnDeleteAdministrativeViolationJuridical_Click);
            // 
            // currentDateWithTimeEdit1
            // 
            this.currentDateWithTimeEdit1.CausesValidation = false;
            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ProtocolCreateingDateJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime?();
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(364, 593);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(204, 20);
            this.currentDateWithTimeEdit1.TabIndex = 53;
            // 
            // acPosition
            // 
            this.acPosition.AutoCompleteTypeCode = "WorkplacePosition";
            this.acPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OfficialPersonPosition", true));
            this.acPosition.Location = new System.Drawing.Point(483, 714);
            this.acPosition.Name = "acPosition";
            this.acPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acPosition.Properties.ImmediatePopup = true;
            this.acPosition.Properties.Sorted = true;
            this.acPosition.Size = new System.Drawing.Size(352, 20);
            this.acPosition.StyleController = this.layoutControl1;
            this.acPosition.TabIndex = 68;
            // 
            // bePlaceman
            // 
            this.bePlaceman.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "OfficialPersonName", true));
            this.bePlaceman.Location = new System.Drawing.Point(150, 714);
            this.bePlaceman.Name = "bePlaceman";
            this.bePlaceman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePlaceman.Properties.ReadOnly = true;
            this.bePlaceman.Size = new System.Drawing.Size(267, 20);
            this.bePlaceman.StyleController = this.layoutControl1;
            this.bePlaceman.TabIndex = 66;
            this.bePlaceman.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePlaceman_ButtonClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NoteOfficialProtocol", true));
            this.memoEdit1.Location = new System.Drawing.Point(5, 785);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoEdit1.Size = new System.Drawing.Size(829, 66);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 21;
            // 
            // btnOfficialAdministrativeViolation
            // 
            this.btnOfficialAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "BtnCreateAdmViolationForOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnOfficialAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "EnableCreateProtocolToOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnOfficialAdministrativeViolation.Location = new System.Drawing.Point(396, 738);
            this.btnOfficialAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnOfficialAdministrativeViolation.Name = "btnOfficialAdministrativeViolation";
            this.btnOfficialAdministrativeViolation.Size = new System.Drawing.Size(190, 22);
            this.btnOfficialAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnOfficialAdministrativeViolation.TabIndex = 52;
            this.btnOfficialAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnOfficialAdministrativeViolation.Click += new System.EventHandler(this.btnOfficialAdministrativeViolation_Click);
            // 
            // editNoteToJuridalProtocol
            // 
            this.editNoteToJuridalProtocol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NoteJuridicalProtocol", true));
            this.editNoteToJuridalProtocol.Location = new System.Drawing.Point(5, 501);
            this.editNoteToJuridalProtocol.Name = "editNoteToJuridalProtocol";
            this.editNoteToJuridalProtocol.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.editNoteToJuridalProtocol.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editNoteToJuridalProtocol.Size = new System.Drawing.Size(829, 66);
            this.editNoteToJuridalProtocol.StyleController = this.layoutControl1;
            this.editNoteToJuridalProtocol.TabIndex = 20;
            // 
            // btnJuridicalAdministrativeViolation
            // 
            this.btnJuridicalAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "BtnCreateAdmViolationForJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnJuridicalAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "EnableCreateProtocolToJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnJuridicalAdministrativeViolation.Location = new System.Drawing.Point(393, 454);
            this.btnJuridicalAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnJuridicalAdministrativeViolation.Name = "btnJuridicalAdministrativeViolation";
            this.btnJuridicalAdministrativeViolation.Size = new System.Drawing.Size(190, 22);
            this.btnJuridicalAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnJuridicalAdministrativeViolation.TabIndex = 51;
            this.btnJuridicalAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnJuridicalAdministrativeViolation.Click += new System.EventHandler(this.btnOwnerAdministrativeViolation_Click);
            // 
            // radioGroup1
            // 
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsProtocolToOfficialCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.viewModelBindingSource, "IsProtocolToOfficialCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.EditValue = false;
            this.radioGroup1.Location = new System.Drawing.Point(150, 738);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AllowMouseWheel = false;
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Не составлен"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Составлен")});
            this.radioGroup1.Size = new System.Drawing.Size(242, 23);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 44;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DoneDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(555, 385);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(281, 20);
            this.currentDateEdit2.StyleController = this.layoutControl1;
            this.currentDateEdit2.TabIndex = 22;
            // 
            // dtDueDate
            // 
            this.dtDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DueDate", true));
            this.dtDueDate.EditValue = null;
            this.dtDueDate.Location = new System.Drawing.Point(554, 361);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtDueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDueDate.Size = new System.Drawing.Size(282, 20);
            this.dtDueDate.StyleController = this.layoutControl1;
            this.dtDueDate.TabIndex = 21;
            // 
            // dtOperationDate
            // 
            this.dtOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReceivingDate", true));
            this.dtOperationDate.EditValue = null;
            this.dtOperationDate.Location = new System.Drawing.Point(91, 361);
            this.dtOperationDate.Name = "dtOperationDate";
            this.dtOperationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtOperationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOperationDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtOperationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtOperationDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtOperationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtOperationDate.Size = new System.Drawing.Size(364, 20);
            this.dtOperationDate.StyleController = this.layoutControl1;
            this.dtOperationDate.TabIndex = 20;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(3, 127);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(833, 29);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ResolutionNumberOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataTextEdit1.Location = new System.Drawing.Point(121, 948);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(233, 20);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 17;
            // 
            // currentDateWithTimeEdit10
            // 
            this.currentDateWithTimeEdit10.CausesValidation = false;
            this.currentDateWithTimeEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ResolutionCreatingDatetimeOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit10.EditValueWithTime = new System.DateTime?();
            this.currentDateWithTimeEdit10.Location = new System.Drawing.Point(504, 924);
            this.currentDateWithTimeEdit10.Name = "currentDateWithTimeEdit10";
            this.currentDateWithTimeEdit10.Size = new System.Drawing.Size(330, 20);
            this.currentDateWithTimeEdit10.TabIndex = 53;
            // 
            // currentDateWithTimeEdit9
            // 
            this.currentDateWithTimeEdit9.CausesValidation = false;
            this.currentDateWithTimeEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "DateSendToCourtOff", true));
            this.currentDateWithTimeEdit9.EditValueWithTime = new System.DateTime?();
            this.currentDateWithTimeEdit9.Location = new System.Drawing.Point(151, 924);
            this.currentDateWithTimeEdit9.Name = "currentDateWithTimeEdit9";
            this.currentDateWithTimeEdit9.Size = new System.Drawing.Size(203, 20);
            this.currentDateWithTimeEdit9.TabIndex = 53;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CourtNameOfficialProtocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(151, 900);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(683, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 17;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAttendOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new System.Drawing.Point(737, 876);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = " ";
            this.checkEdit1.Size = new System.Drawing.Size(97, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 44;
            // 
            // currentDateWithTimeEdit3
            // 
            this.currentDateWithTimeEdit3.CausesValidation = false;
            this.currentDateWithTimeEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ProtocolCreateingDateOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit3.EditValueWithTime = new System.DateTime?();
            this.currentDateWithTimeEdit3.Location = new System.Drawing.Point(393, 876);
            this.currentDateWithTimeEdit3.Name = "currentDateWithTimeEdit3";
            this.currentDateWithTimeEdit3.Size = new System.Drawing.Size(205, 20);
            this.currentDateWithTimeEdit3.TabIndex = 52;
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ResolutionNumberJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit18.Location = new System.Drawing.Point(120, 665);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(236, 20);
            this.textEdit18.StyleController = this.layoutControl1;
            this.textEdit18.TabIndex = 16;
            // 
            // ceToOfficial
            // 
            this.ceToOfficial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsMeasuresToOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceToOfficial.Location = new System.Drawing.Point(149, 690);
            this.ceToOfficial.Name = "ceToOfficial";
            this.ceToOfficial.Properties.Caption = " ";
            this.ceToOfficial.Size = new System.Drawing.Size(687, 19);
            this.ceToOfficial.StyleController = this.layoutControl1;
            this.ceToOfficial.TabIndex = 43;
            // 
            // currentDateWithTimeEdit7
            // 
            this.currentDateWithTimeEdit7.CausesValidation = false;
            this.currentDateWithTimeEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ResolutionCreatingDatetimeJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit7.EditValueWithTime = new System.DateTime?();
            this.currentDateWithTimeEdit7.Location = new System.Drawing.Point(506, 641);
            this.currentDateWithTimeEdit7.Name = "currentDateWithTimeEdit7";
            this.currentDateWithTimeEdit7.Size = new System.Drawing.Size(329, 20);
            this.currentDateWithTimeEdit7.TabIndex = 52;
            // 
            // currentDateWithTimeEdit6
            // 
            this.currentDateWithTimeEdit6.CausesValidation = false;
            this.currentDateWithTimeEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "DateSendToCourtJur", true));
            this.currentDateWithTimeEdit6.EditValueWithTime = new System.DateTime?();
            this.currentDateWithTimeEdit6.Location = new System.Drawing.Point(150, 641);
            this.currentDateWithTimeEdit6.Name = "currentDateWithTimeEdit6";
            this.currentDateWithTimeEdit6.Size = new System.Drawing.Size(206, 20);
            this.currentDateWithTimeEdit6.TabIndex = 52;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CourtNameJuridicalProtocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(150, 617);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(685, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 16;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAttendJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit3.Location = new System.Drawing.Point(707, 593);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = " ";
            this.checkEdit3.Size = new System.Drawing.Size(128, 19);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 43;
            // 
            // ceToJuridicalPerson
            // 
            this.ceToJuridicalPerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsMeasuresToJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceToJuridicalPerson.Location = new System.Drawing.Point(149, 430);
            this.ceToJuridicalPerson.Name = "ceToJuridicalPerson";
            this.ceToJuridicalPerson.Properties.Caption = " ";
            this.ceToJuridicalPerson.Size = new System.Drawing.Size(687, 19);
            this.ceToJuridicalPerson.StyleController = this.layoutControl1;
            this.ceToJuridicalPerson.TabIndex = 42;
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.presentmentCarViewBindingSource;
            this.gcData.Location = new System.Drawing.Point(3, 160);
            this.gcData.MainView = this.gvDataCar;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(833, 176);
            this.gcData.TabIndex = 18;
            this.gcData.TabStop = false;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDataCar});
            // 
            // presentmentCarViewBindingSource
            // 
            this.presentmentCarViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PresentmentObjectViolation);
            // 
            // gvDataCar
            // 
            this.gvDataCar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeMachinery,
            this.colGrzCar,
            this.colMarkName,
            this.colCarName,
            this.colViolationsName});
            this.gvDataCar.GridControl = this.gcData;
            this.gvDataCar.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvDataCar.Name = "gvDataCar";
            this.gvDataCar.OptionsView.ColumnAutoWidth = true;
            this.gvDataCar.OptionsView.ShowDetailButtons = false;
            // 
            // colTypeMachinery
            // 
            this.colTypeMachinery.Caption = "Тип объекта";
            this.colTypeMachinery.FieldName = "TypeMachinery.Name";
            this.colTypeMachinery.Name = "colTypeMachinery";
            this.colTypeMachinery.Visible = true;
            this.colTypeMachinery.VisibleIndex = 0;
            // 
            // colGrzCar
            // 
            this.colGrzCar.Caption = "ГРЗ";
            this.colGrzCar.FieldName = "Grz";
            this.colGrzCar.Name = "colGrzCar";
            this.colGrzCar.Visible = true;
            this.colGrzCar.VisibleIndex = 1;
            // 
            // colMarkName
            // 
            this.colMarkName.Caption = "Марка";
            this.colMarkName.FieldName = "Mark";
            this.colMarkName.Name = "colMarkName";
            this.colMarkName.Visible = true;
            this.colMarkName.VisibleIndex = 2;
            this.colMarkName.Width = 120;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование ТС";
            this.colCarName.FieldName = "Name";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 3;
            this.colCarName.Width = 120;
            // 
            // colViolationsName
            // 
            this.colViolationsName.Caption = "Нарушения";
            this.colViolationsName.FieldName = "Violations";
            this.colViolationsName.Name = "colViolationsName";
            this.colViolationsName.Visible = true;
            this.colViolationsName.VisibleIndex = 4;
            this.colViolationsName.Width = 200;
            // 
            // dtFormation
            // 
            this.dtFormation.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "FormationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtFormation.EditValueWithTime = new System.DateTime?();
            this.dtFormation.Location = new System.Drawing.Point(567, 59);
            this.dtFormation.Name = "dtFormation";
            this.dtFormation.Size = new System.Drawing.Size(270, 20);
            this.dtFormation.TabIndex = 50;
            // 
            // cbPresentmentType
            // 
            this.cbPresentmentType.CausesValidation = false;
            this.cbPresentmentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PresentmentType_Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPresentmentType.Location = new System.Drawing.Point(148, 2);
            this.cbPresentmentType.Name = "cbPresentmentType";
            this.cbPresentmentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPresentmentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbPresentmentType.Properties.DataSource = this.presentmentTypeBindingSource;
            this.cbPresentmentType.Properties.DisplayMember = "Name";
            this.cbPresentmentType.Properties.NullText = "";
            this.cbPresentmentType.Properties.PopupSizeable = false;
            this.cbPresentmentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbPresentmentType.Properties.ValueMember = "Id";
            this.cbPresentmentType.Size = new System.Drawing.Size(689, 20);
            this.cbPresentmentType.StyleController = this.layoutControl1;
            this.cbPresentmentType.TabIndex = 35;
            // 
            // dtViolation
            // 
            this.dtViolation.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "ViolationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtViolation.EditValueWithTime = new System.DateTime?();
            this.dtViolation.Location = new System.Drawing.Point(148, 59);
            this.dtViolation.Name = "dtViolation";
            this.dtViolation.Size = new System.Drawing.Size(269, 20);
            this.dtViolation.TabIndex = 49;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "ProtocolCreatingName";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PresentmentCreatingName", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(573, 83);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(264, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 8;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PresentmentCreatingPost", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(64, 83);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(353, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 7;
            // 
            // issuedSpecialDocumentPresentment
            // 
            this.issuedSpecialDocumentPresentment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.issuedSpecialDocumentPresentment.HideDeleteButton = false;
            this.issuedSpecialDocumentPresentment.HidePrintButton = true;
            this.issuedSpecialDocumentPresentment.HideRefreshButton = true;
            this.issuedSpecialDocumentPresentment.HideSerieAndNumberSpecialDocument = false;
            this.issuedSpecialDocumentPresentment.HideSubtype = false;
            this.issuedSpecialDocumentPresentment.Label = null;
            this.issuedSpecialDocumentPresentment.LabelWidth = 0;
            this.issuedSpecialDocumentPresentment.Location = new System.Drawing.Point(2, 26);
            this.issuedSpecialDocumentPresentment.MinimumSize = new System.Drawing.Size(0, 29);
            this.issuedSpecialDocumentPresentment.Name = "issuedSpecialDocumentPresentment";
            this.issuedSpecialDocumentPresentment.ShowSmallDeleteButton = true;
            this.issuedSpecialDocumentPresentment.ShowSmallPrintButton = true;
            this.issuedSpecialDocumentPresentment.Size = new System.Drawing.Size(835, 29);
            this.issuedSpecialDocumentPresentment.TabIndex = 4;
            this.issuedSpecialDocumentPresentment.ViewModel = null;
            // 
            // cbIsDone
            // 
            this.cbIsDone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbIsDone.Location = new System.Drawing.Point(87, 385);
            this.cbIsDone.Name = "cbIsDone";
            this.cbIsDone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.cbIsDone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbIsDone.Properties.DataSource = this.listResultBindingSource;
            this.cbIsDone.Properties.DisplayMember = "Value";
            this.cbIsDone.Properties.NullText = "";
            this.cbIsDone.Properties.PopupSizeable = false;
            this.cbIsDone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbIsDone.Properties.ValueMember = "IsDone";
            this.cbIsDone.Size = new System.Drawing.Size(368, 20);
            this.cbIsDone.StyleController = this.layoutControl1;
            this.cbIsDone.TabIndex = 36;
            // 
            // listResultBindingSource
            // 
            this.listResultBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.PresentmentResult);
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.viewModelBindingSource, "IsProtocolToJuridicalCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsProtocolToJuridicalCreated", true));
            this.checkEdit2.EditValue = false;
            this.checkEdit2.Location = new System.Drawing.Point(150, 454);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.AllowMouseWheel = false;
            this.checkEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkEdit2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Не составлен"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Составлен")});
            this.checkEdit2.Size = new System.Drawing.Size(239, 23);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 43;
            // 
            // calcEdit2
            // 
            this.calcEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "FineSumOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.calcEdit2.Location = new System.Drawing.Point(728, 948);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.calcEdit2.Size = new System.Drawing.Size(106, 20);
            this.calcEdit2.StyleController = this.layoutControl1;
            this.calcEdit2.TabIndex = 22;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PunishmentTypeOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit2.Location = new System.Drawing.Point(504, 948);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Size = new System.Drawing.Size(179, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 33;
            // 
            // calcEdit1
            // 
            this.calcEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "FineSumJur", true));
            this.calcEdit1.Location = new System.Drawing.Point(730, 665);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.calcEdit1.Size = new System.Drawing.Size(105, 20);
            this.calcEdit1.StyleController = this.layoutControl1;
            this.calcEdit1.TabIndex = 21;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PunishmentTypeJur", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(506, 665);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Size = new System.Drawing.Size(179, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 32;
            // 
            // dataLookUpEdit2
            // 
            this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ArticleJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit2.Location = new System.Drawing.Point(46, 593);
            this.dataLookUpEdit2.Name = "dataLookUpEdit2";
            this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit2.Size = new System.Drawing.Size(168, 20);
            this.dataLookUpEdit2.StyleController = this.layoutControl1;
            this.dataLookUpEdit2.TabIndex = 52;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ArticleOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit1.EditValue = "";
            this.dataLookUpEdit1.Location = new System.Drawing.Point(47, 876);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.NullText = "[EditValue is null]";
            this.dataLookUpEdit1.Size = new System.Drawing.Size(196, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl1;
            this.dataLookUpEdit1.TabIndex = 53;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lgExecutionMark,
            this.lgAdministrativeViolation,
            this.layoutControlGroup2,
            this.lgListCars});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(839, 973);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lgExecutionMark
            // 
            this.lgExecutionMark.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lgExecutionMark.AppearanceGroup.Options.UseFont = true;
            this.lgExecutionMark.CustomizationFormText = "Отметка о выполнении";
            this.lgExecutionMark.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.liDateReceiving,
            this.liDateDue,
            this.liDateDone});
            this.lgExecutionMark.Location = new System.Drawing.Point(0, 339);
            this.lgExecutionMark.Name = "lgExecutionMark";
            this.lgExecutionMark.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgExecutionMark.Size = new System.Drawing.Size(839, 69);
            this.lgExecutionMark.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgExecutionMark.Text = "Отметка о выполнении";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cbIsDone;
            this.layoutControlItem16.CustomizationFormText = "Представление";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(456, 24);
            this.layoutControlItem16.Text = "Представление";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(79, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // liDateReceiving
            // 
            this.liDateReceiving.Control = this.dtOperationDate;
            this.liDateReceiving.CustomizationFormText = "Дата получения";
            this.liDateReceiving.Location = new System.Drawing.Point(0, 0);
            this.liDateReceiving.Name = "liDateReceiving";
            this.liDateReceiving.Size = new System.Drawing.Size(456, 24);
            this.liDateReceiving.Text = "Дата получения";
            this.liDateReceiving.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDateReceiving.TextSize = new System.Drawing.Size(83, 13);
            this.liDateReceiving.TextToControlDistance = 5;
            // 
            // liDateDue
            // 
            this.liDateDue.Control = this.dtDueDate;
            this.liDateDue.CustomizationFormText = "Срок выполнения";
            this.liDateDue.Location = new System.Drawing.Point(456, 0);
            this.liDateDue.Name = "liDateDue";
            this.liDateDue.Size = new System.Drawing.Size(381, 24);
            this.liDateDue.Text = "Срок выполнения";
            this.liDateDue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDateDue.TextSize = new System.Drawing.Size(90, 13);
            this.liDateDue.TextToControlDistance = 5;
            // 
            // liDateDone
            // 
            this.liDateDone.Control = this.currentDateEdit2;
            this.liDateDone.CustomizationFormText = "Дата выполнения";
            this.liDateDone.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.modelBindingSource, "IsDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liDateDone.Location = new System.Drawing.Point(456, 24);
            this.liDateDone.Name = "liDateDone";
            this.liDateDone.Size = new System.Drawing.Size(381, 24);
            this.liDateDone.Text = "Дата выполнения";
            this.liDateDone.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDateDone.TextSize = new System.Drawing.Size(91, 13);
            this.liDateDone.TextToControlDistance = 5;
            // 
            // lgAdministrativeViolation
            // 
            this.lgAdministrativeViolation.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lgAdministrativeViolation.AppearanceGroup.Options.UseFont = true;
            this.lgAdministrativeViolation.CustomizationFormText = "Принятые меры административного воздействия";
            this.lgAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.modelBindingSource, "IsDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgAdministrativeViolation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.lgAdministrativeViolationJuridical,
            this.layoutControlItem46,
            this.lgOnProtocolOfficial,
            this.lgOnProtocolToJuridical});
            this.lgAdministrativeViolation.Location = new System.Drawing.Point(0, 408);
            this.lgAdministrativeViolation.Name = "lgAdministrativeViolation";
            this.lgAdministrativeViolation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolation.Size = new System.Drawing.Size(839, 565);
            this.lgAdministrativeViolation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolation.Text = "Принятые меры административного воздействия";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ceToJuridicalPerson;
            this.layoutControlItem17.CustomizationFormText = "К юридическому лицу";
            this.layoutControlItem17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FirstProtocolForTypePersonText", true));
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(837, 23);
            this.layoutControlItem17.Text = "К юридическому лицу";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(143, 13);
            // 
            // lgAdministrativeViolationJuridical
            // 
            this.lgAdministrativeViolationJuridical.CustomizationFormText = "Протокол об административном правонарушении";
            this.lgAdministrativeViolationJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForJuridicalEnabled", true));
            this.lgAdministrativeViolationJuridical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem2,
            this.liDateFormationProtocolJuridical});
            this.lgAdministrativeViolationJuridical.Location = new System.Drawing.Point(0, 143);
            this.lgAdministrativeViolationJuridical.Name = "lgAdministrativeViolationJuridical";
            this.lgAdministrativeViolationJuridical.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolationJuridical.Size = new System.Drawing.Size(837, 117);
            this.lgAdministrativeViolationJuridical.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolationJuridical.Text = "Протокол об административном правонарушении";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dataLookUpEdit2;
            this.layoutControlItem18.CustomizationFormText = "Статья";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem18.Text = "Статья";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.checkEdit3;
            this.layoutControlItem20.CustomizationFormText = "Присутствие нарушителя";
            this.layoutControlItem20.Location = new System.Drawing.Point(568, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem20.Text = "Присутствие нарушителя";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.autoCompleteEdit4;
            this.layoutControlItem22.CustomizationFormText = "Направлен на рассмотрение";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(835, 24);
            this.layoutControlItem22.Text = "Направлен на рассмотрение";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.currentDateWithTimeEdit6;
            this.layoutControlItem41.CustomizationFormText = "Дата напрвления";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Дата направления";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.currentDateWithTimeEdit7;
            this.layoutControlItem42.CustomizationFormText = "Дата постановления";
            this.layoutControlItem42.Location = new System.Drawing.Point(356, 48);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(479, 24);
            this.layoutControlItem42.Text = "Дата постановления";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.comboBoxEdit1;
            this.layoutControlItem44.CustomizationFormText = "Принятое решение";
            this.layoutControlItem44.Location = new System.Drawing.Point(356, 72);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "Принятое решение";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.calcEdit1;
            this.layoutControlItem45.CustomizationFormText = "Штраф";
            this.layoutControlItem45.Location = new System.Drawing.Point(685, 72);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem45.Text = "Штраф";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit18;
            this.layoutControlItem2.CustomizationFormText = "Номер постановления";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(170, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Номер постановления";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // liDateFormationProtocolJuridical
            // 
            this.liDateFormationProtocolJuridical.Control = this.currentDateWithTimeEdit1;
            this.liDateFormationProtocolJuridical.CustomizationFormText = "Дата составления";
            this.liDateFormationProtocolJuridical.Location = new System.Drawing.Point(214, 0);
            this.liDateFormationProtocolJuridical.Name = "liDateFormationProtocolJuridical";
            this.liDateFormationProtocolJuridical.Size = new System.Drawing.Size(354, 24);
            this.liDateFormationProtocolJuridical.Text = "Дата составления";
            this.liDateFormationProtocolJuridical.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ceToOfficial;
            this.layoutControlItem46.CustomizationFormText = "К должностному лицу";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(837, 23);
            this.layoutControlItem46.Text = "К должностному лицу";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(143, 13);
            // 
            // lgOnProtocolOfficial
            // 
            this.lgOnProtocolOfficial.CustomizationFormText = "lgOnProtocolOfficial";
            this.lgOnProtocolOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsMeasuresToOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgOnProtocolOfficial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liBtnCreateOfficialAdmViol,
            this.liIsCreatedProtocolToOfficial,
            this.liBtnDelAdmViolOfficial,
            this.emptySpaceItem3,
            this.lgNoteOfficial,
            this.liOfficialPerson,
            this.liOfficialPosition,
            this.lgAdministrativeVioalationOfficial});
            this.lgOnProtocolOfficial.Location = new System.Drawing.Point(0, 283);
            this.lgOnProtocolOfficial.Name = "lgOnProtocolOfficial";
            this.lgOnProtocolOfficial.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgOnProtocolOfficial.Size = new System.Drawing.Size(837, 261);
            this.lgOnProtocolOfficial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgOnProtocolOfficial.Text = "lgOnProtocolOfficial";
            this.lgOnProtocolOfficial.TextVisible = false;
            // 
            // liBtnCreateOfficialAdmViol
            // 
            this.liBtnCreateOfficialAdmViol.Control = this.btnOfficialAdministrativeViolation;
            this.liBtnCreateOfficialAdmViol.CustomizationFormText = "liBtnCreateOfficialAdmViol";
            this.liBtnCreateOfficialAdmViol.Location = new System.Drawing.Point(392, 24);
            this.liBtnCreateOfficialAdmViol.Name = "liBtnCreateOfficialAdmViol";
            this.liBtnCreateOfficialAdmViol.Size = new System.Drawing.Size(194, 27);
            this.liBtnCreateOfficialAdmViol.Text = "liBtnCreateOfficialAdmViol";
            this.liBtnCreateOfficialAdmViol.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCreateOfficialAdmViol.TextToControlDistance = 0;
            this.liBtnCreateOfficialAdmViol.TextVisible = false;
            // 
            // liIsCreatedProtocolToOfficial
            // 
            this.liIsCreatedProtocolToOfficial.Control = this.radioGroup1;
            this.liIsCreatedProtocolToOfficial.CustomizationFormText = "Протокол об административном правонарушении";
            this.liIsCreatedProtocolToOfficial.Location = new System.Drawing.Point(0, 24);
            this.liIsCreatedProtocolToOfficial.Name = "liIsCreatedProtocolToOfficial";
            this.liIsCreatedProtocolToOfficial.Size = new System.Drawing.Size(392, 27);
            this.liIsCreatedProtocolToOfficial.Text = "Протокол";
            this.liIsCreatedProtocolToOfficial.TextSize = new System.Drawing.Size(143, 13);
            // 
            // liBtnDelAdmViolOfficial
            // 
            this.liBtnDelAdmViolOfficial.Control = this.btnDeleteAdministrativeViolationOfficial;
            this.liBtnDelAdmViolOfficial.CustomizationFormText = "layoutControlItem10";
            this.liBtnDelAdmViolOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForOfficialEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liBtnDelAdmViolOfficial.Location = new System.Drawing.Point(586, 24);
            this.liBtnDelAdmViolOfficial.Name = "liBtnDelAdmViolOfficial";
            this.liBtnDelAdmViolOfficial.Size = new System.Drawing.Size(194, 27);
            this.liBtnDelAdmViolOfficial.Text = "liBtnDelAdmViolOfficial";
            this.liBtnDelAdmViolOfficial.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnDelAdmViolOfficial.TextToControlDistance = 0;
            this.liBtnDelAdmViolOfficial.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(780, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(55, 27);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgNoteOfficial
            // 
            this.lgNoteOfficial.CustomizationFormText = "lgNoteOfficial";
            this.lgNoteOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsProtocolToOfficialCreated", true));
            this.lgNoteOfficial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liNoteOfficial});
            this.lgNoteOfficial.Location = new System.Drawing.Point(0, 51);
            this.lgNoteOfficial.Name = "lgNoteOfficial";
            this.lgNoteOfficial.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteOfficial.Size = new System.Drawing.Size(835, 91);
            this.lgNoteOfficial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteOfficial.Text = "Причина";
            // 
            // liNoteOfficial
            // 
            this.liNoteOfficial.Control = this.memoEdit1;
            this.liNoteOfficial.CustomizationFormText = "Примечание";
            this.liNoteOfficial.Location = new System.Drawing.Point(0, 0);
            this.liNoteOfficial.MinSize = new System.Drawing.Size(80, 70);
            this.liNoteOfficial.Name = "liNoteOfficial";
            this.liNoteOfficial.Size = new System.Drawing.Size(833, 70);
            this.liNoteOfficial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liNoteOfficial.Text = "Примечание";
            this.liNoteOfficial.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liNoteOfficial.TextSize = new System.Drawing.Size(0, 0);
            this.liNoteOfficial.TextToControlDistance = 0;
            this.liNoteOfficial.TextVisible = false;
            // 
            // liOfficialPerson
            // 
            this.liOfficialPerson.Control = this.bePlaceman;
            this.liOfficialPerson.CustomizationFormText = "Должностное лицо";
            this.liOfficialPerson.Location = new System.Drawing.Point(0, 0);
            this.liOfficialPerson.Name = "liOfficialPerson";
            this.liOfficialPerson.Size = new System.Drawing.Size(417, 24);
            this.liOfficialPerson.Text = "Должностное лицо";
            this.liOfficialPerson.TextSize = new System.Drawing.Size(143, 13);
            // 
            // liOfficialPosition
            // 
            this.liOfficialPosition.Control = this.acPosition;
            this.liOfficialPosition.CustomizationFormText = "Должность";
            this.liOfficialPosition.Location = new System.Drawing.Point(417, 0);
            this.liOfficialPosition.Name = "liOfficialPosition";
            this.liOfficialPosition.Size = new System.Drawing.Size(418, 24);
            this.liOfficialPosition.Text = "Должность";
            this.liOfficialPosition.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liOfficialPosition.TextSize = new System.Drawing.Size(57, 13);
            this.liOfficialPosition.TextToControlDistance = 5;
            // 
            // lgAdministrativeVioalationOfficial
            // 
            this.lgAdministrativeVioalationOfficial.CustomizationFormText = "layoutControlGroup2";
            this.lgAdministrativeVioalationOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForOfficialEnabled", true));
            this.lgAdministrativeVioalationOfficial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem23,
            this.layoutControlItem11,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.lgAdministrativeVioalationOfficial.Location = new System.Drawing.Point(0, 142);
            this.lgAdministrativeVioalationOfficial.Name = "lgAdministrativeVioalationOfficial";
            this.lgAdministrativeVioalationOfficial.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeVioalationOfficial.Size = new System.Drawing.Size(835, 117);
            this.lgAdministrativeVioalationOfficial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeVioalationOfficial.Text = "Протокол об административном правонарушении";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataLookUpEdit1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem3.Text = "Статья";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.currentDateWithTimeEdit3;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem6.Text = "Дата составления";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.autoCompleteEdit1;
            this.layoutControlItem14.CustomizationFormText = "Направлен на рассмотрение";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(833, 24);
            this.layoutControlItem14.Text = "Направлен на рассмотрение";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.currentDateWithTimeEdit9;
            this.layoutControlItem15.CustomizationFormText = "Дата рассмотрения";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(353, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Дата направления";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.currentDateWithTimeEdit10;
            this.layoutControlItem23.CustomizationFormText = "Дата постановления";
            this.layoutControlItem23.Location = new System.Drawing.Point(353, 48);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Дата постановления";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEdit1;
            this.layoutControlItem11.CustomizationFormText = "Присутствие нарушителя";
            this.layoutControlItem11.Location = new System.Drawing.Point(597, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem11.Text = "Присутствие нарушителя";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.dataTextEdit1;
            this.layoutControlItem24.CustomizationFormText = "Номер постановления";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(353, 24);
            this.layoutControlItem24.Text = "Номер постановления";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.comboBoxEdit2;
            this.layoutControlItem25.CustomizationFormText = "Принятое решение";
            this.layoutControlItem25.Location = new System.Drawing.Point(353, 72);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItem25.Text = "Принятое решение";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.calcEdit2;
            this.layoutControlItem26.CustomizationFormText = "Штраф";
            this.layoutControlItem26.Location = new System.Drawing.Point(682, 72);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem26.Text = "Штраф";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // lgOnProtocolToJuridical
            // 
            this.lgOnProtocolToJuridical.CustomizationFormText = "lgOnProtocolToJuridical";
            this.lgOnProtocolToJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsMeasuresToJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgOnProtocolToJuridical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liIsCreatedProtocol,
            this.liBtnCreateJuridicalAdmViol,
            this.emptySpaceItem2,
            this.liBtnDeleteAdmViolJuridical,
            this.lgNoteJuridical});
            this.lgOnProtocolToJuridical.Location = new System.Drawing.Point(0, 23);
            this.lgOnProtocolToJuridical.Name = "lgOnProtocolToJuridical";
            this.lgOnProtocolToJuridical.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgOnProtocolToJuridical.Size = new System.Drawing.Size(837, 120);
            this.lgOnProtocolToJuridical.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgOnProtocolToJuridical.Text = "lgOnProtocolToJuridical";
            this.lgOnProtocolToJuridical.TextVisible = false;
            // 
            // liIsCreatedProtocol
            // 
            this.liIsCreatedProtocol.Control = this.checkEdit2;
            this.liIsCreatedProtocol.CustomizationFormText = "Протокол об административном правонарушении";
            this.liIsCreatedProtocol.Location = new System.Drawing.Point(0, 0);
            this.liIsCreatedProtocol.Name = "liIsCreatedProtocol";
            this.liIsCreatedProtocol.Size = new System.Drawing.Size(389, 27);
            this.liIsCreatedProtocol.Text = "Протокол";
            this.liIsCreatedProtocol.TextSize = new System.Drawing.Size(143, 13);
            // 
            // liBtnCreateJuridicalAdmViol
            // 
            this.liBtnCreateJuridicalAdmViol.Control = this.btnJuridicalAdministrativeViolation;
            this.liBtnCreateJuridicalAdmViol.CustomizationFormText = "liBtnCreateJuridicalAdmViol";
            this.liBtnCreateJuridicalAdmViol.Location = new System.Drawing.Point(389, 0);
            this.liBtnCreateJuridicalAdmViol.Name = "liBtnCreateJuridicalAdmViol";
            this.liBtnCreateJuridicalAdmViol.Size = new System.Drawing.Size(194, 27);
            this.liBtnCreateJuridicalAdmViol.Text = "liBtnCreateJuridicalAdmViol";
            this.liBtnCreateJuridicalAdmViol.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCreateJuridicalAdmViol.TextToControlDistance = 0;
            this.liBtnCreateJuridicalAdmViol.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(777, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(58, 27);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liBtnDeleteAdmViolJuridical
            // 
            this.liBtnDeleteAdmViolJuridical.Control = this.btnDeleteAdministrativeViolationJuridical;
            this.liBtnDeleteAdmViolJuridical.CustomizationFormText = "layoutControlItem9";
            this.liBtnDeleteAdmViolJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForJuridicalEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liBtnDeleteAdmViolJuridical.Location = new System.Drawing.Point(583, 0);
            this.liBtnDeleteAdmViolJuridical.Name = "liBtnDeleteAdmViolJuridical";
            this.liBtnDeleteAdmViolJuridical.Size = new System.Drawing.Size(194, 27);
            this.liBtnDeleteAdmViolJuridical.Text = "liBtnDeleteAdmViolJuridical";
            this.liBtnDeleteAdmViolJuridical.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnDeleteAdmViolJuridical.TextToControlDistance = 0;
            this.liBtnDeleteAdmViolJuridical.TextVisible = false;
            // 
            // lgNoteJuridical
            // 
            this.lgNoteJuridical.CustomizationFormText = "lgNoteJuridical";
            this.lgNoteJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsProtocolToJuridicalCreated", true));
            this.lgNoteJuridical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liNoteJuridical});
            this.lgNoteJuridical.Location = new System.Drawing.Point(0, 27);
            this.lgNoteJuridical.Name = "lgNoteJuridical";
            this.lgNoteJuridical.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteJuridical.Size = new System.Drawing.Size(835, 91);
            this.lgNoteJuridical.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteJuridical.Text = "Причина";
            // 
            // liNoteJuridical
            // 
            this.liNoteJuridical.Control = this.editNoteToJuridalProtocol;
            this.liNoteJuridical.CustomizationFormText = "Примечание";
            this.liNoteJuridical.Location = new System.Drawing.Point(0, 0);
            this.liNoteJuridical.MinSize = new System.Drawing.Size(80, 70);
            this.liNoteJuridical.Name = "liNoteJuridical";
            this.liNoteJuridical.Size = new System.Drawing.Size(833, 70);
            this.liNoteJuridical.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liNoteJuridical.Text = "Примечание";
            this.liNoteJuridical.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liNoteJuridical.TextSize = new System.Drawing.Size(0, 0);
            this.liNoteJuridical.TextToControlDistance = 0;
            this.liNoteJuridical.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPresentmentType,
            this.layoutControlItem1,
            this.liDateViolation,
            this.liDateFormation,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(839, 105);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // lciPresentmentType
            // 
            this.lciPresentmentType.Control = this.cbPresentmentType;
            this.lciPresentmentType.CustomizationFormText = "Вид представления";
            this.lciPresentmentType.Location = new System.Drawing.Point(0, 0);
            this.lciPresentmentType.Name = "lciPresentmentType";
            this.lciPresentmentType.Size = new System.Drawing.Size(839, 24);
            this.lciPresentmentType.Text = "Вид представления";
            this.lciPresentmentType.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.issuedSpecialDocumentPresentment;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(839, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // liDateViolation
            // 
            this.liDateViolation.Control = this.dtViolation;
            this.liDateViolation.CustomizationFormText = "Дата и время";
            this.liDateViolation.Location = new System.Drawing.Point(0, 57);
            this.liDateViolation.MaxSize = new System.Drawing.Size(0, 24);
            this.liDateViolation.MinSize = new System.Drawing.Size(295, 24);
            this.liDateViolation.Name = "liDateViolation";
            this.liDateViolation.Size = new System.Drawing.Size(419, 24);
            this.liDateViolation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liDateViolation.Text = "Дата нарушения";
            this.liDateViolation.TextSize = new System.Drawing.Size(143, 13);
            // 
            // liDateFormation
            // 
            this.liDateFormation.Control = this.dtFormation;
            this.liDateFormation.CustomizationFormText = "Дата составления";
            this.liDateFormation.Location = new System.Drawing.Point(419, 57);
            this.liDateFormation.MaxSize = new System.Drawing.Size(0, 24);
            this.liDateFormation.MinSize = new System.Drawing.Size(295, 24);
            this.liDateFormation.Name = "liDateFormation";
            this.liDateFormation.Size = new System.Drawing.Size(420, 24);
            this.liDateFormation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liDateFormation.Text = "Дата составления";
            this.liDateFormation.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.autoCompleteEdit2;
            this.layoutControlItem4.CustomizationFormText = "Должность";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem4.Text = "Должность";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteEdit3;
            this.layoutControlItem5.CustomizationFormText = "ФИО составившего";
            this.layoutControlItem5.Location = new System.Drawing.Point(419, 81);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem5.Text = "ФИО составившего";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(143, 13);
            // 
            // lgListCars
            // 
            this.lgListCars.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lgListCars.AppearanceGroup.Options.UseFont = true;
            this.lgListCars.CustomizationFormText = "Перечень выявленных нарушений при эксплуатации машин (прицепов к ним), оборудовани" +
    "я АПК и аттракционов";
            this.lgListCars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liTableCar,
            this.layoutControlItem7});
            this.lgListCars.Location = new System.Drawing.Point(0, 105);
            this.lgListCars.Name = "lgListCars";
            this.lgListCars.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgListCars.Size = new System.Drawing.Size(839, 234);
            this.lgListCars.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgListCars.Text = "Перечень выявленных нарушений при эксплуатации машин (прицепов к ним), оборудова" +
    "ния АПК и аттракционов";
            // 
            // liTableCar
            // 
            this.liTableCar.Control = this.gcData;
            this.liTableCar.CustomizationFormText = "layoutControlItem7";
            this.liTableCar.Location = new System.Drawing.Point(0, 33);
            this.liTableCar.MinSize = new System.Drawing.Size(699, 180);
            this.liTableCar.Name = "liTableCar";
            this.liTableCar.Size = new System.Drawing.Size(837, 180);
            this.liTableCar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liTableCar.Text = "liTableCar";
            this.liTableCar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liTableCar.TextSize = new System.Drawing.Size(0, 0);
            this.liTableCar.TextToControlDistance = 0;
            this.liTableCar.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.standaloneBarDockControl1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(837, 33);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // presentmentEquipmentViewBindingSource
            // 
            this.presentmentEquipmentViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PresentmentObjectViolation);
            // 
            // decisionJuridicalBindingSource
            // 
            this.decisionJuridicalBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrationViolationDecision);
            // 
            // protoclForJuridicalBindingSource
            // 
            this.protoclForJuridicalBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolation);
            // 
            // dataBarCars
            // 
            this.dataBarCars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.dataBarCars.BarsCollection = null;
            this.dataBarCars.DockControls.Add(this.barDockControlTop);
            this.dataBarCars.DockControls.Add(this.barDockControlBottom);
            this.dataBarCars.DockControls.Add(this.barDockControlLeft);
            this.dataBarCars.DockControls.Add(this.barDockControlRight);
            this.dataBarCars.DockControls.Add(this.standaloneBarDockControl1);
            this.dataBarCars.Form = this;
            this.dataBarCars.MaxItemId = 0;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(287, 334);
            this.bar1.FloatSize = new System.Drawing.Size(46, 29);
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(856, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 804);
            this.barDockControlBottom.Size = new System.Drawing.Size(856, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 804);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(856, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 804);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(787, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 667);
            // 
            // PresentmentEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(856, 804);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PresentmentEditWinForm";
            this.Text = "Представление";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PresentmentEditWinForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.establishedTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentmentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentAbolitionReasonbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.acPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePlaceman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNoteToJuridalProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOperationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToOfficial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToJuridicalPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentmentCarViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPresentmentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgExecutionMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolationJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateFormationProtocolJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateOfficialAdmViol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsCreatedProtocolToOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDelAdmViolOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liNoteOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOfficialPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOfficialPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeVioalationOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolToJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsCreatedProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateJuridicalAdmViol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDeleteAdmViolJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liNoteJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPresentmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateFormation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgListCars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liTableCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presentmentEquipmentViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decisionJuridicalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protoclForJuridicalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarCars)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
