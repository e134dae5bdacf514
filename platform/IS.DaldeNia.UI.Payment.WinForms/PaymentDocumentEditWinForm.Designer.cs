namespace IS.DaldeNia.UI.Payment.WinForms
{
    partial class PaymentDocumentEditWinForm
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
            this.tePersonName = new DevExpress.XtraEditors.TextEdit();
            this.liPersonName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.liDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.deDatePay = new DevExpress.XtraEditors.DateEdit();
            this.liDatePay = new DevExpress.XtraLayout.LayoutControlItem();
            this.ceSum = new DevExpress.XtraEditors.CalcEdit();
            this.liSum = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatePay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.tePersonName);
            this.layoutControl.Controls.Add(this.teDocumentNumber);
            this.layoutControl.Controls.Add(this.deDatePay);
            this.layoutControl.Controls.Add(this.ceSum);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(460, 150);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liPersonName,
            this.liDocumentNumber,
            this.liDatePay,
            this.liSum,
            this.esButtons,
            this.liBtnOk,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(460, 150);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // tePersonName
            // 
            this.tePersonName.Properties.ReadOnly = true;
            this.tePersonName.Location = new System.Drawing.Point(132, 12);
            this.tePersonName.Name = "tePersonName";
            this.tePersonName.Size = new System.Drawing.Size(316, 20);
            this.tePersonName.StyleController = this.layoutControl;
            this.tePersonName.TabIndex = 0;
            // 
            // liPersonName
            // 
            this.liPersonName.Control = this.tePersonName;
            this.liPersonName.CustomizationFormText = "Плательщик";
            this.liPersonName.Location = new System.Drawing.Point(0, 0);
            this.liPersonName.Name = "liPersonName";
            this.liPersonName.Size = new System.Drawing.Size(440, 24);
            this.liPersonName.Text = "Плательщик";
            this.liPersonName.TextSize = new System.Drawing.Size(116, 13);
            // 
            // teDocumentNumber
            // 
            this.teDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true));
            this.teDocumentNumber.Location = new System.Drawing.Point(132, 36);
            this.teDocumentNumber.Name = "teDocumentNumber";
            this.teDocumentNumber.Size = new System.Drawing.Size(316, 20);
            this.teDocumentNumber.StyleController = this.layoutControl;
            this.teDocumentNumber.TabIndex = 1;
            // 
            // liDocumentNumber
            // 
            this.liDocumentNumber.Control = this.teDocumentNumber;
            this.liDocumentNumber.CustomizationFormText = "Номер документа";
            this.liDocumentNumber.Location = new System.Drawing.Point(0, 24);
            this.liDocumentNumber.Name = "liDocumentNumber";
            this.liDocumentNumber.Size = new System.Drawing.Size(440, 24);
            this.liDocumentNumber.Text = "Номер документа";
            this.liDocumentNumber.TextSize = new System.Drawing.Size(116, 13);
            // 
            // deDatePay
            // 
            this.deDatePay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.deDatePay.Location = new System.Drawing.Point(132, 60);
            this.deDatePay.Name = "deDatePay";
            this.deDatePay.Size = new System.Drawing.Size(316, 20);
            this.deDatePay.StyleController = this.layoutControl;
            this.deDatePay.TabIndex = 2;
            // 
            // liDatePay
            // 
            this.liDatePay.Control = this.deDatePay;
            this.liDatePay.CustomizationFormText = "Дата оплаты";
            this.liDatePay.Location = new System.Drawing.Point(0, 48);
            this.liDatePay.Name = "liDatePay";
            this.liDatePay.Size = new System.Drawing.Size(440, 24);
            this.liDatePay.Text = "Дата оплаты";
            this.liDatePay.TextSize = new System.Drawing.Size(116, 13);
            // 
            // ceSum
            // 
            this.ceSum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Sum", true));
            this.ceSum.Location = new System.Drawing.Point(132, 84);
            this.ceSum.Name = "ceSum";
            this.ceSum.Size = new System.Drawing.Size(316, 20);
            this.ceSum.StyleController = this.layoutControl;
            this.ceSum.TabIndex = 3;
            // 
            // liSum
            // 
            this.liSum.Control = this.ceSum;
            this.liSum.CustomizationFormText = "Сумма";
            this.liSum.Location = new System.Drawing.Point(0, 72);
            this.liSum.Name = "liSum";
            this.liSum.Size = new System.Drawing.Size(440, 24);
            this.liSum.Text = "Сумма";
            this.liSum.TextSize = new System.Drawing.Size(116, 13);
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 96);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(220, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Location = new System.Drawing.Point(232, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 26);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Сохранить";
            // 
            // liBtnOk
            // 
            this.liBtnOk.Control = this.btnOk;
            this.liBtnOk.CustomizationFormText = "Сохранить";
            this.liBtnOk.Location = new System.Drawing.Point(220, 96);
            this.liBtnOk.Name = "liBtnOk";
            this.liBtnOk.Size = new System.Drawing.Size(110, 30);
            this.liBtnOk.Text = "liBtnOk";
            this.liBtnOk.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnOk.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(342, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(330, 96);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PaymentDocument);
            // 
            // PaymentDocumentEditWinForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 150);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "PaymentDocumentEditWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Платёжный документ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatePay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit tePersonName;
        private DevExpress.XtraLayout.LayoutControlItem liPersonName;
        private DevExpress.XtraEditors.TextEdit teDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem liDocumentNumber;
        private DevExpress.XtraEditors.DateEdit deDatePay;
        private DevExpress.XtraLayout.LayoutControlItem liDatePay;
        private DevExpress.XtraEditors.CalcEdit ceSum;
        private DevExpress.XtraLayout.LayoutControlItem liSum;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem liBtnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
