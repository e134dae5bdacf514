namespace IS.DaldeNia.UI.NSI.WinForms
{
    internal partial class DirectorySelectWinForm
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.teSearch = new DevExpress.XtraEditors.TextEdit();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.liData = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teSearch);
            this.layoutControl.Controls.Add(this.gcData);
            this.layoutControl.Controls.Add(this.btnAdd);
            this.layoutControl.Controls.Add(this.btnSelect);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(520, 400);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liSearch,
            this.liData,
            this.liAdd,
            this.esButtons,
            this.liSelect,
            this.liCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(520, 400);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // teSearch
            // 
            this.teSearch.Location = new System.Drawing.Point(60, 12);
            this.teSearch.Name = "teSearch";
            this.teSearch.Size = new System.Drawing.Size(448, 20);
            this.teSearch.StyleController = this.layoutControl;
            this.teSearch.TabIndex = 0;
            this.teSearch.EditValueChanged += new System.EventHandler(this.teSearch_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Location = new System.Drawing.Point(12, 36);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(496, 322);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 362);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 26);
            this.btnAdd.StyleController = this.layoutControl;
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Добавить";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(304, 362);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 26);
            this.btnSelect.StyleController = this.layoutControl;
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "Выбрать";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(408, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // liSearch
            // 
            this.liSearch.Control = this.teSearch;
            this.liSearch.CustomizationFormText = "Поиск";
            this.liSearch.Location = new System.Drawing.Point(0, 0);
            this.liSearch.Name = "liSearch";
            this.liSearch.Size = new System.Drawing.Size(500, 24);
            this.liSearch.Text = "Поиск";
            this.liSearch.TextSize = new System.Drawing.Size(44, 13);
            // 
            // liData
            // 
            this.liData.Control = this.gcData;
            this.liData.CustomizationFormText = "liData";
            this.liData.Location = new System.Drawing.Point(0, 24);
            this.liData.Name = "liData";
            this.liData.Size = new System.Drawing.Size(500, 326);
            this.liData.Text = "liData";
            this.liData.TextSize = new System.Drawing.Size(0, 0);
            this.liData.TextVisible = false;
            // 
            // liAdd
            // 
            this.liAdd.Control = this.btnAdd;
            this.liAdd.CustomizationFormText = "liAdd";
            this.liAdd.Location = new System.Drawing.Point(0, 350);
            this.liAdd.Name = "liAdd";
            this.liAdd.Size = new System.Drawing.Size(104, 30);
            this.liAdd.Text = "liAdd";
            this.liAdd.TextSize = new System.Drawing.Size(0, 0);
            this.liAdd.TextVisible = false;
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(104, 350);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(188, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liSelect
            // 
            this.liSelect.Control = this.btnSelect;
            this.liSelect.CustomizationFormText = "liSelect";
            this.liSelect.Location = new System.Drawing.Point(292, 350);
            this.liSelect.Name = "liSelect";
            this.liSelect.Size = new System.Drawing.Size(104, 30);
            this.liSelect.Text = "liSelect";
            this.liSelect.TextSize = new System.Drawing.Size(0, 0);
            this.liSelect.TextVisible = false;
            // 
            // liCancel
            // 
            this.liCancel.Control = this.btnCancel;
            this.liCancel.CustomizationFormText = "liCancel";
            this.liCancel.Location = new System.Drawing.Point(396, 350);
            this.liCancel.Name = "liCancel";
            this.liCancel.Size = new System.Drawing.Size(104, 30);
            this.liCancel.Text = "liCancel";
            this.liCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liCancel.TextVisible = false;
            // 
            // DirectorySelectWinForm
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "DirectorySelectWinForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор из справочника";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraEditors.TextEdit teSearch;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liSearch;
        private DevExpress.XtraLayout.LayoutControlItem liData;
        private DevExpress.XtraLayout.LayoutControlItem liAdd;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraLayout.LayoutControlItem liSelect;
        private DevExpress.XtraLayout.LayoutControlItem liCancel;
    }
}
