namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionInfoWinForm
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
            this.teAttractionMark = new DevExpress.XtraEditors.TextEdit();
            this.liAttractionMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.teWorkNumber = new DevExpress.XtraEditors.TextEdit();
            this.liWorkNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teRegistrationNumber = new DevExpress.XtraEditors.TextEdit();
            this.liRegistrationNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teInstallationPositionName = new DevExpress.XtraEditors.TextEdit();
            this.liInstallationPositionName = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePassportSerie = new DevExpress.XtraEditors.TextEdit();
            this.liPassportSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePassportNumber = new DevExpress.XtraEditors.TextEdit();
            this.liPassportNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.dePassportIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.liPassportIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOwnerName = new DevExpress.XtraEditors.TextEdit();
            this.liOwnerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOwnerAddress = new DevExpress.XtraEditors.TextEdit();
            this.liOwnerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.teInn = new DevExpress.XtraEditors.TextEdit();
            this.liInn = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnClose = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAttractionMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstallationPositionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwnerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.teAttractionMark);
            this.layoutControl.Controls.Add(this.teWorkNumber);
            this.layoutControl.Controls.Add(this.teRegistrationNumber);
            this.layoutControl.Controls.Add(this.teInstallationPositionName);
            this.layoutControl.Controls.Add(this.tePassportSerie);
            this.layoutControl.Controls.Add(this.tePassportNumber);
            this.layoutControl.Controls.Add(this.dePassportIssueDate);
            this.layoutControl.Controls.Add(this.teOwnerName);
            this.layoutControl.Controls.Add(this.teOwnerAddress);
            this.layoutControl.Controls.Add(this.teInn);
            this.layoutControl.Controls.Add(this.btnClose);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(540, 318);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liName,
            this.liAttractionMark,
            this.liWorkNumber,
            this.liRegistrationNumber,
            this.liInstallationPositionName,
            this.liPassportSerie,
            this.liPassportNumber,
            this.liPassportIssueDate,
            this.liOwnerName,
            this.liOwnerAddress,
            this.liInn,
            this.esButtons,
            this.liBtnClose});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(540, 318);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.teName.Properties.ReadOnly = true;
            this.teName.Location = new System.Drawing.Point(162, 12);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(366, 20);
            this.teName.StyleController = this.layoutControl;
            this.teName.TabIndex = 0;
            // 
            // liName
            // 
            this.liName.Control = this.teName;
            this.liName.CustomizationFormText = "Наименование";
            this.liName.Location = new System.Drawing.Point(0, 0);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(520, 24);
            this.liName.Text = "Наименование";
            this.liName.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teAttractionMark
            // 
            this.teAttractionMark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionMark", true));
            this.teAttractionMark.Properties.ReadOnly = true;
            this.teAttractionMark.Location = new System.Drawing.Point(162, 36);
            this.teAttractionMark.Name = "teAttractionMark";
            this.teAttractionMark.Size = new System.Drawing.Size(366, 20);
            this.teAttractionMark.StyleController = this.layoutControl;
            this.teAttractionMark.TabIndex = 1;
            // 
            // liAttractionMark
            // 
            this.liAttractionMark.Control = this.teAttractionMark;
            this.liAttractionMark.CustomizationFormText = "Марка";
            this.liAttractionMark.Location = new System.Drawing.Point(0, 24);
            this.liAttractionMark.Name = "liAttractionMark";
            this.liAttractionMark.Size = new System.Drawing.Size(520, 24);
            this.liAttractionMark.Text = "Марка";
            this.liAttractionMark.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teWorkNumber
            // 
            this.teWorkNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.teWorkNumber.Properties.ReadOnly = true;
            this.teWorkNumber.Location = new System.Drawing.Point(162, 60);
            this.teWorkNumber.Name = "teWorkNumber";
            this.teWorkNumber.Size = new System.Drawing.Size(366, 20);
            this.teWorkNumber.StyleController = this.layoutControl;
            this.teWorkNumber.TabIndex = 2;
            // 
            // liWorkNumber
            // 
            this.liWorkNumber.Control = this.teWorkNumber;
            this.liWorkNumber.CustomizationFormText = "Заводской номер";
            this.liWorkNumber.Location = new System.Drawing.Point(0, 48);
            this.liWorkNumber.Name = "liWorkNumber";
            this.liWorkNumber.Size = new System.Drawing.Size(520, 24);
            this.liWorkNumber.Text = "Заводской номер";
            this.liWorkNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teRegistrationNumber
            // 
            this.teRegistrationNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RegistrationNumber", true));
            this.teRegistrationNumber.Properties.ReadOnly = true;
            this.teRegistrationNumber.Location = new System.Drawing.Point(162, 84);
            this.teRegistrationNumber.Name = "teRegistrationNumber";
            this.teRegistrationNumber.Size = new System.Drawing.Size(366, 20);
            this.teRegistrationNumber.StyleController = this.layoutControl;
            this.teRegistrationNumber.TabIndex = 3;
            // 
            // liRegistrationNumber
            // 
            this.liRegistrationNumber.Control = this.teRegistrationNumber;
            this.liRegistrationNumber.CustomizationFormText = "Регистрационный номер";
            this.liRegistrationNumber.Location = new System.Drawing.Point(0, 72);
            this.liRegistrationNumber.Name = "liRegistrationNumber";
            this.liRegistrationNumber.Size = new System.Drawing.Size(520, 24);
            this.liRegistrationNumber.Text = "Регистрационный номер";
            this.liRegistrationNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teInstallationPositionName
            // 
            this.teInstallationPositionName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InstallationPositionName", true));
            this.teInstallationPositionName.Properties.ReadOnly = true;
            this.teInstallationPositionName.Location = new System.Drawing.Point(162, 108);
            this.teInstallationPositionName.Name = "teInstallationPositionName";
            this.teInstallationPositionName.Size = new System.Drawing.Size(366, 20);
            this.teInstallationPositionName.StyleController = this.layoutControl;
            this.teInstallationPositionName.TabIndex = 4;
            // 
            // liInstallationPositionName
            // 
            this.liInstallationPositionName.Control = this.teInstallationPositionName;
            this.liInstallationPositionName.CustomizationFormText = "Место установки";
            this.liInstallationPositionName.Location = new System.Drawing.Point(0, 96);
            this.liInstallationPositionName.Name = "liInstallationPositionName";
            this.liInstallationPositionName.Size = new System.Drawing.Size(520, 24);
            this.liInstallationPositionName.Text = "Место установки";
            this.liInstallationPositionName.TextSize = new System.Drawing.Size(146, 13);
            // 
            // tePassportSerie
            // 
            this.tePassportSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportSerie", true));
            this.tePassportSerie.Properties.ReadOnly = true;
            this.tePassportSerie.Location = new System.Drawing.Point(162, 132);
            this.tePassportSerie.Name = "tePassportSerie";
            this.tePassportSerie.Size = new System.Drawing.Size(366, 20);
            this.tePassportSerie.StyleController = this.layoutControl;
            this.tePassportSerie.TabIndex = 5;
            // 
            // liPassportSerie
            // 
            this.liPassportSerie.Control = this.tePassportSerie;
            this.liPassportSerie.CustomizationFormText = "Серия паспорта";
            this.liPassportSerie.Location = new System.Drawing.Point(0, 120);
            this.liPassportSerie.Name = "liPassportSerie";
            this.liPassportSerie.Size = new System.Drawing.Size(520, 24);
            this.liPassportSerie.Text = "Серия паспорта";
            this.liPassportSerie.TextSize = new System.Drawing.Size(146, 13);
            // 
            // tePassportNumber
            // 
            this.tePassportNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportNumber", true));
            this.tePassportNumber.Properties.ReadOnly = true;
            this.tePassportNumber.Location = new System.Drawing.Point(162, 156);
            this.tePassportNumber.Name = "tePassportNumber";
            this.tePassportNumber.Size = new System.Drawing.Size(366, 20);
            this.tePassportNumber.StyleController = this.layoutControl;
            this.tePassportNumber.TabIndex = 6;
            // 
            // liPassportNumber
            // 
            this.liPassportNumber.Control = this.tePassportNumber;
            this.liPassportNumber.CustomizationFormText = "Номер паспорта";
            this.liPassportNumber.Location = new System.Drawing.Point(0, 144);
            this.liPassportNumber.Name = "liPassportNumber";
            this.liPassportNumber.Size = new System.Drawing.Size(520, 24);
            this.liPassportNumber.Text = "Номер паспорта";
            this.liPassportNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // dePassportIssueDate
            // 
            this.dePassportIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportIssueDate", true));
            this.dePassportIssueDate.Properties.ReadOnly = true;
            this.dePassportIssueDate.Location = new System.Drawing.Point(162, 180);
            this.dePassportIssueDate.Name = "dePassportIssueDate";
            this.dePassportIssueDate.Size = new System.Drawing.Size(366, 20);
            this.dePassportIssueDate.StyleController = this.layoutControl;
            this.dePassportIssueDate.TabIndex = 7;
            // 
            // liPassportIssueDate
            // 
            this.liPassportIssueDate.Control = this.dePassportIssueDate;
            this.liPassportIssueDate.CustomizationFormText = "Дата выдачи паспорта";
            this.liPassportIssueDate.Location = new System.Drawing.Point(0, 168);
            this.liPassportIssueDate.Name = "liPassportIssueDate";
            this.liPassportIssueDate.Size = new System.Drawing.Size(520, 24);
            this.liPassportIssueDate.Text = "Дата выдачи паспорта";
            this.liPassportIssueDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teOwnerName
            // 
            this.teOwnerName.Properties.ReadOnly = true;
            this.teOwnerName.Location = new System.Drawing.Point(162, 204);
            this.teOwnerName.Name = "teOwnerName";
            this.teOwnerName.Size = new System.Drawing.Size(366, 20);
            this.teOwnerName.StyleController = this.layoutControl;
            this.teOwnerName.TabIndex = 8;
            // 
            // liOwnerName
            // 
            this.liOwnerName.Control = this.teOwnerName;
            this.liOwnerName.CustomizationFormText = "Владелец";
            this.liOwnerName.Location = new System.Drawing.Point(0, 192);
            this.liOwnerName.Name = "liOwnerName";
            this.liOwnerName.Size = new System.Drawing.Size(520, 24);
            this.liOwnerName.Text = "Владелец";
            this.liOwnerName.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teOwnerAddress
            // 
            this.teOwnerAddress.Properties.ReadOnly = true;
            this.teOwnerAddress.Location = new System.Drawing.Point(162, 228);
            this.teOwnerAddress.Name = "teOwnerAddress";
            this.teOwnerAddress.Size = new System.Drawing.Size(366, 20);
            this.teOwnerAddress.StyleController = this.layoutControl;
            this.teOwnerAddress.TabIndex = 9;
            // 
            // liOwnerAddress
            // 
            this.liOwnerAddress.Control = this.teOwnerAddress;
            this.liOwnerAddress.CustomizationFormText = "Адрес владельца";
            this.liOwnerAddress.Location = new System.Drawing.Point(0, 216);
            this.liOwnerAddress.Name = "liOwnerAddress";
            this.liOwnerAddress.Size = new System.Drawing.Size(520, 24);
            this.liOwnerAddress.Text = "Адрес владельца";
            this.liOwnerAddress.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teInn
            // 
            this.teInn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inn", true));
            this.teInn.Properties.ReadOnly = true;
            this.teInn.Location = new System.Drawing.Point(162, 252);
            this.teInn.Name = "teInn";
            this.teInn.Size = new System.Drawing.Size(366, 20);
            this.teInn.StyleController = this.layoutControl;
            this.teInn.TabIndex = 10;
            // 
            // liInn
            // 
            this.liInn.Control = this.teInn;
            this.liInn.CustomizationFormText = "ИНН владельца";
            this.liInn.Location = new System.Drawing.Point(0, 240);
            this.liInn.Name = "liInn";
            this.liInn.Size = new System.Drawing.Size(520, 24);
            this.liInn.Text = "ИНН владельца";
            this.liInn.TextSize = new System.Drawing.Size(146, 13);
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 264);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(410, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(422, 276);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 26);
            this.btnClose.StyleController = this.layoutControl;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Закрыть";
            // 
            // liBtnClose
            // 
            this.liBtnClose.Control = this.btnClose;
            this.liBtnClose.CustomizationFormText = "Закрыть";
            this.liBtnClose.Location = new System.Drawing.Point(410, 264);
            this.liBtnClose.Name = "liBtnClose";
            this.liBtnClose.Size = new System.Drawing.Size(110, 30);
            this.liBtnClose.Text = "liBtnClose";
            this.liBtnClose.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnClose.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationAttractionView);
            // 
            // AttractionInfoWinForm
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 318);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "AttractionInfoWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Аттракцион";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAttractionMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstallationPositionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwnerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DevExpress.XtraEditors.TextEdit teAttractionMark;
        private DevExpress.XtraLayout.LayoutControlItem liAttractionMark;
        private DevExpress.XtraEditors.TextEdit teWorkNumber;
        private DevExpress.XtraLayout.LayoutControlItem liWorkNumber;
        private DevExpress.XtraEditors.TextEdit teRegistrationNumber;
        private DevExpress.XtraLayout.LayoutControlItem liRegistrationNumber;
        private DevExpress.XtraEditors.TextEdit teInstallationPositionName;
        private DevExpress.XtraLayout.LayoutControlItem liInstallationPositionName;
        private DevExpress.XtraEditors.TextEdit tePassportSerie;
        private DevExpress.XtraLayout.LayoutControlItem liPassportSerie;
        private DevExpress.XtraEditors.TextEdit tePassportNumber;
        private DevExpress.XtraLayout.LayoutControlItem liPassportNumber;
        private DevExpress.XtraEditors.DateEdit dePassportIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem liPassportIssueDate;
        private DevExpress.XtraEditors.TextEdit teOwnerName;
        private DevExpress.XtraLayout.LayoutControlItem liOwnerName;
        private DevExpress.XtraEditors.TextEdit teOwnerAddress;
        private DevExpress.XtraLayout.LayoutControlItem liOwnerAddress;
        private DevExpress.XtraEditors.TextEdit teInn;
        private DevExpress.XtraLayout.LayoutControlItem liInn;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem liBtnClose;
    }
}
