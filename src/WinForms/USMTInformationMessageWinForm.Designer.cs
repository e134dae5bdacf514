namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class USMTInformationMessageWinForm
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
            this.deCreatedOn = new DevExpress.XtraEditors.DateEdit();
            this.liCreatedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.meRequest = new DevExpress.XtraEditors.MemoEdit();
            this.liRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.meResponse = new DevExpress.XtraEditors.MemoEdit();
            this.liResponse = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreatedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meResponse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.deCreatedOn);
            this.layoutControl.Controls.Add(this.meRequest);
            this.layoutControl.Controls.Add(this.meResponse);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(640, 410);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liCreatedOn,
            this.liRequest,
            this.liResponse,
            this.esButtons,
            this.liBtnOk,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(640, 410);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // deCreatedOn
            // 
            this.deCreatedOn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CreatedOn", true));
            this.deCreatedOn.Location = new System.Drawing.Point(162, 12);
            this.deCreatedOn.Name = "deCreatedOn";
            this.deCreatedOn.Size = new System.Drawing.Size(466, 20);
            this.deCreatedOn.StyleController = this.layoutControl;
            this.deCreatedOn.TabIndex = 0;
            // 
            // liCreatedOn
            // 
            this.liCreatedOn.Control = this.deCreatedOn;
            this.liCreatedOn.CustomizationFormText = "Дата запроса";
            this.liCreatedOn.Location = new System.Drawing.Point(0, 0);
            this.liCreatedOn.Name = "liCreatedOn";
            this.liCreatedOn.Size = new System.Drawing.Size(620, 24);
            this.liCreatedOn.Text = "Дата запроса";
            this.liCreatedOn.TextSize = new System.Drawing.Size(146, 13);
            // 
            // meRequest
            // 
            this.meRequest.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Request", true));
            this.meRequest.Location = new System.Drawing.Point(162, 36);
            this.meRequest.Name = "meRequest";
            this.meRequest.Size = new System.Drawing.Size(466, 116);
            this.meRequest.StyleController = this.layoutControl;
            this.meRequest.TabIndex = 1;
            // 
            // liRequest
            // 
            this.liRequest.Control = this.meRequest;
            this.liRequest.CustomizationFormText = "Запрос";
            this.liRequest.Location = new System.Drawing.Point(0, 24);
            this.liRequest.Name = "liRequest";
            this.liRequest.Size = new System.Drawing.Size(620, 120);
            this.liRequest.Text = "Запрос";
            this.liRequest.TextSize = new System.Drawing.Size(146, 13);
            // 
            // meResponse
            // 
            this.meResponse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Response", true));
            this.meResponse.Location = new System.Drawing.Point(162, 156);
            this.meResponse.Name = "meResponse";
            this.meResponse.Size = new System.Drawing.Size(466, 196);
            this.meResponse.StyleController = this.layoutControl;
            this.meResponse.TabIndex = 2;
            // 
            // liResponse
            // 
            this.liResponse.Control = this.meResponse;
            this.liResponse.CustomizationFormText = "Ответ";
            this.liResponse.Location = new System.Drawing.Point(0, 144);
            this.liResponse.Name = "liResponse";
            this.liResponse.Size = new System.Drawing.Size(620, 200);
            this.liResponse.Text = "Ответ";
            this.liResponse.TextSize = new System.Drawing.Size(146, 13);
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 344);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(400, 30);
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Location = new System.Drawing.Point(412, 356);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 26);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Сохранить";
            // 
            // liBtnOk
            // 
            this.liBtnOk.Control = this.btnOk;
            this.liBtnOk.CustomizationFormText = "Сохранить";
            this.liBtnOk.Location = new System.Drawing.Point(400, 344);
            this.liBtnOk.Name = "liBtnOk";
            this.liBtnOk.Size = new System.Drawing.Size(110, 30);
            this.liBtnOk.Text = "liBtnOk";
            this.liBtnOk.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnOk.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Location = new System.Drawing.Point(522, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(510, 344);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.USMTInformationMessage);
            // 
            // USMTInformationMessageWinForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 410);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "USMTInformationMessageWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Запрос в ФГИС УСМТ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreatedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meResponse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.DateEdit deCreatedOn;
        private DevExpress.XtraLayout.LayoutControlItem liCreatedOn;
        private DevExpress.XtraEditors.MemoEdit meRequest;
        private DevExpress.XtraLayout.LayoutControlItem liRequest;
        private DevExpress.XtraEditors.MemoEdit meResponse;
        private DevExpress.XtraLayout.LayoutControlItem liResponse;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem liBtnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
