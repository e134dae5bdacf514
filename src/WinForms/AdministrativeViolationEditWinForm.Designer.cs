using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.DAL.Registration;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.UI.GISGMP.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.BLL.NSI;
using DevExpress.XtraReports.UI;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, IAdministrativeViolationEditView
	{
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPunishmentWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsspLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsspExecutionDateControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsspBaseDocumentControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workOnlineViolationTypeControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsspTransferDateControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArrest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGISGMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHalfFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOKTMO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemPunishmentOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfiscation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCessationBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMotive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcForceEntryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAuthRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLegalRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLegalRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPersonNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAuthAttorneyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLegalAttorneyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcJustifyEvidence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcReprteesetentativeNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolation);
            // 
            // tcMain
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.xtraTabPage1;
            this.tcMain.Size = new System.Drawing.Size(795, 696);
            this.tcMain.TabIndex = 0;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(789, 668);
            this.xtraTabPage1.Text = "Протокол нарушитель";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.attractionMarkControl1);
            this.layoutControl1.Controls.Add(this.teWorkplaceInn);
            this.layoutControl1.Controls.Add(this.deWorkplaceRegistrationDate);
            this.layoutControl1.Controls.Add(this.addressControl1);
            this.layoutControl1.Controls.Add(this.teWorkplaceIdentityDocument);
            this.layoutControl1.Controls.Add(this.equipmentMarkControl);
            this.layoutControl1.Controls.Add(this.aeCourtName);
            this.layoutControl1.Controls.Add(this.deDateToCourt);
            this.layoutControl1.Controls.Add(this.isCarDataRequired);
            this.layoutControl1.Controls.Add(this.imageControlProtocol);
            this.layoutControl1.Controls.Add(this.checkEdit7);
            this.layoutControl1.Controls.Add(this.acPosition);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit3);
            this.layoutControl1.Controls.Add(this.edClause);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl1.Controls.Add(this.birthplaceControl2);
            this.layoutControl1.Controls.Add(this.acOwnerCarAddress);
            this.layoutControl1.Controls.Add(this.textEdit16);
            this.layoutControl1.Controls.Add(this.carNumberEdit1);
            this.layoutControl1.Controls.Add(this.edMark);
            this.layoutControl1.Controls.Add(this.edName);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.edGrz);
            this.layoutControl1.Controls.Add(this.textEdit14);
            this.layoutControl1.Controls.Add(this.textEdit13);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit7);
            this.layoutControl1.Controls.Add(this.currentDateEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit6);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit5);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit4);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.caWorkPlaceAddress);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.btnDecision);
            this.layoutControl1.Controls.Add(this.issuedSpecialDocumentProtocol);
            this.layoutControl1.Controls.Add(this.teWorkPlace);
            this.layoutControl1.Controls.Add(this.beOwnerCar);
            this.layoutControl1.Controls.Add(this.deTypeMachinery);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1131, 174, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(789, 665);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // attractionMarkControl1
            // 
            this.attractionMarkControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.attractionMarkControl1.Location = new System.Drawing.Point(715, 500);
            this.attractionMarkControl1.MenuManager = this.barManager1;
            this.attractionMarkControl1.Name = "attractionMarkControl1";
            this.attractionMarkControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.attractionMarkControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.attractionMarkControl1.Size = new System.Drawing.Size(50, 20);
            this.attractionMarkControl1.StyleController = this.layoutControl1;
            this.attractionMarkControl1.TabIndex = 54;
            this.attractionMarkControl1.Value = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(AdministrativeViolationEditViewModel);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrintStatement2,
            this.btnPrintPsm,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.btnPrintStatement,
            this.biPsm,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barSubItem3,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.biPrintAggregate,
            this.biPrintAggregateEngine,
            this.biPrintAggregateMainAxle,
            this.biPrintAggregateWork,
            this.biPrintAggregateOtherAxle,
            this.biPrintAggregateTransmission,
            this.biPrintProtocol,
            this.biPrintResolution,
            this.biPrintCertificateAboutOperationBan,
            this.barToolbarsListItem1,
            this.barStaticItem1,
            this.biPrintProtocolPerm,
            this.biPrintResolutionMoscow,
            this.biPrintProtocolMoscow,
            this.biPrintResolutionPerm,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barPrintDecisionSakh,
            this.barButtonItem22,
            this.barButtonItem23,
            this.biPrintIssuedResolution,
            this.barButtonPrintInformationProvision,
            this.btnPrintJurisdictionStatement,
            this.btnPrintPersonProductionCessacion,
            this.btnPrintPersonProductCessationAdmonishment,
            this.btnPrintJurisdictionStatementAdmissibility});
            this.barManager1.MaxItemId = 52;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(795, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 732);
            this.barDockControlBottom.Size = new System.Drawing.Size(795, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 732);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(795, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 732);
            // 
            // btnPrintStatement2
            // 
            this.btnPrintStatement2.Caption = "Печать заявления";
            this.btnPrintStatement2.Id = 1;
            this.btnPrintStatement2.Name = "btnPrintStatement2";
            // 
            // btnPrintPsm
            // 
            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Печать ПСМ";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnPrintStatement
            // 
            this.btnPrintStatement.Caption = "Печать заявления";
            this.btnPrintStatement.Id = 10;
            this.btnPrintStatement.Name = "btnPrintStatement";
            // 
            // biPsm
            // 
            this.biPsm.Caption = "Печать ПСМ";
            this.biPsm.Id = 11;
            this.biPsm.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12)});
            this.biPsm.Name = "biPsm";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Запись №1";
            this.barButtonItem7.Id = 12;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Запись №2";
            this.barButtonItem8.Id = 13;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Запись №3";
            this.barButtonItem9.Id = 14;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Запись №4";
            this.barButtonItem10.Id = 15;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Запись №5";
            this.barButtonItem11.Id = 16;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Запись №6";
            this.barButtonItem12.Id = 17;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Печать ПСМ";
            this.barSubItem3.Id = 18;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Запись №1";
            this.barButtonItem13.Id = 19;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Запись №2";
            this.barButtonItem14.Id = 20;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Запись №3";
            this.barButtonItem15.Id = 21;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Запись №4";
            this.barButtonItem16.Id = 22;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Запись №5";
            this.barButtonItem17.Id = 23;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Запись №6";
            this.barButtonItem18.Id = 24;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // biPrintAggregate
            // 
            this.biPrintAggregate.Caption = "Печать документов на агрегат";
            this.biPrintAggregate.Id = 25;
            this.biPrintAggregate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintAggregateWork),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintAggregateEngine),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintAggregateTransmission),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintAggregateMainAxle),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintAggregateOtherAxle)});
            this.biPrintAggregate.Name = "biPrintAggregate";
            // 
            // biPrintAggregateWork
            // 
            this.biPrintAggregateWork.Caption = "Рама";
            this.biPrintAggregateWork.Id = 28;
            this.biPrintAggregateWork.Name = "biPrintAggregateWork";
            // 
            // biPrintAggregateEngine
            // 
            this.biPrintAggregateEngine.Caption = "Двигатель";
            this.biPrintAggregateEngine.Id = 26;
            this.biPrintAggregateEngine.Name = "biPrintAggregateEngine";
            // 
            // biPrintAggregateTransmission
            // 
            this.biPrintAggregateTransmission.Caption = "КПП";
            this.biPrintAggregateTransmission.Id = 30;
            this.biPrintAggregateTransmission.Name = "biPrintAggregateTransmission";
            // 
            // biPrintAggregateMainAxle
            // 
            this.biPrintAggregateMainAxle.Caption = "Основной мост";
            this.biPrintAggregateMainAxle.Id = 27;
            this.biPrintAggregateMainAxle.Name = "biPrintAggregateMainAxle";
            // 
            // biPrintAggregateOtherAxle
            // 
            this.biPrintAggregateOtherAxle.Caption = "Доп. мост";
            this.biPrintAggregateOtherAxle.Id = 29;
            this.biPrintAggregateOtherAxle.Name = "biPrintAggregateOtherAxle";
            // 
            // biPrintProtocol
            // 
            this.biPrintProtocol.Caption = "Печать протокола";
            this.biPrintProtocol.Id = 31;
            this.biPrintProtocol.Name = "biPrintProtocol";
            this.biPrintProtocol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintProtocol_ItemClick);
            // 
            // biPrintResolution
            // 
            this.biPrintResolution.Caption = "Печать постановления";
            this.biPrintResolution.Id = 32;
            this.biPrintResolution.Name = "biPrintResolution";
            this.biPrintResolution.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintResolution_ItemClick);
            // 
            // biPrintCertificateAboutOperationBan
            // 
            this.biPrintCertificateAboutOperationBan.Caption = "Печать акта о запрещении эксплуатации";
            this.biPrintCertificateAboutOperationBan.Id = 33;
            this.biPrintCertificateAboutOperationBan.Name = "biPrintCertificateAboutOperationBan";
            this.biPrintCertificateAboutOperationBan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintCertificateAboutOperationBan_ItemClick);
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "test";
            this.barToolbarsListItem1.Id = 34;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "TEST";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // biPrintProtocolPerm
            // 
            this.biPrintProtocolPerm.Caption = "Печать протокола (Пермь)";
            this.biPrintProtocolPerm.Id = 36;
            this.biPrintProtocolPerm.Name = "biPrintProtocolPerm";
            this.biPrintProtocolPerm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintProtocolPerm_ItemClick);
            // 
            // biPrintResolutionMoscow
            // 
            this.biPrintResolutionMoscow.Caption = "Печать постановления (Москва)";
            this.biPrintResolutionMoscow.Id = 36;
            this.biPrintResolutionMoscow.Name = "biPrintResolutionMoscow";
            this.biPrintResolutionMoscow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintResolutionMoscow_ItemClick);
            // 
            // biPrintProtocolMoscow
            // 
            this.biPrintProtocolMoscow.Caption = "Печать протокола (Москва)";
            this.biPrintProtocolMoscow.Id = 36;
            this.biPrintProtocolMoscow.Name = "biPrintProtocolMoscow";
            this.biPrintProtocolMoscow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintProtocolMoscow_ItemClick);
            // 
            // biPrintResolutionPerm
            // 
            this.biPrintResolutionPerm.Caption = "Печать постановления (Пермь)";
            this.biPrintResolutionPerm.Id = 37;
            this.biPrintResolutionPerm.Name = "biPrintResolutionPerm";
            this.biPrintResolutionPerm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintResolutionPerm_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Печать протокола, постановления на одном листе";
            this.barButtonItem19.Id = 38;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Печать протокола на листе А4";
            this.barButtonItem20.Id = 39;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Печать постановления на листе А4";
            this.barButtonItem21.Id = 40;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barPrintDecisionSakh
            // 
            this.barPrintDecisionSakh.Caption = "Печать постановления №2";
            this.barPrintDecisionSakh.Id = 42;
            this.barPrintDecisionSakh.Name = "barPrintDecisionSakh";
            this.barPrintDecisionSakh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintDecisionSakh_ItemClick);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Печать протокола №2";
            this.barButtonItem22.Id = 43;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 44;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // biPrintIssuedResolution
            // 
            this.biPrintIssuedResolution.Caption = "Печать постановления, составленного на месте правонарушения";
            this.biPrintIssuedResolution.Id = 45;
            this.biPrintIssuedResolution.Name = "biPrintIssuedResolution";
            this.biPrintIssuedResolution.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintIssuedResolution_ItemClick);
            // 
            // barButtonPrintInformationProvision
            // 
            this.barButtonPrintInformationProvision.Caption = "Печать определения о представлении сведений";
            this.barButtonPrintInformationProvision.Id = 47;
            this.barButtonPrintInformationProvision.Name = "barButtonPrintInformationProvision";
            this.barButtonPrintInformationProvision.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonPrintInformationProvision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintInformationProvision_ItemClick);
            // 
            // btnPrintJurisdictionStatement
            // 
            this.btnPrintJurisdictionStatement.Caption = "Печать определения о передаче по подсудности";
            this.btnPrintJurisdictionStatement.Id = 48;
            this.btnPrintJurisdictionStatement.Name = "btnPrintJurisdictionStatement";
            this.btnPrintJurisdictionStatement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintJurisdictionStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintJurisdictionStatement_ItemClick);
            // 
            // btnPrintPersonProductionCessacion
            // 
            this.btnPrintPersonProductionCessacion.Caption = "Печать постановления о прекращении производства";
            this.btnPrintPersonProductionCessacion.Id = 49;
            this.btnPrintPersonProductionCessacion.Name = "btnPrintPersonProductionCessacion";
            this.btnPrintPersonProductionCessacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintPersonProductionCessacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPersonProductionCessacion_ItemClick);
            // 
            // btnPrintPersonProductCessationAdmonishment
            // 
            this.btnPrintPersonProductCessationAdmonishment.Caption = "Печать постановления о прекращении производства с устным замечанием";
            this.btnPrintPersonProductCessationAdmonishment.Id = 50;
            this.btnPrintPersonProductCessationAdmonishment.Name = "btnPrintPersonProductCessationAdmonishment";
            this.btnPrintPersonProductCessationAdmonishment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPersonProductCessationAdmonishment_ItemClick);
            // 
            // btnPrintJurisdictionStatementAdmissibility
            // 
            this.btnPrintJurisdictionStatementAdmissibility.Caption = "Печать определения о передаче по подведомственности";
            this.btnPrintJurisdictionStatementAdmissibility.Id = 51;
            this.btnPrintJurisdictionStatementAdmissibility.Name = "btnPrintJurisdictionStatementAdmissibility";
            this.btnPrintJurisdictionStatementAdmissibility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintJurisdictionStatementAdmissibility_ItemClick);
            // 
            // teWorkplaceInn
            // 
            this.teWorkplaceInn.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.teWorkplaceInn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplaceInn", true));
            this.teWorkplaceInn.Location = new System.Drawing.Point(500, 198);
            this.teWorkplaceInn.Name = "teWorkplaceInn";
            this.teWorkplaceInn.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teWorkplaceInn.Properties.Mask.EditMask = "[0-9]*";
            this.teWorkplaceInn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teWorkplaceInn.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teWorkplaceInn.Size = new System.Drawing.Size(265, 20);
            this.teWorkplaceInn.StyleController = this.layoutControl1;
            this.teWorkplaceInn.TabIndex = 14;
            // 
            // deWorkplaceRegistrationDate
            // 
            this.deWorkplaceRegistrationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplaceRegistrationDate", true));
            this.deWorkplaceRegistrationDate.EditValue = null;
            this.deWorkplaceRegistrationDate.Location = new System.Drawing.Point(600, 222);
            this.deWorkplaceRegistrationDate.Name = "deWorkplaceRegistrationDate";
            this.deWorkplaceRegistrationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deWorkplaceRegistrationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deWorkplaceRegistrationDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deWorkplaceRegistrationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deWorkplaceRegistrationDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deWorkplaceRegistrationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deWorkplaceRegistrationDate.Size = new System.Drawing.Size(165, 20);
            this.deWorkplaceRegistrationDate.StyleController = this.layoutControl1;
            this.deWorkplaceRegistrationDate.TabIndex = 35;
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplaceRegistrationPlace", true));
            this.addressControl1.IsEPGU = false;
            this.addressControl1.IsObject = false;
            this.addressControl1.IsPersonAddress = false;
            this.addressControl1.Location = new System.Drawing.Point(150, 222);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(320, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 46;
            this.addressControl1.Value = null;
            // 
            // teWorkplaceIdentityDocument
            // 
            this.teWorkplaceIdentityDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplaceIdentityDocument", true));
            this.teWorkplaceIdentityDocument.Location = new System.Drawing.Point(467, 270);
            this.teWorkplaceIdentityDocument.Name = "teWorkplaceIdentityDocument";
            this.teWorkplaceIdentityDocument.Size = new System.Drawing.Size(298, 20);
            this.teWorkplaceIdentityDocument.StyleController = this.layoutControl1;
            this.teWorkplaceIdentityDocument.TabIndex = 38;
            // 
            // equipmentMarkControl
            // 
            this.equipmentMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.equipmentMarkControl.Location = new System.Drawing.Point(624, 500);
            this.equipmentMarkControl.Name = "equipmentMarkControl";
            this.equipmentMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.equipmentMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.equipmentMarkControl.Size = new System.Drawing.Size(50, 20);
            this.equipmentMarkControl.StyleController = this.layoutControl1;
            this.equipmentMarkControl.TabIndex = 48;
            this.equipmentMarkControl.Value = null;
            // 
            // aeCourtName
            // 
            this.aeCourtName.AutoCompleteTypeCode = "CourtName";
            this.aeCourtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CourtName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.aeCourtName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsSendToCourt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.aeCourtName.Location = new System.Drawing.Point(430, 143);
            this.aeCourtName.Name = "aeCourtName";
            this.aeCourtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aeCourtName.Properties.CharacterCasing = CharacterCasing.Normal;
            this.aeCourtName.Properties.Sorted = true;
            this.aeCourtName.Size = new System.Drawing.Size(347, 20);
            this.aeCourtName.StyleController = this.layoutControl1;
            this.aeCourtName.TabIndex = 11;
            // 
            // deDateToCourt
            // 
            this.deDateToCourt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReferralToCourtDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deDateToCourt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsSendToCourt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deDateToCourt.EditValue = null;
            this.deDateToCourt.Location = new System.Drawing.Point(138, 143);
            this.deDateToCourt.Name = "deDateToCourt";
            this.deDateToCourt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDateToCourt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateToCourt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDateToCourt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDateToCourt.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDateToCourt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateToCourt.Size = new System.Drawing.Size(162, 20);
            this.deDateToCourt.StyleController = this.layoutControl1;
            this.deDateToCourt.TabIndex = 23;
            // 
            // isCarDataRequired
            // 
            this.isCarDataRequired.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsCarDataNotRequired", true));
            this.isCarDataRequired.Location = new System.Drawing.Point(201, 421);
            this.isCarDataRequired.Name = "isCarDataRequired";
            this.isCarDataRequired.Properties.Caption = " ";
            this.isCarDataRequired.Size = new System.Drawing.Size(43, 19);
            this.isCarDataRequired.StyleController = this.layoutControl1;
            this.isCarDataRequired.TabIndex = 40;
            this.isCarDataRequired.CheckedChanged += new System.EventHandler(this.isCarDataRequired_CheckedChanged);
            // 
            // imageControlProtocol
            // 
            this.imageControlProtocol.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlProtocol.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlProtocol", true));
            this.imageControlProtocol.Location = new System.Drawing.Point(754, 16);
            this.imageControlProtocol.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlProtocol.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlProtocol.Name = "imageControlProtocol";
            this.imageControlProtocol.Size = new System.Drawing.Size(23, 25);
            this.imageControlProtocol.TabIndex = 52;
            this.imageControlProtocol.ViewModel = null;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "WithoutGRZAndWorknumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit7.Location = new System.Drawing.Point(735, 476);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = " ";
            this.checkEdit7.Size = new System.Drawing.Size(30, 19);
            this.checkEdit7.StyleController = this.layoutControl1;
            this.checkEdit7.TabIndex = 40;
            // 
            // acPosition
            // 
            this.acPosition.AutoCompleteTypeCode = "WorkplacePosition";
            this.acPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplacePosition", true));
            this.acPosition.Location = new System.Drawing.Point(152, 270);
            this.acPosition.MenuManager = this.barManager1;
            this.acPosition.Name = "acPosition";
            this.acPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acPosition.Properties.Sorted = true;
            this.acPosition.Size = new System.Drawing.Size(185, 20);
            this.acPosition.StyleController = this.layoutControl1;
            this.acPosition.TabIndex = 53;
            // 
            // dataLookUpEdit3
            // 
            this.dataLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolSolution", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dataLookUpEdit3.Location = new System.Drawing.Point(430, 119);
            this.dataLookUpEdit3.MenuManager = this.barManager1;
            this.dataLookUpEdit3.Name = "dataLookUpEdit3";
            this.dataLookUpEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit3.Properties.DataSource = this.protocolSolutionBindingSource;
            this.dataLookUpEdit3.Properties.DisplayMember = "Name";
            this.dataLookUpEdit3.Properties.ShowHeader = false;
            this.dataLookUpEdit3.Size = new System.Drawing.Size(347, 20);
            this.dataLookUpEdit3.StyleController = this.layoutControl1;
            this.dataLookUpEdit3.TabIndex = 52;
            // 
            // protocolSolutionBindingSource
            // 
            this.protocolSolutionBindingSource.DataSource = typeof(ProtocolSolution);
            // 
            // edClause
            // 
            this.edClause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ArticleViolations", true));
            this.edClause.Location = new System.Drawing.Point(138, 119);
            this.edClause.MenuManager = this.barManager1;
            this.edClause.Name = "edClause";
            this.edClause.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edClause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edClause.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Number", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edClause.Properties.DataSource = this.articleViolationsBindingSource;
            this.edClause.Properties.DisplayMember = "Number";
            this.edClause.Properties.ShowHeader = false;
            this.edClause.Size = new System.Drawing.Size(162, 20);
            this.edClause.StyleController = this.layoutControl1;
            this.edClause.TabIndex = 51;
            this.edClause.EditValueChanged += new System.EventHandler(this.cbProtocolArticle_EditValueChanged);
            // 
            // articleViolationsBindingSource
            // 
            this.articleViolationsBindingSource.DataSource = typeof(ArticleViolations);
            // 
            // currentDateWithTimeEdit1
            // 
            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "ProtocolCreatingDatetime", true));
            this.currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 27, 0, 0);
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(85, 71);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(180, 20);
            this.currentDateWithTimeEdit1.TabIndex = 49;
            // 
            // birthplaceControl2
            // 
            this.birthplaceControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "AuthorizedBirthplace", true));
            this.birthplaceControl2.EditValue = "";
            this.birthplaceControl2.Location = new System.Drawing.Point(114, 361);
            this.birthplaceControl2.Name = "birthplaceControl2";
            this.birthplaceControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.birthplaceControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.birthplaceControl2.Size = new System.Drawing.Size(409, 20);
            this.birthplaceControl2.StyleController = this.layoutControl1;
            this.birthplaceControl2.TabIndex = 48;
            this.birthplaceControl2.Value = "";
            // 
            // acOwnerCarAddress
            // 
            this.acOwnerCarAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true));
            this.acOwnerCarAddress.IsEPGU = false;
            this.acOwnerCarAddress.IsObject = false;
            this.acOwnerCarAddress.IsPersonAddress = false;
            this.acOwnerCarAddress.Location = new System.Drawing.Point(408, 548);
            this.acOwnerCarAddress.Name = "acOwnerCarAddress";
            this.acOwnerCarAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.acOwnerCarAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.acOwnerCarAddress.Size = new System.Drawing.Size(357, 20);
            this.acOwnerCarAddress.StyleController = this.layoutControl1;
            this.acOwnerCarAddress.TabIndex = 45;
            this.acOwnerCarAddress.Value = null;
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true));
        }
    }
}
