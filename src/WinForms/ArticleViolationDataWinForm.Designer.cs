namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class ArticleViolationDataWinForm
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
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypePerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowHalfFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKBK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAttraction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCustomerArticle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colTypePerson,
            this.colFine,
            this.colAllowHalfFine,
            this.colKBK,
            this.colIsAttraction,
            this.colIsTaxi,
            this.colIsCustomerArticle,
            this.colIsActive});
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
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер статьи";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 120;
            // 
            // colTypePerson
            // 
            this.colTypePerson.Caption = "Тип лица";
            this.colTypePerson.FieldName = "TypePerson.Name";
            this.colTypePerson.Name = "colTypePerson";
            this.colTypePerson.OptionsColumn.AllowEdit = false;
            this.colTypePerson.OptionsColumn.ReadOnly = true;
            this.colTypePerson.Visible = true;
            this.colTypePerson.VisibleIndex = 1;
            this.colTypePerson.Width = 150;
            // 
            // colFine
            // 
            this.colFine.Caption = "Наказание";
            this.colFine.FieldName = "Fine";
            this.colFine.Name = "colFine";
            this.colFine.OptionsColumn.AllowEdit = false;
            this.colFine.OptionsColumn.ReadOnly = true;
            this.colFine.Visible = true;
            this.colFine.VisibleIndex = 2;
            this.colFine.Width = 250;
            // 
            // colAllowHalfFine
            // 
            this.colAllowHalfFine.Caption = "Оплата половины штрафа";
            this.colAllowHalfFine.FieldName = "AllowHalfFine";
            this.colAllowHalfFine.Name = "colAllowHalfFine";
            this.colAllowHalfFine.OptionsColumn.AllowEdit = false;
            this.colAllowHalfFine.OptionsColumn.ReadOnly = true;
            this.colAllowHalfFine.Visible = true;
            this.colAllowHalfFine.VisibleIndex = 3;
            // 
            // colKBK
            // 
            this.colKBK.Caption = "КБК";
            this.colKBK.FieldName = "KBK";
            this.colKBK.Name = "colKBK";
            this.colKBK.OptionsColumn.AllowEdit = false;
            this.colKBK.OptionsColumn.ReadOnly = true;
            this.colKBK.Visible = true;
            this.colKBK.VisibleIndex = 4;
            this.colKBK.Width = 150;
            // 
            // colIsAttraction
            // 
            this.colIsAttraction.Caption = "Аттракционы";
            this.colIsAttraction.FieldName = "IsAttraction";
            this.colIsAttraction.Name = "colIsAttraction";
            this.colIsAttraction.OptionsColumn.AllowEdit = false;
            this.colIsAttraction.OptionsColumn.ReadOnly = true;
            this.colIsAttraction.Visible = true;
            this.colIsAttraction.VisibleIndex = 5;
            // 
            // colIsTaxi
            // 
            this.colIsTaxi.Caption = "Такси";
            this.colIsTaxi.FieldName = "IsTaxi";
            this.colIsTaxi.Name = "colIsTaxi";
            this.colIsTaxi.OptionsColumn.AllowEdit = false;
            this.colIsTaxi.OptionsColumn.ReadOnly = true;
            this.colIsTaxi.Visible = true;
            this.colIsTaxi.VisibleIndex = 6;
            // 
            // colIsCustomerArticle
            // 
            this.colIsCustomerArticle.Caption = "Добавлена пользователем";
            this.colIsCustomerArticle.FieldName = "IsCustomerArticle";
            this.colIsCustomerArticle.Name = "colIsCustomerArticle";
            this.colIsCustomerArticle.OptionsColumn.AllowEdit = false;
            this.colIsCustomerArticle.OptionsColumn.ReadOnly = true;
            this.colIsCustomerArticle.Visible = true;
            this.colIsCustomerArticle.VisibleIndex = 7;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Активно";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.OptionsColumn.AllowEdit = false;
            this.colIsActive.OptionsColumn.ReadOnly = true;
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 8;
            // 
            // ArticleViolationDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 461);
            this.Controls.Add(this.layoutControl);
            this.Name = "ArticleViolationDataWinForm";
            this.Text = "Статьи КоАП";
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
        private DevExpress.XtraGrid.Columns.GridColumn colTypePerson;
        private DevExpress.XtraGrid.Columns.GridColumn colFine;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowHalfFine;
        private DevExpress.XtraGrid.Columns.GridColumn colKBK;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAttraction;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxi;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCustomerArticle;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
