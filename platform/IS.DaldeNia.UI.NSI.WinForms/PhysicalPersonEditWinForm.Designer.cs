namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class PhysicalPersonEditWinForm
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
            this.deBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.liBirthDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teBirthplace = new DevExpress.XtraEditors.TextEdit();
            this.liBirthplace = new DevExpress.XtraLayout.LayoutControlItem();
            this.teCitizenship = new DevExpress.XtraEditors.TextEdit();
            this.liCitizenship = new DevExpress.XtraLayout.LayoutControlItem();
            this.teFullAddress = new DevExpress.XtraEditors.TextEdit();
            this.liFullAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.teRegistrationPlace = new DevExpress.XtraEditors.TextEdit();
            this.liRegistrationPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.teInn = new DevExpress.XtraEditors.TextEdit();
            this.liInn = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.liPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.leIdentityDocumentType = new DevExpress.XtraEditors.LookUpEdit();
            this.liIdentityDocumentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.teIdentityDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.liIdentityDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.deIdentityDocumentIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.liIdentityDocumentIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teIdentityDocumentIssuer = new DevExpress.XtraEditors.TextEdit();
            this.liIdentityDocumentIssuer = new DevExpress.XtraLayout.LayoutControlItem();
            this.chIndividualBusinessman = new DevExpress.XtraEditors.CheckEdit();
            this.liIndividualBusinessman = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBirthplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCitizenship.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFullAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leIdentityDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentityDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIdentityDocumentIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentityDocumentIssuer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIndividualBusinessman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.deBirthDate);
            this.layoutControl.Controls.Add(this.teBirthplace);
            this.layoutControl.Controls.Add(this.teCitizenship);
            this.layoutControl.Controls.Add(this.teFullAddress);
            this.layoutControl.Controls.Add(this.teRegistrationPlace);
            this.layoutControl.Controls.Add(this.teInn);
            this.layoutControl.Controls.Add(this.tePhoneNumber);
            this.layoutControl.Controls.Add(this.leIdentityDocumentType);
            this.layoutControl.Controls.Add(this.teIdentityDocumentNumber);
            this.layoutControl.Controls.Add(this.deIdentityDocumentIssueDate);
            this.layoutControl.Controls.Add(this.teIdentityDocumentIssuer);
            this.layoutControl.Controls.Add(this.chIndividualBusinessman);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(580, 366);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liName,
            this.liBirthDate,
            this.liBirthplace,
            this.liCitizenship,
            this.liFullAddress,
            this.liRegistrationPlace,
            this.liInn,
            this.liPhoneNumber,
            this.liIdentityDocumentType,
            this.liIdentityDocumentNumber,
            this.liIdentityDocumentIssueDate,
            this.liIdentityDocumentIssuer,
            this.liIndividualBusinessman,
            this.esButtons,
            this.liBtnOk,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(580, 366);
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
            this.liName.CustomizationFormText = "ФИО";
            this.liName.Location = new System.Drawing.Point(0, 0);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(560, 24);
            this.liName.Text = "ФИО";
            this.liName.TextSize = new System.Drawing.Size(146, 13);
            // 
            // deBirthDate
            // 
            this.deBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BirthDate", true));
            this.deBirthDate.Location = new System.Drawing.Point(162, 36);
            this.deBirthDate.Name = "deBirthDate";
            this.deBirthDate.Size = new System.Drawing.Size(406, 20);
            this.deBirthDate.StyleController = this.layoutControl;
            this.deBirthDate.TabIndex = 1;
            // 
            // liBirthDate
            // 
            this.liBirthDate.Control = this.deBirthDate;
            this.liBirthDate.CustomizationFormText = "Дата рождения";
            this.liBirthDate.Location = new System.Drawing.Point(0, 24);
            this.liBirthDate.Name = "liBirthDate";
            this.liBirthDate.Size = new System.Drawing.Size(560, 24);
            this.liBirthDate.Text = "Дата рождения";
            this.liBirthDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teBirthplace
            // 
            this.teBirthplace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Birthplace", true));
            this.teBirthplace.Location = new System.Drawing.Point(162, 60);
            this.teBirthplace.Name = "teBirthplace";
            this.teBirthplace.Size = new System.Drawing.Size(406, 20);
            this.teBirthplace.StyleController = this.layoutControl;
            this.teBirthplace.TabIndex = 2;
            // 
            // liBirthplace
            // 
            this.liBirthplace.Control = this.teBirthplace;
            this.liBirthplace.CustomizationFormText = "Место рождения";
            this.liBirthplace.Location = new System.Drawing.Point(0, 48);
            this.liBirthplace.Name = "liBirthplace";
            this.liBirthplace.Size = new System.Drawing.Size(560, 24);
            this.liBirthplace.Text = "Место рождения";
            this.liBirthplace.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teCitizenship
            // 
            this.teCitizenship.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Citizenship", true));
            this.teCitizenship.Location = new System.Drawing.Point(162, 84);
            this.teCitizenship.Name = "teCitizenship";
            this.teCitizenship.Size = new System.Drawing.Size(406, 20);
            this.teCitizenship.StyleController = this.layoutControl;
            this.teCitizenship.TabIndex = 3;
            // 
            // liCitizenship
            // 
            this.liCitizenship.Control = this.teCitizenship;
            this.liCitizenship.CustomizationFormText = "Гражданство";
            this.liCitizenship.Location = new System.Drawing.Point(0, 72);
            this.liCitizenship.Name = "liCitizenship";
            this.liCitizenship.Size = new System.Drawing.Size(560, 24);
            this.liCitizenship.Text = "Гражданство";
            this.liCitizenship.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teFullAddress
            // 
            this.teFullAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FullAddress", true));
            this.teFullAddress.Location = new System.Drawing.Point(162, 108);
            this.teFullAddress.Name = "teFullAddress";
            this.teFullAddress.Size = new System.Drawing.Size(406, 20);
            this.teFullAddress.StyleController = this.layoutControl;
            this.teFullAddress.TabIndex = 4;
            // 
            // liFullAddress
            // 
            this.liFullAddress.Control = this.teFullAddress;
            this.liFullAddress.CustomizationFormText = "Адрес";
            this.liFullAddress.Location = new System.Drawing.Point(0, 96);
            this.liFullAddress.Name = "liFullAddress";
            this.liFullAddress.Size = new System.Drawing.Size(560, 24);
            this.liFullAddress.Text = "Адрес";
            this.liFullAddress.TextSize = new System.Drawing.Size(146, 13);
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
            // teInn
            // 
            this.teInn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inn", true));
            this.teInn.Location = new System.Drawing.Point(162, 156);
            this.teInn.Name = "teInn";
            this.teInn.Size = new System.Drawing.Size(406, 20);
            this.teInn.StyleController = this.layoutControl;
            this.teInn.TabIndex = 6;
            // 
            // liInn
            // 
            this.liInn.Control = this.teInn;
            this.liInn.CustomizationFormText = "ИНН";
            this.liInn.Location = new System.Drawing.Point(0, 144);
            this.liInn.Name = "liInn";
            this.liInn.Size = new System.Drawing.Size(560, 24);
            this.liInn.Text = "ИНН";
            this.liInn.TextSize = new System.Drawing.Size(146, 13);
            // 
            // tePhoneNumber
            // 
            this.tePhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PhoneNumber", true));
            this.tePhoneNumber.Location = new System.Drawing.Point(162, 180);
            this.tePhoneNumber.Name = "tePhoneNumber";
            this.tePhoneNumber.Size = new System.Drawing.Size(406, 20);
            this.tePhoneNumber.StyleController = this.layoutControl;
            this.tePhoneNumber.TabIndex = 7;
            // 
            // liPhoneNumber
            // 
            this.liPhoneNumber.Control = this.tePhoneNumber;
            this.liPhoneNumber.CustomizationFormText = "Телефон";
            this.liPhoneNumber.Location = new System.Drawing.Point(0, 168);
            this.liPhoneNumber.Name = "liPhoneNumber";
            this.liPhoneNumber.Size = new System.Drawing.Size(560, 24);
            this.liPhoneNumber.Text = "Телефон";
            this.liPhoneNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // leIdentityDocumentType
            // 
            this.leIdentityDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentType_Id", true));
            this.leIdentityDocumentType.Properties.DisplayMember = "Name";
            this.leIdentityDocumentType.Properties.ValueMember = "Id";
            this.leIdentityDocumentType.Properties.NullText = "";
            this.leIdentityDocumentType.Location = new System.Drawing.Point(162, 204);
            this.leIdentityDocumentType.Name = "leIdentityDocumentType";
            this.leIdentityDocumentType.Size = new System.Drawing.Size(406, 20);
            this.leIdentityDocumentType.StyleController = this.layoutControl;
            this.leIdentityDocumentType.TabIndex = 8;
            // 
            // liIdentityDocumentType
            // 
            this.liIdentityDocumentType.Control = this.leIdentityDocumentType;
            this.liIdentityDocumentType.CustomizationFormText = "Документ";
            this.liIdentityDocumentType.Location = new System.Drawing.Point(0, 192);
            this.liIdentityDocumentType.Name = "liIdentityDocumentType";
            this.liIdentityDocumentType.Size = new System.Drawing.Size(560, 24);
            this.liIdentityDocumentType.Text = "Документ";
            this.liIdentityDocumentType.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teIdentityDocumentNumber
            // 
            this.teIdentityDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentNumber", true));
            this.teIdentityDocumentNumber.Location = new System.Drawing.Point(162, 228);
            this.teIdentityDocumentNumber.Name = "teIdentityDocumentNumber";
            this.teIdentityDocumentNumber.Size = new System.Drawing.Size(406, 20);
            this.teIdentityDocumentNumber.StyleController = this.layoutControl;
            this.teIdentityDocumentNumber.TabIndex = 9;
            // 
            // liIdentityDocumentNumber
            // 
            this.liIdentityDocumentNumber.Control = this.teIdentityDocumentNumber;
            this.liIdentityDocumentNumber.CustomizationFormText = "Серия и номер";
            this.liIdentityDocumentNumber.Location = new System.Drawing.Point(0, 216);
            this.liIdentityDocumentNumber.Name = "liIdentityDocumentNumber";
            this.liIdentityDocumentNumber.Size = new System.Drawing.Size(560, 24);
            this.liIdentityDocumentNumber.Text = "Серия и номер";
            this.liIdentityDocumentNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // deIdentityDocumentIssueDate
            // 
            this.deIdentityDocumentIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentIssueDate", true));
            this.deIdentityDocumentIssueDate.Location = new System.Drawing.Point(162, 252);
            this.deIdentityDocumentIssueDate.Name = "deIdentityDocumentIssueDate";
            this.deIdentityDocumentIssueDate.Size = new System.Drawing.Size(406, 20);
            this.deIdentityDocumentIssueDate.StyleController = this.layoutControl;
            this.deIdentityDocumentIssueDate.TabIndex = 10;
            // 
            // liIdentityDocumentIssueDate
            // 
            this.liIdentityDocumentIssueDate.Control = this.deIdentityDocumentIssueDate;
            this.liIdentityDocumentIssueDate.CustomizationFormText = "Дата выдачи";
            this.liIdentityDocumentIssueDate.Location = new System.Drawing.Point(0, 240);
            this.liIdentityDocumentIssueDate.Name = "liIdentityDocumentIssueDate";
            this.liIdentityDocumentIssueDate.Size = new System.Drawing.Size(560, 24);
            this.liIdentityDocumentIssueDate.Text = "Дата выдачи";
            this.liIdentityDocumentIssueDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teIdentityDocumentIssuer
            // 
            this.teIdentityDocumentIssuer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IdentityDocumentIssuer", true));
            this.teIdentityDocumentIssuer.Location = new System.Drawing.Point(162, 276);
            this.teIdentityDocumentIssuer.Name = "teIdentityDocumentIssuer";
            this.teIdentityDocumentIssuer.Size = new System.Drawing.Size(406, 20);
            this.teIdentityDocumentIssuer.StyleController = this.layoutControl;
            this.teIdentityDocumentIssuer.TabIndex = 11;
            // 
            // liIdentityDocumentIssuer
            // 
            this.liIdentityDocumentIssuer.Control = this.teIdentityDocumentIssuer;
            this.liIdentityDocumentIssuer.CustomizationFormText = "Кем выдан";
            this.liIdentityDocumentIssuer.Location = new System.Drawing.Point(0, 264);
            this.liIdentityDocumentIssuer.Name = "liIdentityDocumentIssuer";
            this.liIdentityDocumentIssuer.Size = new System.Drawing.Size(560, 24);
            this.liIdentityDocumentIssuer.Text = "Кем выдан";
            this.liIdentityDocumentIssuer.TextSize = new System.Drawing.Size(146, 13);
            // 
            // chIndividualBusinessman
            // 
            this.chIndividualBusinessman.Properties.Caption = "Индивидуальный предприниматель";
            this.chIndividualBusinessman.Location = new System.Drawing.Point(12, 300);
            this.chIndividualBusinessman.Name = "chIndividualBusinessman";
            this.chIndividualBusinessman.Size = new System.Drawing.Size(556, 20);
            this.chIndividualBusinessman.StyleController = this.layoutControl;
            this.chIndividualBusinessman.TabIndex = 12;
            // 
            // liIndividualBusinessman
            // 
            this.liIndividualBusinessman.Control = this.chIndividualBusinessman;
            this.liIndividualBusinessman.CustomizationFormText = "Индивидуальный предприниматель";
            this.liIndividualBusinessman.Location = new System.Drawing.Point(0, 288);
            this.liIndividualBusinessman.Name = "liIndividualBusinessman";
            this.liIndividualBusinessman.Size = new System.Drawing.Size(560, 24);
            this.liIndividualBusinessman.Text = "liIndividualBusinessman";
            this.liIndividualBusinessman.TextSize = new System.Drawing.Size(0, 0);
            this.liIndividualBusinessman.TextVisible = false;
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 312);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(340, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Location = new System.Drawing.Point(352, 324);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 26);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "Сохранить";
            // 
            // liBtnOk
            // 
            this.liBtnOk.Control = this.btnOk;
            this.liBtnOk.CustomizationFormText = "Сохранить";
            this.liBtnOk.Location = new System.Drawing.Point(340, 312);
            this.liBtnOk.Name = "liBtnOk";
            this.liBtnOk.Size = new System.Drawing.Size(110, 30);
            this.liBtnOk.Text = "liBtnOk";
            this.liBtnOk.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnOk.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Location = new System.Drawing.Point(462, 324);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(450, 312);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PhysicalPerson);
            // 
            // PhysicalPersonEditWinForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 366);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "PhysicalPersonEditWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Физическое лицо";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBirthplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCitizenship.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFullAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leIdentityDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentityDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIdentityDocumentIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentityDocumentIssuer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIndividualBusinessman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DevExpress.XtraEditors.DateEdit deBirthDate;
        private DevExpress.XtraLayout.LayoutControlItem liBirthDate;
        private DevExpress.XtraEditors.TextEdit teBirthplace;
        private DevExpress.XtraLayout.LayoutControlItem liBirthplace;
        private DevExpress.XtraEditors.TextEdit teCitizenship;
        private DevExpress.XtraLayout.LayoutControlItem liCitizenship;
        private DevExpress.XtraEditors.TextEdit teFullAddress;
        private DevExpress.XtraLayout.LayoutControlItem liFullAddress;
        private DevExpress.XtraEditors.TextEdit teRegistrationPlace;
        private DevExpress.XtraLayout.LayoutControlItem liRegistrationPlace;
        private DevExpress.XtraEditors.TextEdit teInn;
        private DevExpress.XtraLayout.LayoutControlItem liInn;
        private DevExpress.XtraEditors.TextEdit tePhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem liPhoneNumber;
        private DevExpress.XtraEditors.LookUpEdit leIdentityDocumentType;
        private DevExpress.XtraLayout.LayoutControlItem liIdentityDocumentType;
        private DevExpress.XtraEditors.TextEdit teIdentityDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem liIdentityDocumentNumber;
        private DevExpress.XtraEditors.DateEdit deIdentityDocumentIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem liIdentityDocumentIssueDate;
        private DevExpress.XtraEditors.TextEdit teIdentityDocumentIssuer;
        private DevExpress.XtraLayout.LayoutControlItem liIdentityDocumentIssuer;
        private DevExpress.XtraEditors.CheckEdit chIndividualBusinessman;
        private DevExpress.XtraLayout.LayoutControlItem liIndividualBusinessman;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem liBtnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
