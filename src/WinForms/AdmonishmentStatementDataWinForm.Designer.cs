namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdmonishmentStatementDataWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.lcgData = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNegativeConsequences = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSolutions = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colTitle,
            this.colStatement,
            this.colEventType,
            this.colNegativeConsequences,
            this.colSolutions});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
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
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeAdmonishmentStatementTemplate);
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Заголовок";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 250;
            // 
            // colStatement
            // 
            this.colStatement.Caption = "Формулировка";
            this.colStatement.FieldName = "Statement";
            this.colStatement.Name = "colStatement";
            this.colStatement.OptionsColumn.AllowEdit = false;
            this.colStatement.OptionsColumn.ReadOnly = true;
            this.colStatement.Visible = true;
            this.colStatement.VisibleIndex = 1;
            this.colStatement.Width = 500;
            // 
            // colEventType
            // 
            this.colEventType.Caption = "Тип мероприятия";
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.AllowEdit = false;
            this.colEventType.OptionsColumn.ReadOnly = true;
            this.colEventType.Width = 200;
            // 
            // colNegativeConsequences
            // 
            this.colNegativeConsequences.Caption = "Негативные последствия";
            this.colNegativeConsequences.FieldName = "NegativeConsequences";
            this.colNegativeConsequences.Name = "colNegativeConsequences";
            this.colNegativeConsequences.OptionsColumn.AllowEdit = false;
            this.colNegativeConsequences.OptionsColumn.ReadOnly = true;
            this.colNegativeConsequences.Width = 200;
            // 
            // colSolutions
            // 
            this.colSolutions.Caption = "Способы решения";
            this.colSolutions.FieldName = "Solutions";
            this.colSolutions.Name = "colSolutions";
            this.colSolutions.OptionsColumn.AllowEdit = false;
            this.colSolutions.OptionsColumn.ReadOnly = true;
            this.colSolutions.Width = 200;
            // 
            // AdmonishmentStatementDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 461);
            this.Controls.Add(this.layoutControl);
            this.Name = "AdmonishmentStatementDataWinForm";
            this.Text = "Формулировки предостережений";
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
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colStatement;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colNegativeConsequences;
        private DevExpress.XtraGrid.Columns.GridColumn colSolutions;
    }
}
