namespace IS.DaldeNia.UI.GISGMP.WinForms
{
    partial class GISGMPChargeEditWinForm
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
            this.teBillSupplierBillID = new DevExpress.XtraEditors.TextEdit();
            this.liBillSupplierBillID = new DevExpress.XtraLayout.LayoutControlItem();
            this.deBillBillDate = new DevExpress.XtraEditors.DateEdit();
            this.liBillBillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.meBillBillFor = new DevExpress.XtraEditors.MemoEdit();
            this.liBillBillFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ceMoney = new DevExpress.XtraEditors.CalcEdit();
            this.liMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.teKBK = new DevExpress.XtraEditors.TextEdit();
            this.liKBK = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOKATO = new DevExpress.XtraEditors.TextEdit();
            this.liOKATO = new DevExpress.XtraLayout.LayoutControlItem();
            this.tePersonName = new DevExpress.XtraEditors.TextEdit();
            this.liPersonName = new DevExpress.XtraLayout.LayoutControlItem();
            this.teStatus = new DevExpress.XtraEditors.TextEdit();
            this.liStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBillSupplierBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meBillBillFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teBillSupplierBillID);
            this.layoutControl.Controls.Add(this.deBillBillDate);
            this.layoutControl.Controls.Add(this.meBillBillFor);
            this.layoutControl.Controls.Add(this.ceMoney);
            this.layoutControl.Controls.Add(this.teKBK);
            this.layoutControl.Controls.Add(this.teOKATO);
            this.layoutControl.Controls.Add(this.tePersonName);
            this.layoutControl.Controls.Add(this.teStatus);
            this.layoutControl.Controls.Add(this.btnSave);
            this.layoutControl.Controls.Add(this.btnSend);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(540, 282);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liBillSupplierBillID,
            this.liBillBillDate,
            this.liBillBillFor,
            this.liMoney,
            this.liKBK,
            this.liOKATO,
            this.liPersonName,
            this.liStatus,
            this.esButtons,
            this.liBtnSave,
            this.liBtnSend,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(540, 282);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // teBillSupplierBillID
            // 
            this.teBillSupplierBillID.Properties.ReadOnly = true;
            this.teBillSupplierBillID.Location = new System.Drawing.Point(142, 12);
            this.teBillSupplierBillID.Name = "teBillSupplierBillID";
            this.teBillSupplierBillID.Size = new System.Drawing.Size(386, 20);
            this.teBillSupplierBillID.StyleController = this.layoutControl;
            this.teBillSupplierBillID.TabIndex = 0;
            // 
            // liBillSupplierBillID
            // 
            this.liBillSupplierBillID.Control = this.teBillSupplierBillID;
            this.liBillSupplierBillID.CustomizationFormText = "УИН";
            this.liBillSupplierBillID.Location = new System.Drawing.Point(0, 0);
            this.liBillSupplierBillID.Name = "liBillSupplierBillID";
            this.liBillSupplierBillID.Size = new System.Drawing.Size(520, 24);
            this.liBillSupplierBillID.Text = "УИН";
            this.liBillSupplierBillID.TextSize = new System.Drawing.Size(126, 13);
            // 
            // deBillBillDate
            // 
            this.deBillBillDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BillBillDate", true));
            this.deBillBillDate.Location = new System.Drawing.Point(142, 36);
            this.deBillBillDate.Name = "deBillBillDate";
            this.deBillBillDate.Size = new System.Drawing.Size(386, 20);
            this.deBillBillDate.StyleController = this.layoutControl;
            this.deBillBillDate.TabIndex = 1;
            // 
            // liBillBillDate
            // 
            this.liBillBillDate.Control = this.deBillBillDate;
            this.liBillBillDate.CustomizationFormText = "Дата начисления";
            this.liBillBillDate.Location = new System.Drawing.Point(0, 24);
            this.liBillBillDate.Name = "liBillBillDate";
            this.liBillBillDate.Size = new System.Drawing.Size(520, 24);
            this.liBillBillDate.Text = "Дата начисления";
            this.liBillBillDate.TextSize = new System.Drawing.Size(126, 13);
            // 
            // meBillBillFor
            // 
            this.meBillBillFor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BillBillFor", true));
            this.meBillBillFor.Location = new System.Drawing.Point(142, 60);
            this.meBillBillFor.Name = "meBillBillFor";
            this.meBillBillFor.Size = new System.Drawing.Size(386, 56);
            this.meBillBillFor.StyleController = this.layoutControl;
            this.meBillBillFor.TabIndex = 2;
            // 
            // liBillBillFor
            // 
            this.liBillBillFor.Control = this.meBillBillFor;
            this.liBillBillFor.CustomizationFormText = "Назначение платежа";
            this.liBillBillFor.Location = new System.Drawing.Point(0, 48);
            this.liBillBillFor.Name = "liBillBillFor";
            this.liBillBillFor.Size = new System.Drawing.Size(520, 60);
            this.liBillBillFor.Text = "Назначение платежа";
            this.liBillBillFor.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ceMoney
            // 
            this.ceMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Money", true));
            this.ceMoney.Location = new System.Drawing.Point(142, 120);
            this.ceMoney.Name = "ceMoney";
            this.ceMoney.Size = new System.Drawing.Size(386, 20);
            this.ceMoney.StyleController = this.layoutControl;
            this.ceMoney.TabIndex = 3;
            // 
            // liMoney
            // 
            this.liMoney.Control = this.ceMoney;
            this.liMoney.CustomizationFormText = "Сумма";
            this.liMoney.Location = new System.Drawing.Point(0, 108);
            this.liMoney.Name = "liMoney";
            this.liMoney.Size = new System.Drawing.Size(520, 24);
            this.liMoney.Text = "Сумма";
            this.liMoney.TextSize = new System.Drawing.Size(126, 13);
            // 
            // teKBK
            // 
            this.teKBK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "KBK", true));
            this.teKBK.Location = new System.Drawing.Point(142, 144);
            this.teKBK.Name = "teKBK";
            this.teKBK.Size = new System.Drawing.Size(386, 20);
            this.teKBK.StyleController = this.layoutControl;
            this.teKBK.TabIndex = 4;
            // 
            // liKBK
            // 
            this.liKBK.Control = this.teKBK;
            this.liKBK.CustomizationFormText = "КБК";
            this.liKBK.Location = new System.Drawing.Point(0, 132);
            this.liKBK.Name = "liKBK";
            this.liKBK.Size = new System.Drawing.Size(520, 24);
            this.liKBK.Text = "КБК";
            this.liKBK.TextSize = new System.Drawing.Size(126, 13);
            // 
            // teOKATO
            // 
            this.teOKATO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OKATO", true));
            this.teOKATO.Location = new System.Drawing.Point(142, 168);
            this.teOKATO.Name = "teOKATO";
            this.teOKATO.Size = new System.Drawing.Size(386, 20);
            this.teOKATO.StyleController = this.layoutControl;
            this.teOKATO.TabIndex = 5;
            // 
            // liOKATO
            // 
            this.liOKATO.Control = this.teOKATO;
            this.liOKATO.CustomizationFormText = "ОКТМО";
            this.liOKATO.Location = new System.Drawing.Point(0, 156);
            this.liOKATO.Name = "liOKATO";
            this.liOKATO.Size = new System.Drawing.Size(520, 24);
            this.liOKATO.Text = "ОКТМО";
            this.liOKATO.TextSize = new System.Drawing.Size(126, 13);
            // 
            // tePersonName
            // 
            this.tePersonName.Properties.ReadOnly = true;
            this.tePersonName.Location = new System.Drawing.Point(142, 192);
            this.tePersonName.Name = "tePersonName";
            this.tePersonName.Size = new System.Drawing.Size(386, 20);
            this.tePersonName.StyleController = this.layoutControl;
            this.tePersonName.TabIndex = 6;
            // 
            // liPersonName
            // 
            this.liPersonName.Control = this.tePersonName;
            this.liPersonName.CustomizationFormText = "Плательщик";
            this.liPersonName.Location = new System.Drawing.Point(0, 180);
            this.liPersonName.Name = "liPersonName";
            this.liPersonName.Size = new System.Drawing.Size(520, 24);
            this.liPersonName.Text = "Плательщик";
            this.liPersonName.TextSize = new System.Drawing.Size(126, 13);
            // 
            // teStatus
            // 
            this.teStatus.Properties.ReadOnly = true;
            this.teStatus.Location = new System.Drawing.Point(142, 216);
            this.teStatus.Name = "teStatus";
            this.teStatus.Size = new System.Drawing.Size(386, 20);
            this.teStatus.StyleController = this.layoutControl;
            this.teStatus.TabIndex = 7;
            // 
            // liStatus
            // 
            this.liStatus.Control = this.teStatus;
            this.liStatus.CustomizationFormText = "Состояние";
            this.liStatus.Location = new System.Drawing.Point(0, 204);
            this.liStatus.Name = "liStatus";
            this.liStatus.Size = new System.Drawing.Size(520, 24);
            this.liStatus.Text = "Состояние";
            this.liStatus.TextSize = new System.Drawing.Size(126, 13);
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 228);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(190, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSave
            // 
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(202, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 26);
            this.btnSave.StyleController = this.layoutControl;
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Сохранить";
            // 
            // liBtnSave
            // 
            this.liBtnSave.Control = this.btnSave;
            this.liBtnSave.CustomizationFormText = "Сохранить";
            this.liBtnSave.Location = new System.Drawing.Point(190, 228);
            this.liBtnSave.Name = "liBtnSave";
            this.liBtnSave.Size = new System.Drawing.Size(110, 30);
            this.liBtnSave.Text = "liBtnSave";
            this.liBtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnSave.TextVisible = false;
            // 
            // btnSend
            // 
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSend.Location = new System.Drawing.Point(312, 240);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(106, 26);
            this.btnSend.StyleController = this.layoutControl;
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "Отправить";
            // 
            // liBtnSend
            // 
            this.liBtnSend.Control = this.btnSend;
            this.liBtnSend.CustomizationFormText = "Отправить";
            this.liBtnSend.Location = new System.Drawing.Point(300, 228);
            this.liBtnSend.Name = "liBtnSend";
            this.liBtnSend.Size = new System.Drawing.Size(110, 30);
            this.liBtnSend.Text = "liBtnSend";
            this.liBtnSend.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnSend.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(422, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(410, 228);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.GISGMPCharge);
            // 
            // GISGMPChargeEditWinForm
            // 
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 282);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "GISGMPChargeEditWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Начисление ГИС ГМП";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBillSupplierBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meBillBillFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teKBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOKATO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.TextEdit teBillSupplierBillID;
        private DevExpress.XtraLayout.LayoutControlItem liBillSupplierBillID;
        private DevExpress.XtraEditors.DateEdit deBillBillDate;
        private DevExpress.XtraLayout.LayoutControlItem liBillBillDate;
        private DevExpress.XtraEditors.MemoEdit meBillBillFor;
        private DevExpress.XtraLayout.LayoutControlItem liBillBillFor;
        private DevExpress.XtraEditors.CalcEdit ceMoney;
        private DevExpress.XtraLayout.LayoutControlItem liMoney;
        private DevExpress.XtraEditors.TextEdit teKBK;
        private DevExpress.XtraLayout.LayoutControlItem liKBK;
        private DevExpress.XtraEditors.TextEdit teOKATO;
        private DevExpress.XtraLayout.LayoutControlItem liOKATO;
        private DevExpress.XtraEditors.TextEdit tePersonName;
        private DevExpress.XtraLayout.LayoutControlItem liPersonName;
        private DevExpress.XtraEditors.TextEdit teStatus;
        private DevExpress.XtraLayout.LayoutControlItem liStatus;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem liBtnSave;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraLayout.LayoutControlItem liBtnSend;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
