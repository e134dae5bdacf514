namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class WorkOnLineRaidDataWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.lcgData = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelBindingSource = new System.Windows.Forms.BindingSource();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaidDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsJointly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaskNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaskDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gcData);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 461);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgData});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 461);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.modelBindingSource;
            this.gcData.Location = new System.Drawing.Point(2, 2);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(796, 457);
            this.gcData.TabIndex = 4;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colRaidDate,
            this.colEventType,
            this.colInspectorName,
            this.colIsJointly,
            this.colTaskNumber,
            this.colTaskDate});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsBehavior.ReadOnly = true;
            this.gvData.OptionsView.ShowFooter = true;
            // 
            // lcgData
            // 
            this.lcgData.Control = this.gcData;
            this.lcgData.CustomizationFormText = "lcgData";
            this.lcgData.Location = new System.Drawing.Point(0, 0);
            this.lcgData.Name = "lcgData";
            this.lcgData.Size = new System.Drawing.Size(800, 461);
            this.lcgData.Text = "lcgData";
            this.lcgData.TextSize = new System.Drawing.Size(0, 0);
            this.lcgData.TextToControlDistance = 0;
            this.lcgData.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.WorkOnLineRaidView);
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Number", "Кол-во: {0}")});
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 80;
            // 
            // colRaidDate
            // 
            this.colRaidDate.Caption = "Дата рейда";
            this.colRaidDate.FieldName = "RaidDate";
            this.colRaidDate.Name = "colRaidDate";
            this.colRaidDate.Visible = true;
            this.colRaidDate.VisibleIndex = 1;
            this.colRaidDate.Width = 90;
            // 
            // colEventType
            // 
            this.colEventType.Caption = "Вид мероприятия";
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 2;
            this.colEventType.Width = 180;
            // 
            // colInspectorName
            // 
            this.colInspectorName.Caption = "Инспектор";
            this.colInspectorName.FieldName = "InspectorName";
            this.colInspectorName.Name = "colInspectorName";
            this.colInspectorName.Visible = true;
            this.colInspectorName.VisibleIndex = 3;
            this.colInspectorName.Width = 180;
            // 
            // colIsJointly
            // 
            this.colIsJointly.Caption = "Совместный";
            this.colIsJointly.FieldName = "IsJointly";
            this.colIsJointly.Name = "colIsJointly";
            this.colIsJointly.Visible = true;
            this.colIsJointly.VisibleIndex = 4;
            this.colIsJointly.Width = 70;
            // 
            // colTaskNumber
            // 
            this.colTaskNumber.Caption = "Номер задания";
            this.colTaskNumber.FieldName = "TaskNumber";
            this.colTaskNumber.Name = "colTaskNumber";
            this.colTaskNumber.Visible = true;
            this.colTaskNumber.VisibleIndex = 5;
            this.colTaskNumber.Width = 90;
            // 
            // colTaskDate
            // 
            this.colTaskDate.Caption = "Дата задания";
            this.colTaskDate.FieldName = "TaskDate";
            this.colTaskDate.Name = "colTaskDate";
            this.colTaskDate.Visible = true;
            this.colTaskDate.VisibleIndex = 6;
            this.colTaskDate.Width = 90;
            // 
            // WorkOnLineRaidDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 461);
            this.Controls.Add(this.layoutControl);
            this.Name = "WorkOnLineRaidDataWinForm";
            this.Text = "Поиск рейда";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraLayout.LayoutControlItem lcgData;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRaidDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsJointly;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskDate;
    }
}
