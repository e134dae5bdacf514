using IS.DaldeNia.UI.Attraction;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.Equipment;
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class WorkOnLineEditWinForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkOnLineEditWinForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teVideoName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource();
            this.dataTextEdit6 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.attractionMarkControl = new IS.DaldeNia.UI.Attraction.WinControls.AttractionMarkControl();
            this.workOnLineEditViewModelBindingSource = new System.Windows.Forms.BindingSource();
            this.equipmentMarkControl = new IS.DaldeNia.UI.Equipment.WinControls.EquipmentMarkControl();
            this.dataTextEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.equipmentTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.dataLookUpEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.eventTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.dtDriverIdentityDocumentType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.IdentityDocumentTypeBindingSource = new System.Windows.Forms.BindingSource();
            this.deDriverIdentityDocumentIssueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teDriverIdentityDocumentNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.deDriverBirthDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lbUsmtResponse = new System.Windows.Forms.LinkLabel();
            this.imageStatus2 = new DevExpress.XtraEditors.SimpleButton();
            this.dataTextEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.teSpecialNotes = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.registrationSignEdit = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.registrationSignDataSource = new System.Windows.Forms.BindingSource();
            this.btnPrescriptionPlaceman = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrescriptionOwner = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrescriptionDriver = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlacemanAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.btnOwnerAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.beCarOwner = new DevExpress.XtraEditors.ButtonEdit();
            this.acPosition = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.rgOwnerType = new DevExpress.XtraEditors.RadioGroup();
            this.bePlaceman = new DevExpress.XtraEditors.ButtonEdit();
            this.ceIsStealing = new DevExpress.XtraEditors.CheckEdit();
            this.ceIsViolation = new DevExpress.XtraEditors.CheckEdit();
            this.deDriverCertificateIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.teDriverCertificateCategory = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teDriverCertificate = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.acCarOwnerAddress = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.beRaid = new DevExpress.XtraEditors.ButtonEdit();
            this.imageControl1 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.currentDateEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teSvr = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.tePsm = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.btnDriverAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.teCarName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.autoCompleteEdit1 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.autoCompleteEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.beDriverName = new DevExpress.XtraEditors.ButtonEdit();
            this.edMark = new IS.DaldeNia.UI.NSI.WinControls.MarkControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.edGrz = new IS.DaldeNia.UI.Common.WinControls.GrzEdit();
            this.dtOperationDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.textEditName = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlCarData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgCheck = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OperationDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciRaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cgDriver = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciDriverCertificate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciDriverCertificateIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ciDriverCertificateCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgDriverProtocols = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciBtnDriverAdministrativeViolation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcUsmtResponse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDriverBirthDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDriverIdentityDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDriverIdentityDocumentIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDriverIdentityDocumentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgOwner = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciCarOwnerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgOwnerProtocols = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciBtnOwnerAdministrativeViolation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgPlaceman = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgPlacemanProtocols = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ciBtnPlacemanAdministrativeViolation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcVideoName = new DevExpress.XtraLayout.LayoutControlItem();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.articleViolationsBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVideoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workOnLineEditViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentMarkControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDriverIdentityDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverIdentityDocumentIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverIdentityDocumentIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDriverIdentityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpecialNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationSignEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationSignDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCarOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOwnerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePlaceman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStealing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsViolation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverCertificateIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverCertificateIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDriverCertificateCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDriverCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acCarOwnerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beRaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSvr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePsm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCarData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciRaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciDriverCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciDriverCertificateIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciDriverCertificateCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgDriverProtocols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciBtnDriverAdministrativeViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUsmtResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverIdentityDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverIdentityDocumentIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverIdentityDocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciCarOwnerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgOwnerProtocols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciBtnOwnerAdministrativeViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgPlaceman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgPlacemanProtocols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciBtnPlacemanAdministrativeViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVideoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teVideoName);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.dataTextEdit6);
            this.layoutControl1.Controls.Add(this.dataTextEdit5);
            this.layoutControl1.Controls.Add(this.attractionMarkControl);
            this.layoutControl1.Controls.Add(this.equipmentMarkControl);
            this.layoutControl1.Controls.Add(this.dataTextEdit4);
            this.layoutControl1.Controls.Add(this.dataTextEdit3);
            this.layoutControl1.Controls.Add(this.dataTextEdit2);
            this.layoutControl1.Controls.Add(this.equipmentTypeRadioGroup);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl1.Controls.Add(this.dtDriverIdentityDocumentType);
            this.layoutControl1.Controls.Add(this.deDriverIdentityDocumentIssueDate);
            this.layoutControl1.Controls.Add(this.teDriverIdentityDocumentNumber);
            this.layoutControl1.Controls.Add(this.deDriverBirthDate);
            this.layoutControl1.Controls.Add(this.lbUsmtResponse);
            this.layoutControl1.Controls.Add(this.imageStatus2);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.teSpecialNotes);
            this.layoutControl1.Controls.Add(this.registrationSignEdit);
            this.layoutControl1.Controls.Add(this.btnPrescriptionPlaceman);
            this.layoutControl1.Controls.Add(this.btnPrescriptionOwner);
            this.layoutControl1.Controls.Add(this.btnPrescriptionDriver);
            this.layoutControl1.Controls.Add(this.btnPlacemanAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.btnOwnerAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.beCarOwner);
            this.layoutControl1.Controls.Add(this.acPosition);
            this.layoutControl1.Controls.Add(this.rgOwnerType);
            this.layoutControl1.Controls.Add(this.bePlaceman);
            this.layoutControl1.Controls.Add(this.ceIsStealing);
            this.layoutControl1.Controls.Add(this.ceIsViolation);
            this.layoutControl1.Controls.Add(this.deDriverCertificateIssueDate);
            this.layoutControl1.Controls.Add(this.teDriverCertificateCategory);
            this.layoutControl1.Controls.Add(this.teDriverCertificate);
            this.layoutControl1.Controls.Add(this.acCarOwnerAddress);
            this.layoutControl1.Controls.Add(this.beRaid);
            this.layoutControl1.Controls.Add(this.imageControl1);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.currentDateEdit1);
            this.layoutControl1.Controls.Add(this.teSvr);
            this.layoutControl1.Controls.Add(this.tePsm);
            this.layoutControl1.Controls.Add(this.btnDriverAdministrativeViolation);
            this.layoutControl1.Controls.Add(this.teCarName);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl1.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl1.Controls.Add(this.beDriverName);
            this.layoutControl1.Controls.Add(this.edMark);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.edGrz);
            this.layoutControl1.Controls.Add(this.dtOperationDate);
            this.layoutControl1.Controls.Add(this.textEditName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(633, 247, 722, 588);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(906, 497);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teVideoName
            // 
            this.teVideoName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VideoFileName", true));
            this.teVideoName.EditValue = "";
            this.teVideoName.Location = new System.Drawing.Point(187, 497);
            this.teVideoName.Name = "teVideoName";
            this.teVideoName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.teVideoName.Size = new System.Drawing.Size(678, 20);
            this.teVideoName.StyleController = this.layoutControl1;
            this.teVideoName.TabIndex = 52;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.WorkOnLine);
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IssueYear", true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(630, -371);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit1.Properties.MinValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.spinEdit1.Size = new System.Drawing.Size(50, 20);
            this.spinEdit1.StyleController = this.layoutControl1;
            this.spinEdit1.TabIndex = 40;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.WorkOnLineRegisterViewModel);
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(187, -275);
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Size = new System.Drawing.Size(255, 20);
            this.dataTextEdit6.StyleController = this.layoutControl1;
            this.dataTextEdit6.TabIndex = 39;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(187, -299);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Size = new System.Drawing.Size(255, 20);
            this.dataTextEdit5.StyleController = this.layoutControl1;
            this.dataTextEdit5.TabIndex = 39;
            // 
            // attractionMarkControl
            // 
            this.attractionMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarMark", true));
            this.attractionMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.workOnLineEditViewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.attractionMarkControl.Location = new System.Drawing.Point(571, -275);
            this.attractionMarkControl.Name = "attractionMarkControl";
            this.attractionMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.attractionMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.attractionMarkControl.Size = new System.Drawing.Size(294, 20);
            this.attractionMarkControl.StyleController = this.layoutControl1;
            this.attractionMarkControl.TabIndex = 72;
            this.attractionMarkControl.Value = null;
            this.attractionMarkControl.EditValueChanged += new System.EventHandler(this.attractionMarkControl_EditValueChanged);
            // 
            // workOnLineEditViewModelBindingSource
            // 
            this.workOnLineEditViewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.WorkOnLineEditViewModel);
            // 
            // equipmentMarkControl
            // 
            this.equipmentMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarMark", true));
            this.equipmentMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.workOnLineEditViewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.equipmentMarkControl.Location = new System.Drawing.Point(571, -299);
            this.equipmentMarkControl.Name = "equipmentMarkControl";
            this.equipmentMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.equipmentMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.equipmentMarkControl.Size = new System.Drawing.Size(294, 20);
            this.equipmentMarkControl.StyleController = this.layoutControl1;
            this.equipmentMarkControl.TabIndex = 71;
            this.equipmentMarkControl.Value = null;
            this.equipmentMarkControl.EditValueChanged += new System.EventHandler(this.equipmentMarkControl_EditValueChanged);
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FactoryNumber", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(187, -203);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(678, 20);
            this.dataTextEdit4.StyleController = this.layoutControl1;
            this.dataTextEdit4.TabIndex = 51;
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportNumber", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(571, -227);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(294, 20);
            this.dataTextEdit3.StyleController = this.layoutControl1;
            this.dataTextEdit3.TabIndex = 51;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportSerie", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(187, -227);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(255, 20);
            this.dataTextEdit2.StyleController = this.layoutControl1;
            this.dataTextEdit2.TabIndex = 51;
            // 
            // equipmentTypeRadioGroup
            // 
            this.equipmentTypeRadioGroup.Location = new System.Drawing.Point(187, -443);
            this.equipmentTypeRadioGroup.Name = "equipmentTypeRadioGroup";
            this.equipmentTypeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.equipmentTypeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.equipmentTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Машина"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Оборудование АПК"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(3)), "Аттракцион")});
            this.equipmentTypeRadioGroup.Size = new System.Drawing.Size(678, 25);
            this.equipmentTypeRadioGroup.StyleController = this.layoutControl1;
            this.equipmentTypeRadioGroup.TabIndex = 67;
            this.equipmentTypeRadioGroup.SelectedIndexChanged += new System.EventHandler(this.equipmentTypeRadioGroup_SelectedIndexChanged);
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EventType", true));
            this.dataLookUpEdit1.Location = new System.Drawing.Point(187, -491);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.dataLookUpEdit1.Properties.DataSource = this.eventTypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Name";
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Size = new System.Drawing.Size(678, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl1;
            this.dataLookUpEdit1.TabIndex = 37;
            // 
            // eventTypeBindingSource
            // 
            this.eventTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.WorkOnLineRaidEventType);
            // 
            // dtDriverIdentityDocumentType
            // 
            this.dtDriverIdentityDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverIdentityDocumentType_Id", true));
            this.dtDriverIdentityDocumentType.Location = new System.Drawing.Point(187, 325);
            this.dtDriverIdentityDocumentType.Name = "dtDriverIdentityDocumentType";
            this.dtDriverIdentityDocumentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtDriverIdentityDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDriverIdentityDocumentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dtDriverIdentityDocumentType.Properties.DataSource = this.IdentityDocumentTypeBindingSource;
            this.dtDriverIdentityDocumentType.Properties.DisplayMember = "Name";
            this.dtDriverIdentityDocumentType.Properties.NullText = "";
            this.dtDriverIdentityDocumentType.Properties.ShowHeader = false;
            this.dtDriverIdentityDocumentType.Properties.ValueMember = "Id";
            this.dtDriverIdentityDocumentType.Size = new System.Drawing.Size(146, 20);
            this.dtDriverIdentityDocumentType.StyleController = this.layoutControl1;
            this.dtDriverIdentityDocumentType.TabIndex = 24;
            // 
            // IdentityDocumentTypeBindingSource
            // 
            this.IdentityDocumentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.IdentityDocumentType);
            // 
            // deDriverIdentityDocumentIssueDate
            // 
            this.deDriverIdentityDocumentIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverIdentityDocumentIssueDate", true));
            this.deDriverIdentityDocumentIssueDate.EditValue = null;
            this.deDriverIdentityDocumentIssueDate.Location = new System.Drawing.Point(747, 325);
            this.deDriverIdentityDocumentIssueDate.Name = "deDriverIdentityDocumentIssueDate";
            this.deDriverIdentityDocumentIssueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDriverIdentityDocumentIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDriverIdentityDocumentIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDriverIdentityDocumentIssueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDriverIdentityDocumentIssueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDriverIdentityDocumentIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDriverIdentityDocumentIssueDate.Size = new System.Drawing.Size(118, 20);
            this.deDriverIdentityDocumentIssueDate.StyleController = this.layoutControl1;
            this.deDriverIdentityDocumentIssueDate.TabIndex = 54;
            // 
            // teDriverIdentityDocumentNumber
            // 
            this.teDriverIdentityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverIdentityDocumentNumber", true));
            this.teDriverIdentityDocumentNumber.Location = new System.Drawing.Point(504, 325);
            this.teDriverIdentityDocumentNumber.Name = "teDriverIdentityDocumentNumber";
            this.teDriverIdentityDocumentNumber.Size = new System.Drawing.Size(166, 20);
            this.teDriverIdentityDocumentNumber.StyleController = this.layoutControl1;
            this.teDriverIdentityDocumentNumber.TabIndex = 70;
            // 
            // deDriverBirthDate
            // 
            this.deDriverBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverBirthDate", true));
            this.deDriverBirthDate.EditValue = null;
            this.deDriverBirthDate.Location = new System.Drawing.Point(762, 253);
            this.deDriverBirthDate.Name = "deDriverBirthDate";
            this.deDriverBirthDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDriverBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDriverBirthDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDriverBirthDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDriverBirthDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDriverBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDriverBirthDate.Size = new System.Drawing.Size(103, 20);
            this.deDriverBirthDate.StyleController = this.layoutControl1;
            this.deDriverBirthDate.TabIndex = 53;
            // 
            // lbUsmtResponse
            // 
            this.lbUsmtResponse.Enabled = false;
            this.lbUsmtResponse.Location = new System.Drawing.Point(24, 349);
            this.lbUsmtResponse.Name = "lbUsmtResponse";
            this.lbUsmtResponse.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbUsmtResponse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbUsmtResponse.Size = new System.Drawing.Size(811, 20);
            this.lbUsmtResponse.TabIndex = 48;
            this.lbUsmtResponse.TabStop = true;
            this.lbUsmtResponse.Text = "Ответ ФГИС УСМТ";
            this.lbUsmtResponse.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbUsmtResponse.Visible = false;
            this.lbUsmtResponse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // imageStatus2
            // 
            this.imageStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.imageStatus2.Image = ((System.Drawing.Image)(resources.GetObject("imageStatus2.Image")));
            this.imageStatus2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.imageStatus2.Location = new System.Drawing.Point(843, 349);
            this.imageStatus2.MaximumSize = new System.Drawing.Size(22, 0);
            this.imageStatus2.Name = "imageStatus2";
            this.imageStatus2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.imageStatus2.Size = new System.Drawing.Size(22, 22);
            this.imageStatus2.StyleController = this.layoutControl1;
            this.imageStatus2.TabIndex = 52;
            this.imageStatus2.Click += new System.EventHandler(this.imageStatus2_Click);
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(24, 564);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(841, 44);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 7;
            // 
            // teSpecialNotes
            // 
            this.teSpecialNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverCertificateSpecialNote", true));
            this.teSpecialNotes.Location = new System.Drawing.Point(187, 301);
            this.teSpecialNotes.Name = "teSpecialNotes";
            this.teSpecialNotes.Size = new System.Drawing.Size(678, 20);
            this.teSpecialNotes.StyleController = this.layoutControl1;
            this.teSpecialNotes.TabIndex = 69;
            // 
            // registrationSignEdit
            // 
            this.registrationSignEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "RegistrationSign", true));
            this.registrationSignEdit.Location = new System.Drawing.Point(187, -347);
            this.registrationSignEdit.Name = "registrationSignEdit";
            this.registrationSignEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.registrationSignEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.registrationSignEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.registrationSignEdit.Properties.DataSource = this.registrationSignDataSource;
            this.registrationSignEdit.Properties.DisplayMember = "Name";
            this.registrationSignEdit.Properties.ShowHeader = false;
            this.registrationSignEdit.Size = new System.Drawing.Size(255, 20);
            this.registrationSignEdit.StyleController = this.layoutControl1;
            this.registrationSignEdit.TabIndex = 53;
            // 
            // btnPrescriptionPlaceman
            // 
            this.btnPrescriptionPlaceman.Location = new System.Drawing.Point(226, 162);
            this.btnPrescriptionPlaceman.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnPrescriptionPlaceman.Name = "btnPrescriptionPlaceman";
            this.btnPrescriptionPlaceman.Size = new System.Drawing.Size(186, 22);
            this.btnPrescriptionPlaceman.StyleController = this.layoutControl1;
            this.btnPrescriptionPlaceman.TabIndex = 52;
            this.btnPrescriptionPlaceman.Text = "Создать предписание";
            this.btnPrescriptionPlaceman.Click += new System.EventHandler(this.btnPrescriptionPlaceman_Click);
            // 
            // btnPrescriptionOwner
            // 
            this.btnPrescriptionOwner.Location = new System.Drawing.Point(226, 16);
            this.btnPrescriptionOwner.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnPrescriptionOwner.Name = "btnPrescriptionOwner";
            this.btnPrescriptionOwner.Size = new System.Drawing.Size(186, 22);
            this.btnPrescriptionOwner.StyleController = this.layoutControl1;
            this.btnPrescriptionOwner.TabIndex = 51;
            this.btnPrescriptionOwner.Text = "Создать предписание";
            this.btnPrescriptionOwner.Click += new System.EventHandler(this.btnPrescriptionOwner_Click);
            // 
            // btnPrescriptionDriver
            // 
            this.btnPrescriptionDriver.Location = new System.Drawing.Point(231, 406);
            this.btnPrescriptionDriver.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnPrescriptionDriver.Name = "btnPrescriptionDriver";
            this.btnPrescriptionDriver.Size = new System.Drawing.Size(190, 22);
            this.btnPrescriptionDriver.StyleController = this.layoutControl1;
            this.btnPrescriptionDriver.TabIndex = 50;
            this.btnPrescriptionDriver.Text = "Создать предписание";
            this.btnPrescriptionDriver.Click += new System.EventHandler(this.btnPrescriptionDriver_Click);
            // 
            // btnPlacemanAdministrativeViolation
            // 
            this.btnPlacemanAdministrativeViolation.Location = new System.Drawing.Point(36, 162);
            this.btnPlacemanAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnPlacemanAdministrativeViolation.Name = "btnPlacemanAdministrativeViolation";
            this.btnPlacemanAdministrativeViolation.Size = new System.Drawing.Size(186, 22);
            this.btnPlacemanAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnPlacemanAdministrativeViolation.TabIndex = 51;
            this.btnPlacemanAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnPlacemanAdministrativeViolation.Click += new System.EventHandler(this.btnPlacemanAdministrativeViolation_Click);
            // 
            // btnOwnerAdministrativeViolation
            // 
            this.btnOwnerAdministrativeViolation.Location = new System.Drawing.Point(36, 16);
            this.btnOwnerAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnOwnerAdministrativeViolation.Name = "btnOwnerAdministrativeViolation";
            this.btnOwnerAdministrativeViolation.Size = new System.Drawing.Size(186, 22);
            this.btnOwnerAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnOwnerAdministrativeViolation.TabIndex = 50;
            this.btnOwnerAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnOwnerAdministrativeViolation.Click += new System.EventHandler(this.btnOwnerAdministrativeViolation_Click);
            // 
            // beCarOwner
            // 
            this.beCarOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarOwner", true));
            this.beCarOwner.Location = new System.Drawing.Point(187, -63);
            this.beCarOwner.Name = "beCarOwner";
            this.beCarOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCarOwner.Size = new System.Drawing.Size(678, 20);
            this.beCarOwner.StyleController = this.layoutControl1;
            this.beCarOwner.TabIndex = 68;
            this.beCarOwner.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCarOwner_ButtonClick);
            // 
            // acPosition
            // 
            this.acPosition.AutoCompleteTypeCode = "WorkplacePosition";
            this.acPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PlacemanPosition", true));
            this.acPosition.Location = new System.Drawing.Point(714, 107);
            this.acPosition.Name = "acPosition";
            this.acPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acPosition.Properties.ImmediatePopup = true;
            this.acPosition.Properties.Sorted = true;
            this.acPosition.Size = new System.Drawing.Size(151, 20);
            this.acPosition.StyleController = this.layoutControl1;
            this.acPosition.TabIndex = 67;
            // 
            // rgOwnerType
            // 
            this.rgOwnerType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.workOnLineEditViewModelBindingSource, "OwnerTypeIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rgOwnerType.Location = new System.Drawing.Point(187, -92);
            this.rgOwnerType.Name = "rgOwnerType";
            this.rgOwnerType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgOwnerType.Properties.Appearance.Options.UseBackColor = true;
            this.rgOwnerType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(3)), "Юридическое лицо"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Физическое лицо"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Индивидуальный предприниматель")});
            this.rgOwnerType.Size = new System.Drawing.Size(678, 25);
            this.rgOwnerType.StyleController = this.layoutControl1;
            this.rgOwnerType.TabIndex = 66;
            this.rgOwnerType.SelectedIndexChanged += new System.EventHandler(this.rgOwnerType_SelectedIndexChanged);
            // 
            // bePlaceman
            // 
            this.bePlaceman.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Placeman", true));
            this.bePlaceman.Location = new System.Drawing.Point(187, 107);
            this.bePlaceman.Name = "bePlaceman";
            this.bePlaceman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePlaceman.Size = new System.Drawing.Size(461, 20);
            this.bePlaceman.StyleController = this.layoutControl1;
            this.bePlaceman.TabIndex = 65;
            this.bePlaceman.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePlaceman_ButtonClick);
            // 
            // ceIsStealing
            // 
            this.ceIsStealing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsStealing", true));
            this.ceIsStealing.Location = new System.Drawing.Point(532, -371);
            this.ceIsStealing.Name = "ceIsStealing";
            this.ceIsStealing.Properties.Caption = "";
            this.ceIsStealing.Size = new System.Drawing.Size(24, 19);
            this.ceIsStealing.StyleController = this.layoutControl1;
            this.ceIsStealing.TabIndex = 64;
            // 
            // ceIsViolation
            // 
            this.ceIsViolation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsViolation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsViolation.Location = new System.Drawing.Point(719, -564);
            this.ceIsViolation.Name = "ceIsViolation";
            this.ceIsViolation.Properties.Caption = "";
            this.ceIsViolation.Size = new System.Drawing.Size(27, 19);
            this.ceIsViolation.StyleController = this.layoutControl1;
            this.ceIsViolation.TabIndex = 63;
            this.ceIsViolation.CheckedChanged += new System.EventHandler(this.ceIsViolation_CheckedChanged);
            // 
            // deDriverCertificateIssueDate
            // 
            this.deDriverCertificateIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverCertificateIssueDate", true));
            this.deDriverCertificateIssueDate.EditValue = null;
            this.deDriverCertificateIssueDate.Location = new System.Drawing.Point(483, 277);
            this.deDriverCertificateIssueDate.Name = "deDriverCertificateIssueDate";
            this.deDriverCertificateIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDriverCertificateIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDriverCertificateIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDriverCertificateIssueDate.Size = new System.Drawing.Size(129, 20);
            this.deDriverCertificateIssueDate.StyleController = this.layoutControl1;
            this.deDriverCertificateIssueDate.TabIndex = 62;
            // 
            // teDriverCertificateCategory
            // 
            this.teDriverCertificateCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverCertificateCategory", true));
            this.teDriverCertificateCategory.Location = new System.Drawing.Point(675, 277);
            this.teDriverCertificateCategory.Name = "teDriverCertificateCategory";
            this.teDriverCertificateCategory.Size = new System.Drawing.Size(190, 20);
            this.teDriverCertificateCategory.StyleController = this.layoutControl1;
            this.teDriverCertificateCategory.TabIndex = 58;
            // 
            // teDriverCertificate
            // 
            this.teDriverCertificate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverCertificate", true));
            this.teDriverCertificate.Location = new System.Drawing.Point(187, 277);
            this.teDriverCertificate.Name = "teDriverCertificate";
            this.teDriverCertificate.Properties.Mask.EditMask = "([А-Я][А-Я] [0-9]{6})";
            this.teDriverCertificate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teDriverCertificate.Size = new System.Drawing.Size(219, 20);
            this.teDriverCertificate.StyleController = this.layoutControl1;
            this.teDriverCertificate.TabIndex = 57;
            // 
            // acCarOwnerAddress
            // 
            this.acCarOwnerAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "CarOwnerAddress", true));
            this.acCarOwnerAddress.IsEPGU = false;
            this.acCarOwnerAddress.IsObject = false;
            this.acCarOwnerAddress.IsPersonAddress = false;
            this.acCarOwnerAddress.Location = new System.Drawing.Point(187, -39);
            this.acCarOwnerAddress.Name = "acCarOwnerAddress";
            this.acCarOwnerAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.acCarOwnerAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.acCarOwnerAddress.Size = new System.Drawing.Size(678, 20);
            this.acCarOwnerAddress.StyleController = this.layoutControl1;
            this.acCarOwnerAddress.TabIndex = 56;
            this.acCarOwnerAddress.Value = null;
            // 
            // beRaid
            // 
            this.beRaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.workOnLineEditViewModelBindingSource, "RaidNumberAndDate", true));
            this.beRaid.Location = new System.Drawing.Point(187, -467);
            this.beRaid.Name = "beRaid";
            this.beRaid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beRaid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beRaid.Size = new System.Drawing.Size(678, 20);
            this.beRaid.StyleController = this.layoutControl1;
            this.beRaid.TabIndex = 55;
            this.beRaid.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beRaid_ButtonClick);
            // 
            // imageControl1
            // 
            this.imageControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.workOnLineEditViewModelBindingSource, "ImageControlModel", true));
            this.imageControl1.Location = new System.Drawing.Point(842, -179);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(23, 40);
            this.imageControl1.TabIndex = 54;
            this.imageControl1.ViewModel = null;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherDocuments", true));
            this.memoEdit1.Location = new System.Drawing.Point(187, -179);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(651, 40);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 53;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(571, -251);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(294, 20);
            this.currentDateEdit1.StyleController = this.layoutControl1;
            this.currentDateEdit1.TabIndex = 52;
            // 
            // teSvr
            // 
            this.teSvr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Svr", true));
            this.teSvr.Location = new System.Drawing.Point(187, -251);
            this.teSvr.Name = "teSvr";
            this.teSvr.Properties.Mask.EditMask = "([А-Я][А-Я] [0-9]{6})";
            this.teSvr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teSvr.Size = new System.Drawing.Size(255, 20);
            this.teSvr.StyleController = this.layoutControl1;
            this.teSvr.TabIndex = 51;
            // 
            // tePsm
            // 
            this.tePsm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Psm", true));
            this.tePsm.Location = new System.Drawing.Point(571, -347);
            this.tePsm.Name = "tePsm";
            this.tePsm.Properties.Mask.EditMask = "(([А-Я][А-Я] [0-9]{6})|(RU [А-Я][А-Я] [0-9]{6}))?";
            this.tePsm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tePsm.Size = new System.Drawing.Size(127, 20);
            this.tePsm.StyleController = this.layoutControl1;
            this.tePsm.TabIndex = 50;
            // 
            // btnDriverAdministrativeViolation
            // 
            this.btnDriverAdministrativeViolation.Location = new System.Drawing.Point(36, 406);
            this.btnDriverAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnDriverAdministrativeViolation.Name = "btnDriverAdministrativeViolation";
            this.btnDriverAdministrativeViolation.Size = new System.Drawing.Size(190, 22);
            this.btnDriverAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnDriverAdministrativeViolation.TabIndex = 49;
            this.btnDriverAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnDriverAdministrativeViolation.Click += new System.EventHandler(this.btnDriverAdministrativeViolation_Click);
            // 
            // teCarName
            // 
            this.teCarName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.teCarName.Location = new System.Drawing.Point(187, -323);
            this.teCarName.Name = "teCarName";
            this.teCarName.Size = new System.Drawing.Size(255, 20);
            this.teCarName.StyleController = this.layoutControl1;
            this.teCarName.TabIndex = 38;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "TypeCheck";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeCheck", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(187, -515);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(678, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 9;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "Place";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Place", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(187, -539);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(678, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 9;
            // 
            // beDriverName
            // 
            this.beDriverName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DriverName", true));
            this.beDriverName.Location = new System.Drawing.Point(187, 253);
            this.beDriverName.Name = "beDriverName";
            this.beDriverName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDriverName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beDriverName.Size = new System.Drawing.Size(486, 20);
            this.beDriverName.StyleController = this.layoutControl1;
            this.beDriverName.TabIndex = 45;
            this.beDriverName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDriverName_ButtonClick);
            // 
            // edMark
            // 
            this.edMark.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.workOnLineEditViewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edMark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarMark", true));
            this.edMark.Location = new System.Drawing.Point(571, -323);
            this.edMark.MarkGroup = null;
            this.edMark.Name = "edMark";
            this.edMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edMark.Size = new System.Drawing.Size(294, 20);
            this.edMark.StyleController = this.layoutControl1;
            this.edMark.TabIndex = 48;
            this.edMark.Value = null;
            this.edMark.EditValueChanged += new System.EventHandler(this.edMark_EditValueChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new System.Drawing.Point(388, -371);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(23, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 39;
            // 
            // edGrz
            // 
            this.edGrz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Grz", true));
            this.edGrz.Location = new System.Drawing.Point(187, -371);
            this.edGrz.Name = "edGrz";
            this.edGrz.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edGrz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edGrz.Size = new System.Drawing.Size(95, 20);
            this.edGrz.StyleController = this.layoutControl1;
            this.edGrz.TabIndex = 2;
            // 
            // dtOperationDate
            // 
            this.dtOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "OperationDate", true));
            this.dtOperationDate.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 38, 0, 0);
            this.dtOperationDate.Location = new System.Drawing.Point(272, -564);
            this.dtOperationDate.MaximumSize = new System.Drawing.Size(170, 0);
            this.dtOperationDate.Name = "dtOperationDate";
            this.dtOperationDate.Size = new System.Drawing.Size(170, 21);
            this.dtOperationDate.TabIndex = 34;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true));
            this.textEditName.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditName.Location = new System.Drawing.Point(42, -564);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditName.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.textEditName.Size = new System.Drawing.Size(112, 20);
            this.textEditName.StyleController = this.layoutControl1;
            this.textEditName.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlCarData,
            this.layoutControlNote,
            this.cgCheck,
            this.cgDriver,
            this.cgOwner,
            this.cgPlaceman,
            this.layoutControlOther});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -607);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(889, 1239);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlCarData
            // 
            this.layoutControlCarData.CustomizationFormText = "layoutControlCarData";
            this.layoutControlCarData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.layoutControlGroup10});
            this.layoutControlCarData.Location = new System.Drawing.Point(0, 193);
            this.layoutControlCarData.Name = "layoutControlCarData";
            this.layoutControlCarData.Size = new System.Drawing.Size(869, 279);
            this.layoutControlCarData.Text = "Данные на машину";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.imageControl1;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(818, 192);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(27, 44);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32,
            this.layoutControlItem33});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "Паспорт";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.dataTextEdit2;
            this.layoutControlItem32.CustomizationFormText = "Паспорт: Серия";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem32.Text = "Паспорт: Серия";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dataTextEdit3;
            this.layoutControlItem33.CustomizationFormText = "Паспорт: Номер";
            this.layoutControlItem33.Location = new System.Drawing.Point(422, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(423, 24);
            this.layoutControlItem33.Text = "Паспорт: Номер";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teCarName;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Наименование машины";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.edMark;
            this.layoutControlItem11.CustomizationFormText = "Марка машины";
            this.layoutControlItem11.Location = new System.Drawing.Point(422, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(423, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Марка машины";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem35});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.dataTextEdit5;
            this.layoutControlItem37.CustomizationFormText = "Наименование оборудования";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem37.Text = "Наименование оборудования";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.equipmentMarkControl;
            this.layoutControlItem35.CustomizationFormText = "Марка оборудования";
            this.layoutControlItem35.Location = new System.Drawing.Point(422, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(423, 24);
            this.layoutControlItem35.Text = "Марка оборудования";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(120, 20);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem36});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.dataTextEdit6;
            this.layoutControlItem38.CustomizationFormText = "Наименование аттракциона";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem38.Text = "Наименование аттракциона";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.attractionMarkControl;
            this.layoutControlItem36.CustomizationFormText = "Марка аттракциона";
            this.layoutControlItem36.Location = new System.Drawing.Point(422, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(423, 24);
            this.layoutControlItem36.Text = "Марка аттракциона";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(120, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem15});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.currentDateEdit1;
            this.layoutControlItem16.CustomizationFormText = "Дата ТО";
            this.layoutControlItem16.Location = new System.Drawing.Point(422, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(423, 24);
            this.layoutControlItem16.Text = "Дата ТО";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.teSvr;
            this.layoutControlItem15.CustomizationFormText = "СВР";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem15.Text = "СВР";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem10,
            this.layoutControlItem27,
            this.layoutControlItem13});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlGroup7.Text = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(678, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(167, 24);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.registrationSignEdit;
            this.layoutControlItem27.CustomizationFormText = "Регистрация машины";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem27.Text = "Регистрация машины";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.tePsm;
            this.layoutControlItem13.CustomizationFormText = "ПСМ";
            this.layoutControlItem13.Location = new System.Drawing.Point(422, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem13.Text = "ПСМ";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.emptySpaceItem2,
            this.layoutControlItem39});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlGroup8.Text = "layoutControlGroup8";
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.edGrz;
            this.layoutControlItem4.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem4.Text = "Гос. рег. знак";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(262, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem5.Text = "Нестандартный ГРЗ";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(102, 13);
            this.layoutControlItem5.TextToControlDistance = 0;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ceIsStealing;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(391, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem12.Text = "Обнаружено хищение";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(112, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(660, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(185, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.spinEdit1;
            this.layoutControlItem39.CustomizationFormText = "Год выпуска";
            this.layoutControlItem39.Location = new System.Drawing.Point(536, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItem39.Text = "Год выпуска";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "layoutControlGroup9";
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 168);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(845, 24);
            this.layoutControlGroup9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlGroup9.Text = "layoutControlGroup9";
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.dataTextEdit4;
            this.layoutControlItem34.CustomizationFormText = "Заводской номер";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem34.Text = "Заводской номер";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 192);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(818, 44);
            this.layoutControlGroup10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Text = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.memoEdit1;
            this.layoutControlItem17.CustomizationFormText = "Прочие документы";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(800, 44);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(818, 44);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Прочие документы";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem17.TextToControlDistance = 3;
            // 
            // layoutControlNote
            // 
            this.layoutControlNote.CustomizationFormText = "Примечание";
            this.layoutControlNote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlNote.Location = new System.Drawing.Point(0, 1128);
            this.layoutControlNote.Name = "layoutControlNote";
            this.layoutControlNote.Size = new System.Drawing.Size(869, 91);
            this.layoutControlNote.Text = "Примечание";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataTextEdit1;
            this.layoutControlItem2.CustomizationFormText = "Примечание";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(826, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(845, 48);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Примечание";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // cgCheck
            // 
            this.cgCheck.CustomizationFormText = "layoutControlGroup3";
            this.cgCheck.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem1,
            this.OperationDateTime,
            this.layoutControlItem19,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.ciRaid,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.emptySpaceItem3});
            this.cgCheck.Location = new System.Drawing.Point(0, 0);
            this.cgCheck.Name = "cgCheck";
            this.cgCheck.Size = new System.Drawing.Size(869, 193);
            this.cgCheck.Text = "Проверка";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.textEditName;
            this.layoutControlItem14.CustomizationFormText = "Наименование";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(134, 25);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "№";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(134, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(32, 25);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OperationDateTime
            // 
            this.OperationDateTime.Control = this.dtOperationDate;
            this.OperationDateTime.CustomizationFormText = "Дата проверки";
            this.OperationDateTime.Location = new System.Drawing.Point(166, 0);
            this.OperationDateTime.MinSize = new System.Drawing.Size(106, 24);
            this.OperationDateTime.Name = "OperationDateTime";
            this.OperationDateTime.Size = new System.Drawing.Size(442, 25);
            this.OperationDateTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.OperationDateTime.Text = "Дата проверки";
            this.OperationDateTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.OperationDateTime.TextSize = new System.Drawing.Size(77, 13);
            this.OperationDateTime.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ceIsViolation;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(608, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(118, 25);
            this.layoutControlItem19.Text = "Есть нарушения";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(82, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.autoCompleteEdit3;
            this.layoutControlItem6.CustomizationFormText = "Место проведения проверки";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem6.Text = "Место проведения проверки";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.autoCompleteEdit1;
            this.layoutControlItem7.CustomizationFormText = "Вид проверки";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem7.Text = "Вид проверки";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ciRaid
            // 
            this.ciRaid.Control = this.beRaid;
            this.ciRaid.CustomizationFormText = "Рейд";
            this.ciRaid.Location = new System.Drawing.Point(0, 97);
            this.ciRaid.Name = "ciRaid";
            this.ciRaid.Size = new System.Drawing.Size(845, 24);
            this.ciRaid.Text = "Рейд";
            this.ciRaid.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.dataLookUpEdit1;
            this.layoutControlItem29.CustomizationFormText = "Вид проверки (из справочника)";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem29.Text = "Вид проверки (из справочника)";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.equipmentTypeRadioGroup;
            this.layoutControlItem30.CustomizationFormText = "Тип проверяемого";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(845, 29);
            this.layoutControlItem30.Text = "Тип проверяемого";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(160, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(726, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(119, 25);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cgDriver
            // 
            this.cgDriver.CustomizationFormText = "cgDriver";
            this.cgDriver.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.ciDriverCertificate,
            this.ciDriverCertificateIssueDate,
            this.ciDriverCertificateCategory,
            this.cgDriverProtocols,
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.lcUsmtResponse,
            this.lcDriverBirthDate,
            this.lcDriverIdentityDocumentNumber,
            this.lcDriverIdentityDocumentIssueDate,
            this.lcDriverIdentityDocumentType});
            this.cgDriver.Location = new System.Drawing.Point(0, 817);
            this.cgDriver.Name = "cgDriver";
            this.cgDriver.Size = new System.Drawing.Size(869, 244);
            this.cgDriver.Text = "Водитель";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.beDriverName;
            this.layoutControlItem10.CustomizationFormText = "Водитель машины";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItem10.Text = "Водитель машины";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ciDriverCertificate
            // 
            this.ciDriverCertificate.Control = this.teDriverCertificate;
            this.ciDriverCertificate.CustomizationFormText = "УТМ водителя";
            this.ciDriverCertificate.Location = new System.Drawing.Point(0, 24);
            this.ciDriverCertificate.Name = "ciDriverCertificate";
            this.ciDriverCertificate.Size = new System.Drawing.Size(386, 24);
            this.ciDriverCertificate.Text = "УТМ водителя";
            this.ciDriverCertificate.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ciDriverCertificateIssueDate
            // 
            this.ciDriverCertificateIssueDate.Control = this.deDriverCertificateIssueDate;
            this.ciDriverCertificateIssueDate.CustomizationFormText = "Дата выдачи";
            this.ciDriverCertificateIssueDate.Location = new System.Drawing.Point(386, 24);
            this.ciDriverCertificateIssueDate.Name = "ciDriverCertificateIssueDate";
            this.ciDriverCertificateIssueDate.Size = new System.Drawing.Size(206, 24);
            this.ciDriverCertificateIssueDate.Text = "Дата выдачи";
            this.ciDriverCertificateIssueDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ciDriverCertificateIssueDate.TextSize = new System.Drawing.Size(68, 13);
            this.ciDriverCertificateIssueDate.TextToControlDistance = 5;
            // 
            // ciDriverCertificateCategory
            // 
            this.ciDriverCertificateCategory.Control = this.teDriverCertificateCategory;
            this.ciDriverCertificateCategory.CustomizationFormText = "Категории";
            this.ciDriverCertificateCategory.Location = new System.Drawing.Point(592, 24);
            this.ciDriverCertificateCategory.Name = "ciDriverCertificateCategory";
            this.ciDriverCertificateCategory.Size = new System.Drawing.Size(253, 24);
            this.ciDriverCertificateCategory.Text = "Категории";
            this.ciDriverCertificateCategory.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ciDriverCertificateCategory.TextSize = new System.Drawing.Size(54, 13);
            this.ciDriverCertificateCategory.TextToControlDistance = 5;
            // 
            // cgDriverProtocols
            // 
            this.cgDriverProtocols.CustomizationFormText = "Административные правонарушения";
            this.cgDriverProtocols.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciBtnDriverAdministrativeViolation,
            this.layoutControlItem23,
            this.emptySpaceItem5});
            this.cgDriverProtocols.Location = new System.Drawing.Point(0, 122);
            this.cgDriverProtocols.Name = "cgDriverProtocols";
            this.cgDriverProtocols.Size = new System.Drawing.Size(845, 79);
            this.cgDriverProtocols.Text = "Административные правонарушения";
            // 
            // ciBtnDriverAdministrativeViolation
            // 
            this.ciBtnDriverAdministrativeViolation.Control = this.btnDriverAdministrativeViolation;
            this.ciBtnDriverAdministrativeViolation.CustomizationFormText = "layoutControlItem12";
            this.ciBtnDriverAdministrativeViolation.Location = new System.Drawing.Point(0, 0);
            this.ciBtnDriverAdministrativeViolation.MaxSize = new System.Drawing.Size(195, 0);
            this.ciBtnDriverAdministrativeViolation.MinSize = new System.Drawing.Size(195, 26);
            this.ciBtnDriverAdministrativeViolation.Name = "ciBtnDriverAdministrativeViolation";
            this.ciBtnDriverAdministrativeViolation.Size = new System.Drawing.Size(195, 26);
            this.ciBtnDriverAdministrativeViolation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ciBtnDriverAdministrativeViolation.Text = "ciBtnDriverAdministrativeViolation";
            this.ciBtnDriverAdministrativeViolation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ciBtnDriverAdministrativeViolation.TextSize = new System.Drawing.Size(0, 0);
            this.ciBtnDriverAdministrativeViolation.TextToControlDistance = 0;
            this.ciBtnDriverAdministrativeViolation.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnPrescriptionDriver;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(195, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(626, 26);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(821, 10);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.teSpecialNotes;
            this.layoutControlItem26.CustomizationFormText = "Особые отметки";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem26.Text = "Особые отметки";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.BestFitWeight = 0;
            this.layoutControlItem28.Control = this.imageStatus2;
            this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.FillControlToClientArea = false;
            this.layoutControlItem28.Location = new System.Drawing.Point(815, 96);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem28.Text = "layoutControlItem28";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;
            // 
            // lcUsmtResponse
            // 
            this.lcUsmtResponse.Control = this.lbUsmtResponse;
            this.lcUsmtResponse.CustomizationFormText = "layoutControlItem29";
            this.lcUsmtResponse.Location = new System.Drawing.Point(0, 96);
            this.lcUsmtResponse.Name = "lcUsmtResponse";
            this.lcUsmtResponse.Size = new System.Drawing.Size(815, 26);
            this.lcUsmtResponse.Text = "lcUsmtResponse";
            this.lcUsmtResponse.TextSize = new System.Drawing.Size(0, 0);
            this.lcUsmtResponse.TextToControlDistance = 0;
            this.lcUsmtResponse.TextVisible = false;
            // 
            // lcDriverBirthDate
            // 
            this.lcDriverBirthDate.Control = this.deDriverBirthDate;
            this.lcDriverBirthDate.CustomizationFormText = "Дата рождения";
            this.lcDriverBirthDate.Location = new System.Drawing.Point(653, 0);
            this.lcDriverBirthDate.Name = "lcDriverBirthDate";
            this.lcDriverBirthDate.Size = new System.Drawing.Size(192, 24);
            this.lcDriverBirthDate.Text = "Дата рождения";
            this.lcDriverBirthDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcDriverBirthDate.TextSize = new System.Drawing.Size(80, 13);
            this.lcDriverBirthDate.TextToControlDistance = 5;
            // 
            // lcDriverIdentityDocumentNumber
            // 
            this.lcDriverIdentityDocumentNumber.Control = this.teDriverIdentityDocumentNumber;
            this.lcDriverIdentityDocumentNumber.CustomizationFormText = "layoutControlItem29";
            this.lcDriverIdentityDocumentNumber.Location = new System.Drawing.Point(313, 72);
            this.lcDriverIdentityDocumentNumber.Name = "lcDriverIdentityDocumentNumber";
            this.lcDriverIdentityDocumentNumber.Size = new System.Drawing.Size(337, 24);
            this.lcDriverIdentityDocumentNumber.Text = "Номер удостоверения личности";
            this.lcDriverIdentityDocumentNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcDriverIdentityDocumentNumber.TextSize = new System.Drawing.Size(162, 13);
            this.lcDriverIdentityDocumentNumber.TextToControlDistance = 5;
            // 
            // lcDriverIdentityDocumentIssueDate
            // 
            this.lcDriverIdentityDocumentIssueDate.Control = this.deDriverIdentityDocumentIssueDate;
            this.lcDriverIdentityDocumentIssueDate.CustomizationFormText = "Дата выдачи";
            this.lcDriverIdentityDocumentIssueDate.Location = new System.Drawing.Point(650, 72);
            this.lcDriverIdentityDocumentIssueDate.Name = "lcDriverIdentityDocumentIssueDate";
            this.lcDriverIdentityDocumentIssueDate.Size = new System.Drawing.Size(195, 24);
            this.lcDriverIdentityDocumentIssueDate.Text = "Дата выдачи";
            this.lcDriverIdentityDocumentIssueDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcDriverIdentityDocumentIssueDate.TextSize = new System.Drawing.Size(68, 13);
            this.lcDriverIdentityDocumentIssueDate.TextToControlDistance = 5;
            // 
            // lcDriverIdentityDocumentType
            // 
            this.lcDriverIdentityDocumentType.Control = this.dtDriverIdentityDocumentType;
            this.lcDriverIdentityDocumentType.CustomizationFormText = "layoutControlItem29";
            this.lcDriverIdentityDocumentType.Location = new System.Drawing.Point(0, 72);
            this.lcDriverIdentityDocumentType.Name = "lcDriverIdentityDocumentType";
            this.lcDriverIdentityDocumentType.Size = new System.Drawing.Size(313, 24);
            this.lcDriverIdentityDocumentType.Text = "Тип удостоверения личности";
            this.lcDriverIdentityDocumentType.TextSize = new System.Drawing.Size(160, 13);
            // 
            // cgOwner
            // 
            this.cgOwner.CustomizationFormText = "Владелец";
            this.cgOwner.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciCarOwnerAddress,
            this.layoutControlItem21,
            this.layoutControlItem8,
            this.cgOwnerProtocols});
            this.cgOwner.Location = new System.Drawing.Point(0, 472);
            this.cgOwner.Name = "cgOwner";
            this.cgOwner.Size = new System.Drawing.Size(869, 199);
            this.cgOwner.Text = "Владелец";
            // 
            // ciCarOwnerAddress
            // 
            this.ciCarOwnerAddress.Control = this.acCarOwnerAddress;
            this.ciCarOwnerAddress.CustomizationFormText = "ciCarOwnerAddress";
            this.ciCarOwnerAddress.Location = new System.Drawing.Point(0, 53);
            this.ciCarOwnerAddress.Name = "ciCarOwnerAddress";
            this.ciCarOwnerAddress.Size = new System.Drawing.Size(845, 24);
            this.ciCarOwnerAddress.Text = "Адрес владельца";
            this.ciCarOwnerAddress.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.rgOwnerType;
            this.layoutControlItem21.CustomizationFormText = "Вид владельца";
            this.layoutControlItem21.FillControlToClientArea = false;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(845, 29);
            this.layoutControlItem21.Text = "Вид владельца";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.beCarOwner;
            this.layoutControlItem8.CustomizationFormText = "Наименование владельца";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem8.Text = "Наименование владельца";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(160, 13);
            // 
            // cgOwnerProtocols
            // 
            this.cgOwnerProtocols.CustomizationFormText = "Протоколы";
            this.cgOwnerProtocols.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciBtnOwnerAdministrativeViolation,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItem24});
            this.cgOwnerProtocols.Location = new System.Drawing.Point(0, 77);
            this.cgOwnerProtocols.Name = "cgOwnerProtocols";
            this.cgOwnerProtocols.Size = new System.Drawing.Size(845, 79);
            this.cgOwnerProtocols.Text = "Административные правонарушения";
            // 
            // ciBtnOwnerAdministrativeViolation
            // 
            this.ciBtnOwnerAdministrativeViolation.Control = this.btnOwnerAdministrativeViolation;
            this.ciBtnOwnerAdministrativeViolation.CustomizationFormText = "layoutControlItem23";
            this.ciBtnOwnerAdministrativeViolation.Location = new System.Drawing.Point(0, 0);
            this.ciBtnOwnerAdministrativeViolation.Name = "ciBtnOwnerAdministrativeViolation";
            this.ciBtnOwnerAdministrativeViolation.Size = new System.Drawing.Size(190, 26);
            this.ciBtnOwnerAdministrativeViolation.Text = "ciBtnOwnerAdministrativeViolation";
            this.ciBtnOwnerAdministrativeViolation.TextSize = new System.Drawing.Size(0, 0);
            this.ciBtnOwnerAdministrativeViolation.TextToControlDistance = 0;
            this.ciBtnOwnerAdministrativeViolation.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(821, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(441, 26);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnPrescriptionOwner;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // cgPlaceman
            // 
            this.cgPlaceman.CustomizationFormText = "Должностное лицо";
            this.cgPlaceman.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.cgPlacemanProtocols});
            this.cgPlaceman.Location = new System.Drawing.Point(0, 671);
            this.cgPlaceman.Name = "cgPlaceman";
            this.cgPlaceman.Size = new System.Drawing.Size(869, 146);
            this.cgPlaceman.Text = "Должностное лицо";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.bePlaceman;
            this.layoutControlItem20.CustomizationFormText = "Должностное лицо";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(628, 24);
            this.layoutControlItem20.Text = "ФИО";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(160, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.acPosition;
            this.layoutControlItem22.CustomizationFormText = "Должность";
            this.layoutControlItem22.Location = new System.Drawing.Point(628, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem22.Text = "Должность";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // cgPlacemanProtocols
            // 
            this.cgPlacemanProtocols.CustomizationFormText = "Протоколы";
            this.cgPlacemanProtocols.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ciBtnPlacemanAdministrativeViolation,
            this.emptySpaceItem9,
            this.emptySpaceItem8,
            this.layoutControlItem25});
            this.cgPlacemanProtocols.Location = new System.Drawing.Point(0, 24);
            this.cgPlacemanProtocols.Name = "cgPlacemanProtocols";
            this.cgPlacemanProtocols.Size = new System.Drawing.Size(845, 79);
            this.cgPlacemanProtocols.Text = "Административные правонарушения";
            // 
            // ciBtnPlacemanAdministrativeViolation
            // 
            this.ciBtnPlacemanAdministrativeViolation.Control = this.btnPlacemanAdministrativeViolation;
            this.ciBtnPlacemanAdministrativeViolation.CustomizationFormText = "layoutControlItem24";
            this.ciBtnPlacemanAdministrativeViolation.Location = new System.Drawing.Point(0, 0);
            this.ciBtnPlacemanAdministrativeViolation.Name = "ciBtnPlacemanAdministrativeViolation";
            this.ciBtnPlacemanAdministrativeViolation.Size = new System.Drawing.Size(190, 26);
            this.ciBtnPlacemanAdministrativeViolation.Text = "ciBtnPlacemanAdministrativeViolation";
            this.ciBtnPlacemanAdministrativeViolation.TextSize = new System.Drawing.Size(0, 0);
            this.ciBtnPlacemanAdministrativeViolation.TextToControlDistance = 0;
            this.ciBtnPlacemanAdministrativeViolation.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(821, 10);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(441, 26);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnPrescriptionPlaceman;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlOther
            // 
            this.layoutControlOther.CustomizationFormText = "Прочее";
            this.layoutControlOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcVideoName});
            this.layoutControlOther.Location = new System.Drawing.Point(0, 1061);
            this.layoutControlOther.Name = "layoutControlOther";
            this.layoutControlOther.Size = new System.Drawing.Size(869, 67);
            this.layoutControlOther.Text = "Прочее";
            // 
            // lcVideoName
            // 
            this.lcVideoName.Control = this.teVideoName;
            this.lcVideoName.CustomizationFormText = "Наименование видеофайла";
            this.lcVideoName.Location = new System.Drawing.Point(0, 0);
            this.lcVideoName.Name = "lcVideoName";
            this.lcVideoName.Size = new System.Drawing.Size(845, 24);
            this.lcVideoName.Text = "Наименование видеофайла";
            this.lcVideoName.TextSize = new System.Drawing.Size(160, 13);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 497);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(906, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.textEditName;
            this.layoutControlItem1.CustomizationFormText = "Наименование";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(826, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "№";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(821, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // articleViolationsBindingSource
            // 
            this.articleViolationsBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.teCarName;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItem31.Name = "layoutControlItem9";
            this.layoutControlItem31.Size = new System.Drawing.Size(399, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Наименование машины";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // WorkOnLineEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 533);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "WorkOnLineEditWinForm";
            this.Text = "Работа на линии";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVideoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workOnLineEditViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentMarkControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentTypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDriverIdentityDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverIdentityDocumentIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverIdentityDocumentIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDriverIdentityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpecialNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationSignEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrationSignDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCarOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOwnerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePlaceman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsStealing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsViolation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverCertificateIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDriverCertificateIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDriverCertificateCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDriverCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acCarOwnerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beRaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSvr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePsm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCarData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciRaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciDriverCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciDriverCertificateIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciDriverCertificateCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgDriverProtocols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciBtnDriverAdministrativeViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUsmtResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverIdentityDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverIdentityDocumentIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDriverIdentityDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciCarOwnerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgOwnerProtocols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciBtnOwnerAdministrativeViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgPlaceman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgPlacemanProtocols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciBtnPlacemanAdministrativeViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVideoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
