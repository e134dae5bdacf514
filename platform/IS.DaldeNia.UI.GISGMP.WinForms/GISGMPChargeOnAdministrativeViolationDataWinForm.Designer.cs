namespace IS.DaldeNia.UI.GISGMP.WinForms
{
    partial class GISGMPChargeOnAdministrativeViolationDataWinForm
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
            this.colBillBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillBillFor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.liData = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCreate = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControl.Controls.Add(this.btnCreate);
            this.layoutControl.Controls.Add(this.btnSelect);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 440);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liData,
            this.liBtnCreate,
            this.esButtons,
            this.liBtnSelect,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 440);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // gcData
            // 
            this.gcData.Location = new System.Drawing.Point(12, 12);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(776, 382);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillSupplierBillID,
            this.colBillBillDate,
            this.colMoney,
            this.colBillBillFor,
            this.colPersonName,
            this.colState});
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
            this.colBillSupplierBillID.Width = 150;
            // 
            // colBillBillDate
            // 
            this.colBillBillDate.Caption = "Дата";
            this.colBillBillDate.FieldName = "BillBillDate";
            this.colBillBillDate.Name = "colBillBillDate";
            this.colBillBillDate.Visible = true;
            this.colBillBillDate.VisibleIndex = 1;
            this.colBillBillDate.Width = 80;
            // 
            // colMoney
            // 
            this.colMoney.Caption = "Сумма";
            this.colMoney.FieldName = "Money";
            this.colMoney.Name = "colMoney";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 2;
            this.colMoney.Width = 80;
            // 
            // colBillBillFor
            // 
            this.colBillBillFor.Caption = "Назначение платежа";
            this.colBillBillFor.FieldName = "BillBillFor";
            this.colBillBillFor.Name = "colBillBillFor";
            this.colBillBillFor.Visible = true;
            this.colBillBillFor.VisibleIndex = 3;
            this.colBillBillFor.Width = 220;
            // 
            // colPersonName
            // 
            this.colPersonName.Caption = "Плательщик";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 4;
            this.colPersonName.Width = 150;
            // 
            // colState
            // 
            this.colState.Caption = "Состояние";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 5;
            this.colState.Width = 90;
            // 
            // liData
            // 
            this.liData.Control = this.gcData;
            this.liData.CustomizationFormText = "liData";
            this.liData.Location = new System.Drawing.Point(0, 0);
            this.liData.Name = "liData";
            this.liData.Size = new System.Drawing.Size(780, 386);
            this.liData.Text = "liData";
            this.liData.TextSize = new System.Drawing.Size(0, 0);
            this.liData.TextVisible = false;
            // 
            // btnCreate
            // 
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnCreate.Location = new System.Drawing.Point(12, 398);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(146, 26);
            this.btnCreate.StyleController = this.layoutControl;
            this.btnCreate.TabIndex = 1;
            this.btnCreate.Text = "Создать начисление";
            // 
            // liBtnCreate
            // 
            this.liBtnCreate.Control = this.btnCreate;
            this.liBtnCreate.CustomizationFormText = "Создать начисление";
            this.liBtnCreate.Location = new System.Drawing.Point(0, 386);
            this.liBtnCreate.Name = "liBtnCreate";
            this.liBtnCreate.Size = new System.Drawing.Size(150, 30);
            this.liBtnCreate.Text = "liBtnCreate";
            this.liBtnCreate.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCreate.TextVisible = false;
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(150, 386);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(410, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSelect
            // 
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Location = new System.Drawing.Point(572, 398);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(106, 26);
            this.btnSelect.StyleController = this.layoutControl;
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Привязать";
            // 
            // liBtnSelect
            // 
            this.liBtnSelect.Control = this.btnSelect;
            this.liBtnSelect.CustomizationFormText = "Привязать";
            this.liBtnSelect.Location = new System.Drawing.Point(560, 386);
            this.liBtnSelect.Name = "liBtnSelect";
            this.liBtnSelect.Size = new System.Drawing.Size(110, 30);
            this.liBtnSelect.Text = "liBtnSelect";
            this.liBtnSelect.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnSelect.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(682, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(670, 386);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // GISGMPChargeOnAdministrativeViolationDataWinForm
            // 
            this.AcceptButton = this.btnSelect;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "GISGMPChargeOnAdministrativeViolationDataWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Начисления ГИС ГМП";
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
        private DevExpress.XtraGrid.Columns.GridColumn colBillBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colBillBillFor;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraLayout.LayoutControlItem liData;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCreate;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraLayout.LayoutControlItem liBtnSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
