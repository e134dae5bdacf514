namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class WorkOnLineDataWinForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.workOnLineViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaidNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDriverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsViolation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.dtTo = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workOnLineViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.workOnLineViewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 44);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkEdit});
            this.gcData.Size = new System.Drawing.Size(984, 417);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // workOnLineViewBindingSource
            // 
            this.workOnLineViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views.WorkOnLineView);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colNumber,
            this.colOperationDate,
            this.colRaidNumber,
            this.colPlace,
            this.colTypeCheck,
            this.colCarName,
            this.colCarMark,
            this.colGrz,
            this.colDriverName,
            this.colCarOwner,
            this.colIsViolation});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            // 
            // colIsChecked
            // 
            this.colIsChecked.Caption = "Отм.";
            this.colIsChecked.ColumnEdit = this.checkEdit;
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.Visible = true;
            this.colIsChecked.VisibleIndex = 0;
            this.colIsChecked.Width = 40;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "№ акта";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            this.colNumber.Width = 70;
            // 
            // colOperationDate
            // 
            this.colOperationDate.Caption = "Дата";
            this.colOperationDate.FieldName = "OperationDate";
            this.colOperationDate.Name = "colOperationDate";
            this.colOperationDate.OptionsColumn.AllowEdit = false;
            this.colOperationDate.Visible = true;
            this.colOperationDate.VisibleIndex = 2;
            this.colOperationDate.Width = 90;
            // 
            // colRaidNumber
            // 
            this.colRaidNumber.Caption = "№ рейда";
            this.colRaidNumber.FieldName = "RaidNumber";
            this.colRaidNumber.Name = "colRaidNumber";
            this.colRaidNumber.OptionsColumn.AllowEdit = false;
            this.colRaidNumber.Visible = true;
            this.colRaidNumber.VisibleIndex = 3;
            this.colRaidNumber.Width = 70;
            // 
            // colPlace
            // 
            this.colPlace.Caption = "Место проверки";
            this.colPlace.FieldName = "Place";
            this.colPlace.Name = "colPlace";
            this.colPlace.OptionsColumn.AllowEdit = false;
            this.colPlace.Visible = true;
            this.colPlace.VisibleIndex = 4;
            this.colPlace.Width = 200;
            // 
            // colTypeCheck
            // 
            this.colTypeCheck.Caption = "Вид мероприятия";
            this.colTypeCheck.FieldName = "TypeCheck";
            this.colTypeCheck.Name = "colTypeCheck";
            this.colTypeCheck.OptionsColumn.AllowEdit = false;
            this.colTypeCheck.Visible = true;
            this.colTypeCheck.VisibleIndex = 5;
            this.colTypeCheck.Width = 160;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование ТС";
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.OptionsColumn.AllowEdit = false;
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 6;
            this.colCarName.Width = 150;
            // 
            // colCarMark
            // 
            this.colCarMark.Caption = "Марка ТС";
            this.colCarMark.FieldName = "CarMark";
            this.colCarMark.Name = "colCarMark";
            this.colCarMark.OptionsColumn.AllowEdit = false;
            this.colCarMark.Visible = true;
            this.colCarMark.VisibleIndex = 7;
            this.colCarMark.Width = 120;
            // 
            // colGrz
            // 
            this.colGrz.Caption = "Гос. рег. знак";
            this.colGrz.FieldName = "Grz";
            this.colGrz.Name = "colGrz";
            this.colGrz.OptionsColumn.AllowEdit = false;
            this.colGrz.Visible = true;
            this.colGrz.VisibleIndex = 8;
            this.colGrz.Width = 100;
            // 
            // colDriverName
            // 
            this.colDriverName.Caption = "Водитель";
            this.colDriverName.FieldName = "DriverName";
            this.colDriverName.Name = "colDriverName";
            this.colDriverName.OptionsColumn.AllowEdit = false;
            this.colDriverName.Visible = true;
            this.colDriverName.VisibleIndex = 9;
            this.colDriverName.Width = 180;
            // 
            // colCarOwner
            // 
            this.colCarOwner.Caption = "Владелец";
            this.colCarOwner.FieldName = "CarOwner";
            this.colCarOwner.Name = "colCarOwner";
            this.colCarOwner.OptionsColumn.AllowEdit = false;
            this.colCarOwner.Visible = true;
            this.colCarOwner.VisibleIndex = 10;
            this.colCarOwner.Width = 180;
            // 
            // colIsViolation
            // 
            this.colIsViolation.Caption = "Нарушение";
            this.colIsViolation.FieldName = "IsViolation";
            this.colIsViolation.Name = "colIsViolation";
            this.colIsViolation.OptionsColumn.AllowEdit = false;
            this.colIsViolation.Visible = true;
            this.colIsViolation.VisibleIndex = 11;
            this.colIsViolation.Width = 80;
            // 
            // checkEdit
            // 
            this.checkEdit.Name = "checkEdit";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.dtTo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtFrom);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 44);
            this.panelControl1.TabIndex = 0;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.WorkOnLineRegisterViewModel);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Период с";
            // 
            // dtFrom
            // 
            this.dtFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDate", true));
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(68, 13);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtFrom.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtFrom.Size = new System.Drawing.Size(100, 20);
            this.dtFrom.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(176, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "по";
            // 
            // dtTo
            // 
            this.dtTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDate", true));
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(194, 13);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtTo.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtTo.Size = new System.Drawing.Size(100, 20);
            this.dtTo.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(310, 11);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Обновить";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // WorkOnLineDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.panelControl1);
            this.Name = "WorkOnLineDataWinForm";
            this.Text = "Реестр работы на линии";
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workOnLineViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource workOnLineViewBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRaidNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlace;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colCarMark;
        private DevExpress.XtraGrid.Columns.GridColumn colGrz;
        private DevExpress.XtraGrid.Columns.GridColumn colDriverName;
        private DevExpress.XtraGrid.Columns.GridColumn colCarOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colIsViolation;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtTo;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
