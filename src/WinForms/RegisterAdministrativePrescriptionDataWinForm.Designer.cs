namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class RegisterAdministrativePrescriptionDataWinForm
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
			this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
			this.AdministrativePrescriptionViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPrescriptionSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrescriptionCreatingDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colArticleViolationsNumberPrescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colOrganization = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGrz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCarName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWorkNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrescriptionCreatingName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInspectorateCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPrescriptionReceiptDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrescriptionExecutionDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIsDone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPerfomanceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.inspectorateBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cbInspectorate = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.dtFrom = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.dtTo = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// bmData
			// 
			this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.bmData.BarsCollection = null;
			this.bmData.DockControls.Add(this.barDockControlTop);
			this.bmData.DockControls.Add(this.barDockControlBottom);
			this.bmData.DockControls.Add(this.barDockControlLeft);
			this.bmData.DockControls.Add(this.barDockControlRight);
			this.bmData.Form = this;
			this.bmData.MaxItemId = 1;
			// 
			// bar1
			// 
			this.bar1.BarName = "Toolbox";
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.OptionsBar.AllowRename = true;
			this.bar1.Text = "Toolbox";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// gcData
			// 
			this.gcData.DataCollection = null;
			this.gcData.DataSource = this.AdministrativePrescriptionViewBindingSource;
			this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcData.MainView = this.gvData;
			this.gcData.MenuManager = this.bmData;
			this.gcData.Name = "gcData";
			this.gcData.TabIndex = 57;
			this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
			// 
			// AdministrativePrescriptionViewBindingSource
			// 
			this.AdministrativePrescriptionViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativePrescriptionView);
			// 
			// gvData
			// 
			this.gvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
			this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPrescriptionSerieNumber,
            this.colPrescriptionCreatingDate,
            this.colArticleViolationsNumberPrescription,
            this.colViolationDate,
            this.colViolation,
            this.colPersonName,
            this.colPersonAddress,
            this.colOrganization,
            this.colGrz,
            this.colCarName,
            this.colMark,
            this.colWorkNumber,
            this.colPrescriptionCreatingName,
            this.colInspectorateCode,
            this.colPrescriptionReceiptDate,
            this.colPrescriptionExecutionDate,
            this.colIsDone,
            this.colPerfomanceDate});
			this.gvData.GridControl = this.gcData;
			this.gvData.Name = "gvData";
			this.gvData.OptionsBehavior.Editable = false;
			this.gvData.OptionsBehavior.ReadOnly = true;
			this.gvData.OptionsView.ColumnAutoWidth = false;
			this.gvData.OptionsView.ShowAutoFilterRow = true;
			this.gvData.OptionsView.ShowFooter = true;
			this.gvData.OptionsView.ShowGroupPanel = false;
			this.gvData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvData_RowStyle);
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Предписание";
			this.gridBand1.Columns.Add(this.colPrescriptionSerieNumber);
			this.gridBand1.Columns.Add(this.colPrescriptionCreatingDate);
			this.gridBand1.Columns.Add(this.colArticleViolationsNumberPrescription);
			this.gridBand1.Columns.Add(this.colViolationDate);
			this.gridBand1.Columns.Add(this.colViolation);
			this.gridBand1.Columns.Add(this.colPersonName);
			this.gridBand1.Columns.Add(this.colPersonAddress);
			this.gridBand1.Columns.Add(this.colOrganization);
			this.gridBand1.Columns.Add(this.colGrz);
			this.gridBand1.Columns.Add(this.colCarName);
			this.gridBand1.Columns.Add(this.colMark);
			this.gridBand1.Columns.Add(this.colWorkNumber);
			this.gridBand1.Columns.Add(this.colPrescriptionCreatingName);
			this.gridBand1.Columns.Add(this.colInspectorateCode);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 1800;
			// 
			// colPrescriptionSerieNumber
			// 
			this.colPrescriptionSerieNumber.Caption = "№ предписания";
			this.colPrescriptionSerieNumber.FieldName = "PrescriptionSerieNumber";
			this.colPrescriptionSerieNumber.Name = "colPrescriptionSerieNumber";
			this.colPrescriptionSerieNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PrescriptionSerieNumber", "Кол-во: {0}")});
			this.colPrescriptionSerieNumber.Visible = true;
			this.colPrescriptionSerieNumber.Width = 110;
			// 
			// colPrescriptionCreatingDate
			// 
			this.colPrescriptionCreatingDate.Caption = "Дата составления";
			this.colPrescriptionCreatingDate.FieldName = "PrescriptionCreatingDate";
			this.colPrescriptionCreatingDate.Name = "colPrescriptionCreatingDate";
			this.colPrescriptionCreatingDate.Visible = true;
			this.colPrescriptionCreatingDate.Width = 110;
			// 
			// colArticleViolationsNumberPrescription
			// 
			this.colArticleViolationsNumberPrescription.Caption = "Статья";
			this.colArticleViolationsNumberPrescription.FieldName = "ArticleViolationsNumberPrescription";
			this.colArticleViolationsNumberPrescription.Name = "colArticleViolationsNumberPrescription";
			this.colArticleViolationsNumberPrescription.Visible = true;
			this.colArticleViolationsNumberPrescription.Width = 90;
			// 
			// colViolationDate
			// 
			this.colViolationDate.Caption = "Дата нарушения";
			this.colViolationDate.FieldName = "ViolationDate";
			this.colViolationDate.Name = "colViolationDate";
			this.colViolationDate.Visible = true;
			this.colViolationDate.Width = 110;
			// 
			// colViolation
			// 
			this.colViolation.Caption = "Нарушение";
			this.colViolation.FieldName = "Violation";
			this.colViolation.Name = "colViolation";
			this.colViolation.Visible = true;
			this.colViolation.Width = 200;
			// 
			// colPersonName
			// 
			this.colPersonName.Caption = "Нарушитель";
			this.colPersonName.FieldName = "PersonName";
			this.colPersonName.Name = "colPersonName";
			this.colPersonName.Visible = true;
			this.colPersonName.Width = 180;
			// 
			// colPersonAddress
			// 
			this.colPersonAddress.Caption = "Адрес нарушителя";
			this.colPersonAddress.FieldName = "PersonAddress";
			this.colPersonAddress.Name = "colPersonAddress";
			this.colPersonAddress.Visible = true;
			this.colPersonAddress.Width = 180;
			// 
			// colOrganization
			// 
			this.colOrganization.Caption = "Организация";
			this.colOrganization.FieldName = "Organization";
			this.colOrganization.Name = "colOrganization";
			this.colOrganization.Visible = true;
			this.colOrganization.Width = 160;
			// 
			// colGrz
			// 
			this.colGrz.Caption = "Гос. рег. знак";
			this.colGrz.FieldName = "Grz";
			this.colGrz.Name = "colGrz";
			this.colGrz.Visible = true;
			this.colGrz.Width = 90;
			// 
			// colCarName
			// 
			this.colCarName.Caption = "Наименование ТС";
			this.colCarName.FieldName = "CarName";
			this.colCarName.Name = "colCarName";
			this.colCarName.Visible = true;
			this.colCarName.Width = 140;
			// 
			// colMark
			// 
			this.colMark.Caption = "Марка ТС";
			this.colMark.FieldName = "Mark";
			this.colMark.Name = "colMark";
			this.colMark.Visible = true;
			this.colMark.Width = 110;
			// 
			// colWorkNumber
			// 
			this.colWorkNumber.Caption = "Заводской номер";
			this.colWorkNumber.FieldName = "WorkNumber";
			this.colWorkNumber.Name = "colWorkNumber";
			this.colWorkNumber.Visible = true;
			this.colWorkNumber.Width = 100;
			// 
			// colPrescriptionCreatingName
			// 
			this.colPrescriptionCreatingName.Caption = "Составил";
			this.colPrescriptionCreatingName.FieldName = "PrescriptionCreatingName";
			this.colPrescriptionCreatingName.Name = "colPrescriptionCreatingName";
			this.colPrescriptionCreatingName.Visible = true;
			this.colPrescriptionCreatingName.Width = 150;
			// 
			// colInspectorateCode
			// 
			this.colInspectorateCode.Caption = "Инспекция";
			this.colInspectorateCode.FieldName = "InspectorateCode";
			this.colInspectorateCode.Name = "colInspectorateCode";
			this.colInspectorateCode.Visible = true;
			this.colInspectorateCode.Width = 70;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "Исполнение";
			this.gridBand2.Columns.Add(this.colPrescriptionReceiptDate);
			this.gridBand2.Columns.Add(this.colPerfomanceDate);
			this.gridBand2.Columns.Add(this.colIsDone);
			this.gridBand2.Columns.Add(this.colPrescriptionExecutionDate);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 380;
			// 
			// colPrescriptionReceiptDate
			// 
			this.colPrescriptionReceiptDate.Caption = "Дата вручения";
			this.colPrescriptionReceiptDate.FieldName = "PrescriptionReceiptDate";
			this.colPrescriptionReceiptDate.Name = "colPrescriptionReceiptDate";
			this.colPrescriptionReceiptDate.Visible = true;
			this.colPrescriptionReceiptDate.Width = 100;
			// 
			// colPrescriptionExecutionDate
			// 
			this.colPrescriptionExecutionDate.Caption = "Дата исполнения";
			this.colPrescriptionExecutionDate.FieldName = "PrescriptionExecutionDate";
			this.colPrescriptionExecutionDate.Name = "colPrescriptionExecutionDate";
			this.colPrescriptionExecutionDate.Visible = true;
			this.colPrescriptionExecutionDate.Width = 100;
			// 
			// colIsDone
			// 
			this.colIsDone.Caption = "Исполнено";
			this.colIsDone.FieldName = "IsDone";
			this.colIsDone.Name = "colIsDone";
			this.colIsDone.Visible = true;
			this.colIsDone.Width = 80;
			// 
			// colPerfomanceDate
			// 
			this.colPerfomanceDate.Caption = "Исполнить до";
			this.colPerfomanceDate.FieldName = "PerfomanceDate";
			this.colPerfomanceDate.Name = "colPerfomanceDate";
			this.colPerfomanceDate.Visible = true;
			this.colPerfomanceDate.Width = 100;
			// 
			// inspectorateBindingSource
			// 
			this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.RegisterAdministrativePrescriptionDataViewModel);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.cbInspectorate);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.dtFrom);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.dtTo);
			this.panelControl1.Controls.Add(this.btnRefresh);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(684, 44);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 16);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Text = "Инспекция";
			this.labelControl1.Size = new System.Drawing.Size(54, 13);
			this.labelControl1.TabIndex = 0;
			// 
			// cbInspectorate
			// 
			this.cbInspectorate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Inspectorate", true));
			this.cbInspectorate.Location = new System.Drawing.Point(72, 13);
			this.cbInspectorate.MenuManager = this.bmData;
			this.cbInspectorate.Name = "cbInspectorate";
			this.cbInspectorate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cbInspectorate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbInspectorate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cbInspectorate.Properties.DataSource = this.inspectorateBindingSource;
			this.cbInspectorate.Properties.DisplayMember = "Code";
			this.cbInspectorate.Properties.ShowHeader = false;
			this.cbInspectorate.Size = new System.Drawing.Size(151, 20);
			this.cbInspectorate.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(229, 16);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Text = "с";
			this.labelControl2.Size = new System.Drawing.Size(5, 13);
			this.labelControl2.TabIndex = 2;
			// 
			// dtFrom
			// 
			this.dtFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDate", true));
			this.dtFrom.Location = new System.Drawing.Point(240, 13);
			this.dtFrom.MenuManager = this.bmData;
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtFrom.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtFrom.Size = new System.Drawing.Size(100, 20);
			this.dtFrom.TabIndex = 3;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(346, 16);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Text = "по";
			this.labelControl3.Size = new System.Drawing.Size(12, 13);
			this.labelControl3.TabIndex = 4;
			// 
			// dtTo
			// 
			this.dtTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDate", true));
			this.dtTo.Location = new System.Drawing.Point(364, 13);
			this.dtTo.MenuManager = this.bmData;
			this.dtTo.Name = "dtTo";
			this.dtTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtTo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtTo.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtTo.Size = new System.Drawing.Size(100, 20);
			this.dtTo.TabIndex = 5;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(470, 11);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "Обновить";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 6;
			// 
			// RegisterAdministrativePrescriptionDataWinForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.gcData);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Name = "RegisterAdministrativePrescriptionDataWinForm";
			this.Text = "Реестр административных предписаний";
			this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private System.Windows.Forms.BindingSource AdministrativePrescriptionViewBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataBandedGridView gvData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrescriptionSerieNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrescriptionCreatingDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleViolationsNumberPrescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrganization;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrescriptionCreatingName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInspectorateCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrescriptionReceiptDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrescriptionExecutionDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsDone;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPerfomanceDate;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbInspectorate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtTo;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
    }
}
