namespace IS.DaldeNia.UI.Equipment.WinForms
{
    partial class EquipmentEditWinForm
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
            this.teMark = new DevExpress.XtraEditors.TextEdit();
            this.liMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.teFactoryNumber = new DevExpress.XtraEditors.TextEdit();
            this.liFactoryNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teInstallationPosition = new DevExpress.XtraEditors.TextEdit();
            this.liInstallationPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePassportSerie = new DevExpress.XtraEditors.TextEdit();
            this.liPassportSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePassportNumber = new DevExpress.XtraEditors.TextEdit();
            this.liPassportNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.deIssuePassportDate = new DevExpress.XtraEditors.DateEdit();
            this.liIssuePassportDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactoryNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstallationPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIssuePassportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teName);
            this.layoutControl.Controls.Add(this.teMark);
            this.layoutControl.Controls.Add(this.teFactoryNumber);
            this.layoutControl.Controls.Add(this.teInstallationPosition);
            this.layoutControl.Controls.Add(this.tePassportSerie);
            this.layoutControl.Controls.Add(this.tePassportNumber);
            this.layoutControl.Controls.Add(this.deIssuePassportDate);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(580, 234);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liName,
            this.liMark,
            this.liFactoryNumber,
            this.liInstallationPosition,
            this.liPassportSerie,
            this.liPassportNumber,
            this.liIssuePassportDate,
            this.esButtons,
            this.liBtnOk,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(580, 234);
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
            // teMark
            // 
            this.teMark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.teMark.Location = new System.Drawing.Point(162, 36);
            this.teMark.Name = "teMark";
            this.teMark.Size = new System.Drawing.Size(406, 20);
            this.teMark.StyleController = this.layoutControl;
            this.teMark.TabIndex = 1;
            // 
            // liMark
            // 
            this.liMark.Control = this.teMark;
            this.liMark.CustomizationFormText = "Марка";
            this.liMark.Location = new System.Drawing.Point(0, 24);
            this.liMark.Name = "liMark";
            this.liMark.Size = new System.Drawing.Size(560, 24);
            this.liMark.Text = "Марка";
            this.liMark.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teFactoryNumber
            // 
            this.teFactoryNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FactoryNumber", true));
            this.teFactoryNumber.Location = new System.Drawing.Point(162, 60);
            this.teFactoryNumber.Name = "teFactoryNumber";
            this.teFactoryNumber.Size = new System.Drawing.Size(406, 20);
            this.teFactoryNumber.StyleController = this.layoutControl;
            this.teFactoryNumber.TabIndex = 2;
            // 
            // liFactoryNumber
            // 
            this.liFactoryNumber.Control = this.teFactoryNumber;
            this.liFactoryNumber.CustomizationFormText = "Заводской номер";
            this.liFactoryNumber.Location = new System.Drawing.Point(0, 48);
            this.liFactoryNumber.Name = "liFactoryNumber";
            this.liFactoryNumber.Size = new System.Drawing.Size(560, 24);
            this.liFactoryNumber.Text = "Заводской номер";
            this.liFactoryNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // teInstallationPosition
            // 
            this.teInstallationPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InstallationPosition", true));
            this.teInstallationPosition.Location = new System.Drawing.Point(162, 84);
            this.teInstallationPosition.Name = "teInstallationPosition";
            this.teInstallationPosition.Size = new System.Drawing.Size(406, 20);
            this.teInstallationPosition.StyleController = this.layoutControl;
            this.teInstallationPosition.TabIndex = 3;
            // 
            // liInstallationPosition
            // 
            this.liInstallationPosition.Control = this.teInstallationPosition;
            this.liInstallationPosition.CustomizationFormText = "Место установки";
            this.liInstallationPosition.Location = new System.Drawing.Point(0, 72);
            this.liInstallationPosition.Name = "liInstallationPosition";
            this.liInstallationPosition.Size = new System.Drawing.Size(560, 24);
            this.liInstallationPosition.Text = "Место установки";
            this.liInstallationPosition.TextSize = new System.Drawing.Size(146, 13);
            // 
            // tePassportSerie
            // 
            this.tePassportSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportSerie", true));
            this.tePassportSerie.Location = new System.Drawing.Point(162, 108);
            this.tePassportSerie.Name = "tePassportSerie";
            this.tePassportSerie.Size = new System.Drawing.Size(406, 20);
            this.tePassportSerie.StyleController = this.layoutControl;
            this.tePassportSerie.TabIndex = 4;
            // 
            // liPassportSerie
            // 
            this.liPassportSerie.Control = this.tePassportSerie;
            this.liPassportSerie.CustomizationFormText = "Серия паспорта";
            this.liPassportSerie.Location = new System.Drawing.Point(0, 96);
            this.liPassportSerie.Name = "liPassportSerie";
            this.liPassportSerie.Size = new System.Drawing.Size(560, 24);
            this.liPassportSerie.Text = "Серия паспорта";
            this.liPassportSerie.TextSize = new System.Drawing.Size(146, 13);
            // 
            // tePassportNumber
            // 
            this.tePassportNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportNumber", true));
            this.tePassportNumber.Location = new System.Drawing.Point(162, 132);
            this.tePassportNumber.Name = "tePassportNumber";
            this.tePassportNumber.Size = new System.Drawing.Size(406, 20);
            this.tePassportNumber.StyleController = this.layoutControl;
            this.tePassportNumber.TabIndex = 5;
            // 
            // liPassportNumber
            // 
            this.liPassportNumber.Control = this.tePassportNumber;
            this.liPassportNumber.CustomizationFormText = "Номер паспорта";
            this.liPassportNumber.Location = new System.Drawing.Point(0, 120);
            this.liPassportNumber.Name = "liPassportNumber";
            this.liPassportNumber.Size = new System.Drawing.Size(560, 24);
            this.liPassportNumber.Text = "Номер паспорта";
            this.liPassportNumber.TextSize = new System.Drawing.Size(146, 13);
            // 
            // deIssuePassportDate
            // 
            this.deIssuePassportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuePassportDate", true));
            this.deIssuePassportDate.Location = new System.Drawing.Point(162, 156);
            this.deIssuePassportDate.Name = "deIssuePassportDate";
            this.deIssuePassportDate.Size = new System.Drawing.Size(406, 20);
            this.deIssuePassportDate.StyleController = this.layoutControl;
            this.deIssuePassportDate.TabIndex = 6;
            // 
            // liIssuePassportDate
            // 
            this.liIssuePassportDate.Control = this.deIssuePassportDate;
            this.liIssuePassportDate.CustomizationFormText = "Дата выдачи паспорта";
            this.liIssuePassportDate.Location = new System.Drawing.Point(0, 144);
            this.liIssuePassportDate.Name = "liIssuePassportDate";
            this.liIssuePassportDate.Size = new System.Drawing.Size(560, 24);
            this.liIssuePassportDate.Text = "Дата выдачи паспорта";
            this.liIssuePassportDate.TextSize = new System.Drawing.Size(146, 13);
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 168);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(340, 30);
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Location = new System.Drawing.Point(352, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 26);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Сохранить";
            // 
            // liBtnOk
            // 
            this.liBtnOk.Control = this.btnOk;
            this.liBtnOk.CustomizationFormText = "Сохранить";
            this.liBtnOk.Location = new System.Drawing.Point(340, 168);
            this.liBtnOk.Name = "liBtnOk";
            this.liBtnOk.Size = new System.Drawing.Size(110, 30);
            this.liBtnOk.Text = "liBtnOk";
            this.liBtnOk.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnOk.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Location = new System.Drawing.Point(462, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(450, 168);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Equipment);
            // 
            // EquipmentEditWinForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 234);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "EquipmentEditWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Оборудование";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactoryNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstallationPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIssuePassportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DevExpress.XtraEditors.TextEdit teMark;
        private DevExpress.XtraLayout.LayoutControlItem liMark;
        private DevExpress.XtraEditors.TextEdit teFactoryNumber;
        private DevExpress.XtraLayout.LayoutControlItem liFactoryNumber;
        private DevExpress.XtraEditors.TextEdit teInstallationPosition;
        private DevExpress.XtraLayout.LayoutControlItem liInstallationPosition;
        private DevExpress.XtraEditors.TextEdit tePassportSerie;
        private DevExpress.XtraLayout.LayoutControlItem liPassportSerie;
        private DevExpress.XtraEditors.TextEdit tePassportNumber;
        private DevExpress.XtraLayout.LayoutControlItem liPassportNumber;
        private DevExpress.XtraEditors.DateEdit deIssuePassportDate;
        private DevExpress.XtraLayout.LayoutControlItem liIssuePassportDate;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem liBtnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
