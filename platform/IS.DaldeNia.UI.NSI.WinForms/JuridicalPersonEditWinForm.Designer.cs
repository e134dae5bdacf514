namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class JuridicalPersonEditWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.liName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teInn = new DevExpress.XtraEditors.TextEdit();
            this.liInn = new DevExpress.XtraLayout.LayoutControlItem();
            this.teKpp = new DevExpress.XtraEditors.TextEdit();
            this.liKpp = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOgrn = new DevExpress.XtraEditors.TextEdit();
            this.liOgrn = new DevExpress.XtraLayout.LayoutControlItem();
            this.deRegistrationDate = new DevExpress.XtraEditors.DateEdit();
            this.liRegistrationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teRegistrationPlace = new DevExpress.XtraEditors.TextEdit();
            this.liRegistrationPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.teFullAddress = new DevExpress.XtraEditors.TextEdit();
            this.liFullAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.teFactualAddress = new DevExpress.XtraEditors.TextEdit();
            this.liFactualAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.liPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEmpoweredSurname = new DevExpress.XtraEditors.TextEdit();
            this.liEmpoweredSurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEmpoweredFirstname = new DevExpress.XtraEditors.TextEdit();
            this.liEmpoweredFirstname = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEmpoweredMiddlename = new DevExpress.XtraEditors.TextEdit();
            this.liEmpoweredMiddlename = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEmpoweredAuthorityDocumentType = new DevExpress.XtraEditors.TextEdit();
            this.liEmpoweredAuthorityDocumentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEmpoweredAuthorityDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.liEmpoweredAuthorityDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.deEmpoweredAuthorityDocumentBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.liEmpoweredAuthorityDocumentBeginDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.deEmpoweredAuthorityDocumentEndDate = new DevExpress.XtraEditors.DateEdit();
            this.liEmpoweredAuthorityDocumentEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOgrn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRegistrationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFullAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactualAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredMiddlename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredAuthorityDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredAuthorityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEmpoweredAuthorityDocumentBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEmpoweredAuthorityDocumentEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.teInn);
            this.layoutControl.Controls.Add(this.teKpp);
            this.layoutControl.Controls.Add(this.teOgrn);
            this.layoutControl.Controls.Add(this.deRegistrationDate);
            this.layoutControl.Controls.Add(this.teRegistrationPlace);
            this.layoutControl.Controls.Add(this.teFullAddress);
            this.layoutControl.Controls.Add(this.teFactualAddress);
            this.layoutControl.Controls.Add(this.tePhoneNumber);
            this.layoutControl.Controls.Add(this.teEmpoweredSurname);
            this.layoutControl.Controls.Add(this.teEmpoweredFirstname);
            this.layoutControl.Controls.Add(this.teEmpoweredMiddlename);
            this.layoutControl.Controls.Add(this.teEmpoweredAuthorityDocumentType);
            this.layoutControl.Controls.Add(this.teEmpoweredAuthorityDocumentNumber);
            this.layoutControl.Controls.Add(this.deEmpoweredAuthorityDocumentBeginDate);
            this.layoutControl.Controls.Add(this.deEmpoweredAuthorityDocumentEndDate);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(580, 438);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liName,
            this.liInn,
            this.liKpp,
            this.liOgrn,
            this.liRegistrationDate,
            this.liRegistrationPlace,
            this.liFullAddress,
            this.liFactualAddress,
            this.liPhoneNumber,
            this.liEmpoweredSurname,
            this.liEmpoweredFirstname,
            this.liEmpoweredMiddlename,
            this.liEmpoweredAuthorityDocumentType,
            this.liEmpoweredAuthorityDocumentNumber,
            this.liEmpoweredAuthorityDocumentBeginDate,
            this.liEmpoweredAuthorityDocumentEndDate,
            this.esButtons,
            this.liBtnOk,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(580, 438);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.teName.Location = new System.Drawing.Point(162, 12);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(406, 20);
            this.teName.StyleController = this.layoutControl;
            this.teName.TabIndex = 0;
            // 
            // liName
            // 
            this.liName.Control = this.teName;
            this.liName.CustomizationFormText = "Наименование";
            this.liName.Location = new System.Drawing.Point(0, 0);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(560, 24);
            this.liName.Text = "Наименование";
            this.liName.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teInn
            // 
            this.teInn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inn", true));
            this.teInn.Location = new System.Drawing.Point(162, 36);
            this.teInn.Name = "teInn";
            this.teInn.Size = new System.Drawing.Size(406, 20);
            this.teInn.StyleController = this.layoutControl;
            this.teInn.TabIndex = 1;
            // 
            // liInn
            // 
            this.liInn.Control = this.teInn;
            this.liInn.CustomizationFormText = "ИНН";
            this.liInn.Location = new System.Drawing.Point(0, 24);
            this.liInn.Name = "liInn";
            this.liInn.Size = new System.Drawing.Size(560, 24);
            this.liInn.Text = "ИНН";
            this.liInn.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teKpp
            // 
            this.teKpp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Kpp", true));
            this.teKpp.Location = new System.Drawing.Point(162, 60);
            this.teKpp.Name = "teKpp";
            this.teKpp.Size = new System.Drawing.Size(406, 20);
            this.teKpp.StyleController = this.layoutControl;
            this.teKpp.TabIndex = 2;
            // 
            // liKpp
            // 
            this.liKpp.Control = this.teKpp;
            this.liKpp.CustomizationFormText = "КПП";
            this.liKpp.Location = new System.Drawing.Point(0, 48);
            this.liKpp.Name = "liKpp";
            this.liKpp.Size = new System.Drawing.Size(560, 24);
            this.liKpp.Text = "КПП";
            this.liKpp.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teOgrn
            // 
            this.teOgrn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Ogrn", true));
            this.teOgrn.Location = new System.Drawing.Point(162, 84);
            this.teOgrn.Name = "teOgrn";
            this.teOgrn.Size = new System.Drawing.Size(406, 20);
            this.teOgrn.StyleController = this.layoutControl;
            this.teOgrn.TabIndex = 3;
            // 
            // liOgrn
            // 
            this.liOgrn.Control = this.teOgrn;
            this.liOgrn.CustomizationFormText = "ОГРН";
            this.liOgrn.Location = new System.Drawing.Point(0, 72);
            this.liOgrn.Name = "liOgrn";
            this.liOgrn.Size = new System.Drawing.Size(560, 24);
            this.liOgrn.Text = "ОГРН";
            this.liOgrn.TextSize = new System.Drawing.Size(146, 13);
            // 
            // deRegistrationDate
            // 
            this.deRegistrationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RegistrationDate", true));
            this.deRegistrationDate.Location = new System.Drawing.Point(162, 108);
            this.deRegistrationDate.Name = "deRegistrationDate";
            this.deRegistrationDate.Size = new System.Drawing.Size(406, 20);
            this.deRegistrationDate.StyleController = this.layoutControl;
            this.deRegistrationDate.TabIndex = 4;
            // 
            // liRegistrationDate
            // 
            this.liRegistrationDate.Control = this.deRegistrationDate;
            this.liRegistrationDate.CustomizationFormText = "Дата регистрации";
            this.liRegistrationDate.Location = new System.Drawing.Point(0, 96);
            this.liRegistrationDate.Name = "liRegistrationDate";
            this.liRegistrationDate.Size = new System.Drawing.Size(560, 24);
            this.liRegistrationDate.Text = "Дата регистрации";
            this.liRegistrationDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teRegistrationPlace
            // 
            this.teRegistrationPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RegistrationPlace", true));
            this.teRegistrationPlace.Location = new System.Drawing.Point(162, 132);
            this.teRegistrationPlace.Name = "teRegistrationPlace";
            this.teRegistrationPlace.Size = new System.Drawing.Size(406, 20);
            this.teRegistrationPlace.StyleController = this.layoutControl;
            this.teRegistrationPlace.TabIndex = 5;
            // 
            // liRegistrationPlace
            // 
            this.liRegistrationPlace.Control = this.teRegistrationPlace;
            this.liRegistrationPlace.CustomizationFormText = "Место регистрации";
            this.liRegistrationPlace.Location = new System.Drawing.Point(0, 120);
            this.liRegistrationPlace.Name = "liRegistrationPlace";
            this.liRegistrationPlace.Size = new System.Drawing.Size(560, 24);
            this.liRegistrationPlace.Text = "Место регистрации";
            this.liRegistrationPlace.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teFullAddress
            // 
            this.teFullAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FullAddress", true));
            this.teFullAddress.Location = new System.Drawing.Point(162, 156);
            this.teFullAddress.Name = "teFullAddress";
            this.teFullAddress.Size = new System.Drawing.Size(406, 20);
            this.teFullAddress.StyleController = this.layoutControl;
            this.teFullAddress.TabIndex = 6;
            // 
            // liFullAddress
            // 
            this.liFullAddress.Control = this.teFullAddress;
            this.liFullAddress.CustomizationFormText = "Юридический адрес";
            this.liFullAddress.Location = new System.Drawing.Point(0, 144);
            this.liFullAddress.Name = "liFullAddress";
            this.liFullAddress.Size = new System.Drawing.Size(560, 24);
            this.liFullAddress.Text = "Юридический адрес";
            this.liFullAddress.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teFactualAddress
            // 
            this.teFactualAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FactualAddress", true));
            this.teFactualAddress.Location = new System.Drawing.Point(162, 180);
            this.teFactualAddress.Name = "teFactualAddress";
            this.teFactualAddress.Size = new System.Drawing.Size(406, 20);
            this.teFactualAddress.StyleController = this.layoutControl;
            this.teFactualAddress.TabIndex = 7;
            // 
            // liFactualAddress
            // 
            this.liFactualAddress.Control = this.teFactualAddress;
            this.liFactualAddress.CustomizationFormText = "Фактический адрес";
            this.liFactualAddress.Location = new System.Drawing.Point(0, 168);
            this.liFactualAddress.Name = "liFactualAddress";
            this.liFactualAddress.Size = new System.Drawing.Size(560, 24);
            this.liFactualAddress.Text = "Фактический адрес";
            this.liFactualAddress.TextSize = new System.Drawing.Size(146, 13);
            // 
            // tePhoneNumber
            // 
            this.tePhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhoneNumber", true));
            this.tePhoneNumber.Location = new System.Drawing.Point(162, 204);
            this.tePhoneNumber.Name = "tePhoneNumber";
            this.tePhoneNumber.Size = new System.Drawing.Size(406, 20);
            this.tePhoneNumber.StyleController = this.layoutControl;
            this.tePhoneNumber.TabIndex = 8;
            // 
            // liPhoneNumber
            // 
            this.liPhoneNumber.Control = this.tePhoneNumber;
            this.liPhoneNumber.CustomizationFormText = "Телефон";
            this.liPhoneNumber.Location = new System.Drawing.Point(0, 192);
            this.liPhoneNumber.Name = "liPhoneNumber";
            this.liPhoneNumber.Size = new System.Drawing.Size(560, 24);
            this.liPhoneNumber.Text = "Телефон";
            this.liPhoneNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teEmpoweredSurname
            // 
            this.teEmpoweredSurname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.teEmpoweredSurname.Location = new System.Drawing.Point(162, 228);
            this.teEmpoweredSurname.Name = "teEmpoweredSurname";
            this.teEmpoweredSurname.Size = new System.Drawing.Size(406, 20);
            this.teEmpoweredSurname.StyleController = this.layoutControl;
            this.teEmpoweredSurname.TabIndex = 9;
            // 
            // liEmpoweredSurname
            // 
            this.liEmpoweredSurname.Control = this.teEmpoweredSurname;
            this.liEmpoweredSurname.CustomizationFormText = "Фамилия руководителя";
            this.liEmpoweredSurname.Location = new System.Drawing.Point(0, 216);
            this.liEmpoweredSurname.Name = "liEmpoweredSurname";
            this.liEmpoweredSurname.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredSurname.Text = "Фамилия руководителя";
            this.liEmpoweredSurname.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teEmpoweredFirstname
            // 
            this.teEmpoweredFirstname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.teEmpoweredFirstname.Location = new System.Drawing.Point(162, 252);
            this.teEmpoweredFirstname.Name = "teEmpoweredFirstname";
            this.teEmpoweredFirstname.Size = new System.Drawing.Size(406, 20);
            this.teEmpoweredFirstname.StyleController = this.layoutControl;
            this.teEmpoweredFirstname.TabIndex = 10;
            // 
            // liEmpoweredFirstname
            // 
            this.liEmpoweredFirstname.Control = this.teEmpoweredFirstname;
            this.liEmpoweredFirstname.CustomizationFormText = "Имя руководителя";
            this.liEmpoweredFirstname.Location = new System.Drawing.Point(0, 240);
            this.liEmpoweredFirstname.Name = "liEmpoweredFirstname";
            this.liEmpoweredFirstname.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredFirstname.Text = "Имя руководителя";
            this.liEmpoweredFirstname.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teEmpoweredMiddlename
            // 
            this.teEmpoweredMiddlename.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.teEmpoweredMiddlename.Location = new System.Drawing.Point(162, 276);
            this.teEmpoweredMiddlename.Name = "teEmpoweredMiddlename";
            this.teEmpoweredMiddlename.Size = new System.Drawing.Size(406, 20);
            this.teEmpoweredMiddlename.StyleController = this.layoutControl;
            this.teEmpoweredMiddlename.TabIndex = 11;
            // 
            // liEmpoweredMiddlename
            // 
            this.liEmpoweredMiddlename.Control = this.teEmpoweredMiddlename;
            this.liEmpoweredMiddlename.CustomizationFormText = "Отчество руководителя";
            this.liEmpoweredMiddlename.Location = new System.Drawing.Point(0, 264);
            this.liEmpoweredMiddlename.Name = "liEmpoweredMiddlename";
            this.liEmpoweredMiddlename.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredMiddlename.Text = "Отчество руководителя";
            this.liEmpoweredMiddlename.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teEmpoweredAuthorityDocumentType
            // 
            this.teEmpoweredAuthorityDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredAuthorityDocumentType", true));
            this.teEmpoweredAuthorityDocumentType.Location = new System.Drawing.Point(162, 300);
            this.teEmpoweredAuthorityDocumentType.Name = "teEmpoweredAuthorityDocumentType";
            this.teEmpoweredAuthorityDocumentType.Size = new System.Drawing.Size(406, 20);
            this.teEmpoweredAuthorityDocumentType.StyleController = this.layoutControl;
            this.teEmpoweredAuthorityDocumentType.TabIndex = 12;
            // 
            // liEmpoweredAuthorityDocumentType
            // 
            this.liEmpoweredAuthorityDocumentType.Control = this.teEmpoweredAuthorityDocumentType;
            this.liEmpoweredAuthorityDocumentType.CustomizationFormText = "Документ о полномочиях";
            this.liEmpoweredAuthorityDocumentType.Location = new System.Drawing.Point(0, 288);
            this.liEmpoweredAuthorityDocumentType.Name = "liEmpoweredAuthorityDocumentType";
            this.liEmpoweredAuthorityDocumentType.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredAuthorityDocumentType.Text = "Документ о полномочиях";
            this.liEmpoweredAuthorityDocumentType.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teEmpoweredAuthorityDocumentNumber
            // 
            this.teEmpoweredAuthorityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredAuthorityDocumentNumber", true));
            this.teEmpoweredAuthorityDocumentNumber.Location = new System.Drawing.Point(162, 324);
            this.teEmpoweredAuthorityDocumentNumber.Name = "teEmpoweredAuthorityDocumentNumber";
            this.teEmpoweredAuthorityDocumentNumber.Size = new System.Drawing.Size(406, 20);
            this.teEmpoweredAuthorityDocumentNumber.StyleController = this.layoutControl;
            this.teEmpoweredAuthorityDocumentNumber.TabIndex = 13;
            // 
            // liEmpoweredAuthorityDocumentNumber
            // 
            this.liEmpoweredAuthorityDocumentNumber.Control = this.teEmpoweredAuthorityDocumentNumber;
            this.liEmpoweredAuthorityDocumentNumber.CustomizationFormText = "Номер документа";
            this.liEmpoweredAuthorityDocumentNumber.Location = new System.Drawing.Point(0, 312);
            this.liEmpoweredAuthorityDocumentNumber.Name = "liEmpoweredAuthorityDocumentNumber";
            this.liEmpoweredAuthorityDocumentNumber.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredAuthorityDocumentNumber.Text = "Номер документа";
            this.liEmpoweredAuthorityDocumentNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // deEmpoweredAuthorityDocumentBeginDate
            // 
            this.deEmpoweredAuthorityDocumentBeginDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredAuthorityDocumentBeginDate", true));
            this.deEmpoweredAuthorityDocumentBeginDate.Location = new System.Drawing.Point(162, 348);
            this.deEmpoweredAuthorityDocumentBeginDate.Name = "deEmpoweredAuthorityDocumentBeginDate";
            this.deEmpoweredAuthorityDocumentBeginDate.Size = new System.Drawing.Size(406, 20);
            this.deEmpoweredAuthorityDocumentBeginDate.StyleController = this.layoutControl;
            this.deEmpoweredAuthorityDocumentBeginDate.TabIndex = 14;
            // 
            // liEmpoweredAuthorityDocumentBeginDate
            // 
            this.liEmpoweredAuthorityDocumentBeginDate.Control = this.deEmpoweredAuthorityDocumentBeginDate;
            this.liEmpoweredAuthorityDocumentBeginDate.CustomizationFormText = "Действует с";
            this.liEmpoweredAuthorityDocumentBeginDate.Location = new System.Drawing.Point(0, 336);
            this.liEmpoweredAuthorityDocumentBeginDate.Name = "liEmpoweredAuthorityDocumentBeginDate";
            this.liEmpoweredAuthorityDocumentBeginDate.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredAuthorityDocumentBeginDate.Text = "Действует с";
            this.liEmpoweredAuthorityDocumentBeginDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // deEmpoweredAuthorityDocumentEndDate
            // 
            this.deEmpoweredAuthorityDocumentEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredAuthorityDocumentEndDate", true));
            this.deEmpoweredAuthorityDocumentEndDate.Location = new System.Drawing.Point(162, 372);
            this.deEmpoweredAuthorityDocumentEndDate.Name = "deEmpoweredAuthorityDocumentEndDate";
            this.deEmpoweredAuthorityDocumentEndDate.Size = new System.Drawing.Size(406, 20);
            this.deEmpoweredAuthorityDocumentEndDate.StyleController = this.layoutControl;
            this.deEmpoweredAuthorityDocumentEndDate.TabIndex = 15;
            // 
            // liEmpoweredAuthorityDocumentEndDate
            // 
            this.liEmpoweredAuthorityDocumentEndDate.Control = this.deEmpoweredAuthorityDocumentEndDate;
            this.liEmpoweredAuthorityDocumentEndDate.CustomizationFormText = "Действует по";
            this.liEmpoweredAuthorityDocumentEndDate.Location = new System.Drawing.Point(0, 360);
            this.liEmpoweredAuthorityDocumentEndDate.Name = "liEmpoweredAuthorityDocumentEndDate";
            this.liEmpoweredAuthorityDocumentEndDate.Size = new System.Drawing.Size(560, 24);
            this.liEmpoweredAuthorityDocumentEndDate.Text = "Действует по";
            this.liEmpoweredAuthorityDocumentEndDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 384);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(340, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Location = new System.Drawing.Point(352, 396);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 26);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "Сохранить";
            // 
            // liBtnOk
            // 
            this.liBtnOk.Control = this.btnOk;
            this.liBtnOk.CustomizationFormText = "Сохранить";
            this.liBtnOk.Location = new System.Drawing.Point(340, 384);
            this.liBtnOk.Name = "liBtnOk";
            this.liBtnOk.Size = new System.Drawing.Size(110, 30);
            this.liBtnOk.Text = "liBtnOk";
            this.liBtnOk.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnOk.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Location = new System.Drawing.Point(462, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(450, 384);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.JuridicalPerson);
            // 
            // JuridicalPersonEditWinForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 438);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "JuridicalPersonEditWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Юридическое лицо";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOgrn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRegistrationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFullAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactualAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredMiddlename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredAuthorityDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredAuthorityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEmpoweredAuthorityDocumentBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEmpoweredAuthorityDocumentEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DevExpress.XtraEditors.TextEdit teInn;
        private DevExpress.XtraLayout.LayoutControlItem liInn;
        private DevExpress.XtraEditors.TextEdit teKpp;
        private DevExpress.XtraLayout.LayoutControlItem liKpp;
        private DevExpress.XtraEditors.TextEdit teOgrn;
        private DevExpress.XtraLayout.LayoutControlItem liOgrn;
        private DevExpress.XtraEditors.DateEdit deRegistrationDate;
        private DevExpress.XtraLayout.LayoutControlItem liRegistrationDate;
        private DevExpress.XtraEditors.TextEdit teRegistrationPlace;
        private DevExpress.XtraLayout.LayoutControlItem liRegistrationPlace;
        private DevExpress.XtraEditors.TextEdit teFullAddress;
        private DevExpress.XtraLayout.LayoutControlItem liFullAddress;
        private DevExpress.XtraEditors.TextEdit teFactualAddress;
        private DevExpress.XtraLayout.LayoutControlItem liFactualAddress;
        private DevExpress.XtraEditors.TextEdit tePhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem liPhoneNumber;
        private DevExpress.XtraEditors.TextEdit teEmpoweredSurname;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredSurname;
        private DevExpress.XtraEditors.TextEdit teEmpoweredFirstname;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredFirstname;
        private DevExpress.XtraEditors.TextEdit teEmpoweredMiddlename;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredMiddlename;
        private DevExpress.XtraEditors.TextEdit teEmpoweredAuthorityDocumentType;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredAuthorityDocumentType;
        private DevExpress.XtraEditors.TextEdit teEmpoweredAuthorityDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredAuthorityDocumentNumber;
        private DevExpress.XtraEditors.DateEdit deEmpoweredAuthorityDocumentBeginDate;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredAuthorityDocumentBeginDate;
        private DevExpress.XtraEditors.DateEdit deEmpoweredAuthorityDocumentEndDate;
        private DevExpress.XtraLayout.LayoutControlItem liEmpoweredAuthorityDocumentEndDate;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem liBtnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
