namespace IS.DaldeNia.UI.Common.WinForms
{
    partial class SelectedChargeDataWinForm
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
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillSupplierBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.liData = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gcData);
            this.layoutControl.Controls.Add(this.btnSelect);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(640, 400);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liData,
            this.esButtons,
            this.liBtnSelect,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(640, 400);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // gcData
            // 
            this.gcData.Location = new System.Drawing.Point(12, 12);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(616, 342);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillSupplierBillID,
            this.colMoney,
            this.colIsSended,
            this.colChangeStatus});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // colBillSupplierBillID
            // 
            this.colBillSupplierBillID.Caption = "УИН";
            this.colBillSupplierBillID.FieldName = "BillSupplierBillID";
            this.colBillSupplierBillID.Name = "colBillSupplierBillID";
            this.colBillSupplierBillID.Visible = true;
            this.colBillSupplierBillID.VisibleIndex = 0;
            this.colBillSupplierBillID.Width = 230;
            // 
            // colMoney
            // 
            this.colMoney.Caption = "Сумма";
            this.colMoney.FieldName = "Money";
            this.colMoney.Name = "colMoney";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 1;
            this.colMoney.Width = 100;
            // 
            // colIsSended
            // 
            this.colIsSended.Caption = "Передано";
            this.colIsSended.FieldName = "IsSended";
            this.colIsSended.Name = "colIsSended";
            this.colIsSended.Visible = true;
            this.colIsSended.VisibleIndex = 2;
            this.colIsSended.Width = 80;
            // 
            // colChangeStatus
            // 
            this.colChangeStatus.Caption = "Статус";
            this.colChangeStatus.FieldName = "ChangeStatus";
            this.colChangeStatus.Name = "colChangeStatus";
            this.colChangeStatus.Visible = true;
            this.colChangeStatus.VisibleIndex = 3;
            this.colChangeStatus.Width = 180;
            // 
            // liData
            // 
            this.liData.Control = this.gcData;
            this.liData.CustomizationFormText = "liData";
            this.liData.Location = new System.Drawing.Point(0, 0);
            this.liData.Name = "liData";
            this.liData.Size = new System.Drawing.Size(620, 346);
            this.liData.Text = "liData";
            this.liData.TextSize = new System.Drawing.Size(0, 0);
            this.liData.TextVisible = false;
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(0, 346);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(400, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSelect
            // 
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Location = new System.Drawing.Point(412, 358);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(106, 26);
            this.btnSelect.StyleController = this.layoutControl;
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Выбрать";
            // 
            // liBtnSelect
            // 
            this.liBtnSelect.Control = this.btnSelect;
            this.liBtnSelect.CustomizationFormText = "Выбрать";
            this.liBtnSelect.Location = new System.Drawing.Point(400, 346);
            this.liBtnSelect.Name = "liBtnSelect";
            this.liBtnSelect.Size = new System.Drawing.Size(110, 30);
            this.liBtnSelect.Text = "liBtnSelect";
            this.liBtnSelect.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnSelect.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(522, 358);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(510, 346);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // SelectedChargeDataWinForm
            // 
            this.AcceptButton = this.btnSelect;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "SelectedChargeDataWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Выбор начисления ГИС ГМП";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colBillSupplierBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSended;
        private DevExpress.XtraGrid.Columns.GridColumn colChangeStatus;
        private DevExpress.XtraLayout.LayoutControlItem liData;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraLayout.LayoutControlItem liBtnSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
