namespace IS.DaldeNia.UI.NSI.WinForms
{
    partial class SelectedPersonDataWinForm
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
            this.teSearch = new DevExpress.XtraEditors.TextEdit();
            this.liSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.liData = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAddPhysical = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnAddPhysical = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAddJuridical = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnAddJuridical = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.esButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.liBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControl.Controls.Add(this.btnAddPhysical);
            this.layoutControl.Controls.Add(this.btnAddJuridical);
            this.layoutControl.Controls.Add(this.btnEdit);
            this.layoutControl.Controls.Add(this.btnSelect);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 480);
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
            this.liBtnAddPhysical,
            this.liBtnAddJuridical,
            this.liBtnEdit,
            this.esButtons,
            this.liBtnSelect,
            this.liBtnCancel});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 480);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // teSearch
            // 
            this.teSearch.EditValueChanged += new System.EventHandler(this.teSearch_EditValueChanged);
            this.teSearch.Location = new System.Drawing.Point(72, 12);
            this.teSearch.Name = "teSearch";
            this.teSearch.Size = new System.Drawing.Size(716, 20);
            this.teSearch.StyleController = this.layoutControl;
            this.teSearch.TabIndex = 0;
            // 
            // liSearch
            // 
            this.liSearch.Control = this.teSearch;
            this.liSearch.CustomizationFormText = "Поиск";
            this.liSearch.Location = new System.Drawing.Point(0, 0);
            this.liSearch.Name = "liSearch";
            this.liSearch.Size = new System.Drawing.Size(780, 24);
            this.liSearch.Text = "Поиск";
            this.liSearch.TextSize = new System.Drawing.Size(56, 13);
            // 
            // gcData
            // 
            this.gcData.Location = new System.Drawing.Point(12, 36);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(776, 398);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colBirthDate,
            this.colInn,
            this.colAddress,
            this.colInspectorateName});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "ФИО / Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 220;
            // 
            // colBirthDate
            // 
            this.colBirthDate.Caption = "Дата рождения";
            this.colBirthDate.FieldName = "BirthDate";
            this.colBirthDate.Name = "colBirthDate";
            this.colBirthDate.Visible = true;
            this.colBirthDate.VisibleIndex = 1;
            this.colBirthDate.Width = 90;
            // 
            // colInn
            // 
            this.colInn.Caption = "ИНН";
            this.colInn.FieldName = "Inn";
            this.colInn.Name = "colInn";
            this.colInn.Visible = true;
            this.colInn.VisibleIndex = 2;
            this.colInn.Width = 100;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Адрес";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 3;
            this.colAddress.Width = 250;
            // 
            // colInspectorateName
            // 
            this.colInspectorateName.Caption = "Инспекция";
            this.colInspectorateName.FieldName = "InspectorateName";
            this.colInspectorateName.Name = "colInspectorateName";
            this.colInspectorateName.Visible = true;
            this.colInspectorateName.VisibleIndex = 4;
            this.colInspectorateName.Width = 120;
            // 
            // liData
            // 
            this.liData.Control = this.gcData;
            this.liData.CustomizationFormText = "liData";
            this.liData.Location = new System.Drawing.Point(0, 24);
            this.liData.Name = "liData";
            this.liData.Size = new System.Drawing.Size(780, 402);
            this.liData.Text = "liData";
            this.liData.TextSize = new System.Drawing.Size(0, 0);
            this.liData.TextVisible = false;
            // 
            // btnAddPhysical
            // 
            this.btnAddPhysical.Click += new System.EventHandler(this.btnAddPhysical_Click);
            this.btnAddPhysical.Location = new System.Drawing.Point(12, 438);
            this.btnAddPhysical.Name = "btnAddPhysical";
            this.btnAddPhysical.Size = new System.Drawing.Size(106, 26);
            this.btnAddPhysical.StyleController = this.layoutControl;
            this.btnAddPhysical.TabIndex = 2;
            this.btnAddPhysical.Text = "Добавить ФЛ";
            // 
            // liBtnAddPhysical
            // 
            this.liBtnAddPhysical.Control = this.btnAddPhysical;
            this.liBtnAddPhysical.CustomizationFormText = "Добавить ФЛ";
            this.liBtnAddPhysical.Location = new System.Drawing.Point(0, 426);
            this.liBtnAddPhysical.Name = "liBtnAddPhysical";
            this.liBtnAddPhysical.Size = new System.Drawing.Size(110, 30);
            this.liBtnAddPhysical.Text = "liBtnAddPhysical";
            this.liBtnAddPhysical.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnAddPhysical.TextVisible = false;
            // 
            // btnAddJuridical
            // 
            this.btnAddJuridical.Click += new System.EventHandler(this.btnAddJuridical_Click);
            this.btnAddJuridical.Location = new System.Drawing.Point(122, 438);
            this.btnAddJuridical.Name = "btnAddJuridical";
            this.btnAddJuridical.Size = new System.Drawing.Size(106, 26);
            this.btnAddJuridical.StyleController = this.layoutControl;
            this.btnAddJuridical.TabIndex = 3;
            this.btnAddJuridical.Text = "Добавить ЮЛ";
            // 
            // liBtnAddJuridical
            // 
            this.liBtnAddJuridical.Control = this.btnAddJuridical;
            this.liBtnAddJuridical.CustomizationFormText = "Добавить ЮЛ";
            this.liBtnAddJuridical.Location = new System.Drawing.Point(110, 426);
            this.liBtnAddJuridical.Name = "liBtnAddJuridical";
            this.liBtnAddJuridical.Size = new System.Drawing.Size(110, 30);
            this.liBtnAddJuridical.Text = "liBtnAddJuridical";
            this.liBtnAddJuridical.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnAddJuridical.TextVisible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Location = new System.Drawing.Point(232, 438);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(106, 26);
            this.btnEdit.StyleController = this.layoutControl;
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Изменить";
            // 
            // liBtnEdit
            // 
            this.liBtnEdit.Control = this.btnEdit;
            this.liBtnEdit.CustomizationFormText = "Изменить";
            this.liBtnEdit.Location = new System.Drawing.Point(220, 426);
            this.liBtnEdit.Name = "liBtnEdit";
            this.liBtnEdit.Size = new System.Drawing.Size(110, 30);
            this.liBtnEdit.Text = "liBtnEdit";
            this.liBtnEdit.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnEdit.TextVisible = false;
            // 
            // esButtons
            // 
            this.esButtons.CustomizationFormText = "esButtons";
            this.esButtons.Location = new System.Drawing.Point(330, 426);
            this.esButtons.Name = "esButtons";
            this.esButtons.Size = new System.Drawing.Size(230, 30);
            this.esButtons.Text = "esButtons";
            this.esButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnSelect
            // 
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Location = new System.Drawing.Point(572, 438);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(106, 26);
            this.btnSelect.StyleController = this.layoutControl;
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "Выбрать";
            // 
            // liBtnSelect
            // 
            this.liBtnSelect.Control = this.btnSelect;
            this.liBtnSelect.CustomizationFormText = "Выбрать";
            this.liBtnSelect.Location = new System.Drawing.Point(560, 426);
            this.liBtnSelect.Name = "liBtnSelect";
            this.liBtnSelect.Size = new System.Drawing.Size(110, 30);
            this.liBtnSelect.Text = "liBtnSelect";
            this.liBtnSelect.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnSelect.TextVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(682, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 26);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            // 
            // liBtnCancel
            // 
            this.liBtnCancel.Control = this.btnCancel;
            this.liBtnCancel.CustomizationFormText = "Отмена";
            this.liBtnCancel.Location = new System.Drawing.Point(670, 426);
            this.liBtnCancel.Name = "liBtnCancel";
            this.liBtnCancel.Size = new System.Drawing.Size(110, 30);
            this.liBtnCancel.Text = "liBtnCancel";
            this.liBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCancel.TextVisible = false;
            // 
            // SelectedPersonDataWinForm
            // 
            this.AcceptButton = this.btnSelect;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.layoutControl);
            this.MinimizeBox = false;
            this.Name = "SelectedPersonDataWinForm";
            this.ShowInTaskbar = false;
            this.Text = "Выбор лица";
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
        private DevExpress.XtraLayout.LayoutControlItem liSearch;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInn;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateName;
        private DevExpress.XtraLayout.LayoutControlItem liData;
        private DevExpress.XtraEditors.SimpleButton btnAddPhysical;
        private DevExpress.XtraLayout.LayoutControlItem liBtnAddPhysical;
        private DevExpress.XtraEditors.SimpleButton btnAddJuridical;
        private DevExpress.XtraLayout.LayoutControlItem liBtnAddJuridical;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraLayout.LayoutControlItem liBtnEdit;
        private DevExpress.XtraLayout.EmptySpaceItem esButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraLayout.LayoutControlItem liBtnSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem liBtnCancel;
    }
}
