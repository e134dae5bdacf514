namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class RegisterAdministrativeAdmonishmentDataWinForm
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
			this.AdministrativeAdmonishmentViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colAdmonishmentSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFormationDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationsType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTypeMachinery = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGrz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCarName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWorkNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreatingName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreatingPost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInspectorateCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colReceivingDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIsConsidered = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDueDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDoneDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIsObjectionFiled = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectionDateConsider = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colObjectionDateAnswer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
			this.gcData.DataSource = this.AdministrativeAdmonishmentViewBindingSource;
			this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcData.MainView = this.gvData;
			this.gcData.MenuManager = this.bmData;
			this.gcData.Name = "gcData";
			this.gcData.TabIndex = 57;
			this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
			// 
			// AdministrativeAdmonishmentViewBindingSource
			// 
			this.AdministrativeAdmonishmentViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeAdmonishmentView);
			// 
			// gvData
			// 
			this.gvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
			this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colAdmonishmentSerieNumber,
            this.colFormationDate,
            this.colViolationDate,
            this.colViolationsType,
            this.colViolationStatus,
            this.colPersonName,
            this.colTypeMachinery,
            this.colGrz,
            this.colCarName,
            this.colMark,
            this.colWorkNumber,
            this.colCreatingName,
            this.colCreatingPost,
            this.colInspectorateCode,
            this.colReceivingDate,
            this.colIsConsidered,
            this.colDueDate,
            this.colDoneDate,
            this.colIsObjectionFiled,
            this.colObjectionDateConsider,
            this.colObjectionDateAnswer});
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
			this.gridBand1.Caption = "Предостережение";
			this.gridBand1.Columns.Add(this.colAdmonishmentSerieNumber);
			this.gridBand1.Columns.Add(this.colFormationDate);
			this.gridBand1.Columns.Add(this.colViolationDate);
			this.gridBand1.Columns.Add(this.colViolationsType);
			this.gridBand1.Columns.Add(this.colViolationStatus);
			this.gridBand1.Columns.Add(this.colPersonName);
			this.gridBand1.Columns.Add(this.colTypeMachinery);
			this.gridBand1.Columns.Add(this.colGrz);
			this.gridBand1.Columns.Add(this.colCarName);
			this.gridBand1.Columns.Add(this.colMark);
			this.gridBand1.Columns.Add(this.colWorkNumber);
			this.gridBand1.Columns.Add(this.colCreatingName);
			this.gridBand1.Columns.Add(this.colCreatingPost);
			this.gridBand1.Columns.Add(this.colInspectorateCode);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 1770;
			// 
			// colAdmonishmentSerieNumber
			// 
			this.colAdmonishmentSerieNumber.Caption = "№ предостережения";
			this.colAdmonishmentSerieNumber.FieldName = "AdmonishmentSerieNumber";
			this.colAdmonishmentSerieNumber.Name = "colAdmonishmentSerieNumber";
			this.colAdmonishmentSerieNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "AdmonishmentSerieNumber", "Кол-во: {0}")});
			this.colAdmonishmentSerieNumber.Visible = true;
			this.colAdmonishmentSerieNumber.Width = 120;
			// 
			// colFormationDate
			// 
			this.colFormationDate.Caption = "Дата составления";
			this.colFormationDate.FieldName = "FormationDate";
			this.colFormationDate.Name = "colFormationDate";
			this.colFormationDate.Visible = true;
			this.colFormationDate.Width = 110;
			// 
			// colViolationDate
			// 
			this.colViolationDate.Caption = "Дата нарушения";
			this.colViolationDate.FieldName = "ViolationDate";
			this.colViolationDate.Name = "colViolationDate";
			this.colViolationDate.Visible = true;
			this.colViolationDate.Width = 110;
			// 
			// colViolationsType
			// 
			this.colViolationsType.Caption = "Вид нарушения";
			this.colViolationsType.FieldName = "ViolationsType";
			this.colViolationsType.Name = "colViolationsType";
			this.colViolationsType.Visible = true;
			this.colViolationsType.Width = 200;
			// 
			// colViolationStatus
			// 
			this.colViolationStatus.Caption = "Статус";
			this.colViolationStatus.FieldName = "ViolationStatus";
			this.colViolationStatus.Name = "colViolationStatus";
			this.colViolationStatus.Visible = true;
			this.colViolationStatus.Width = 120;
			// 
			// colPersonName
			// 
			this.colPersonName.Caption = "Нарушитель";
			this.colPersonName.FieldName = "PersonName";
			this.colPersonName.Name = "colPersonName";
			this.colPersonName.Visible = true;
			this.colPersonName.Width = 180;
			// 
			// colTypeMachinery
			// 
			this.colTypeMachinery.Caption = "Вид техники";
			this.colTypeMachinery.FieldName = "TypeMachinery";
			this.colTypeMachinery.Name = "colTypeMachinery";
			this.colTypeMachinery.Visible = true;
			this.colTypeMachinery.Width = 120;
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
			// colCreatingName
			// 
			this.colCreatingName.Caption = "ФИО составившего";
			this.colCreatingName.FieldName = "CreatingName";
			this.colCreatingName.Name = "colCreatingName";
			this.colCreatingName.Visible = true;
			this.colCreatingName.Width = 150;
			// 
			// colCreatingPost
			// 
			this.colCreatingPost.Caption = "Должность составившего";
			this.colCreatingPost.FieldName = "CreatingPost";
			this.colCreatingPost.Name = "colCreatingPost";
			this.colCreatingPost.Visible = true;
			this.colCreatingPost.Width = 150;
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
			this.gridBand2.Caption = "Рассмотрение";
			this.gridBand2.Columns.Add(this.colReceivingDate);
			this.gridBand2.Columns.Add(this.colIsConsidered);
			this.gridBand2.Columns.Add(this.colDueDate);
			this.gridBand2.Columns.Add(this.colDoneDate);
			this.gridBand2.Columns.Add(this.colIsObjectionFiled);
			this.gridBand2.Columns.Add(this.colObjectionDateConsider);
			this.gridBand2.Columns.Add(this.colObjectionDateAnswer);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 720;
			// 
			// colReceivingDate
			// 
			this.colReceivingDate.Caption = "Дата получения";
			this.colReceivingDate.FieldName = "ReceivingDate";
			this.colReceivingDate.Name = "colReceivingDate";
			this.colReceivingDate.Visible = true;
			this.colReceivingDate.Width = 100;
			// 
			// colIsConsidered
			// 
			this.colIsConsidered.Caption = "Рассмотрено";
			this.colIsConsidered.FieldName = "IsConsidered";
			this.colIsConsidered.Name = "colIsConsidered";
			this.colIsConsidered.Visible = true;
			this.colIsConsidered.Width = 80;
			// 
			// colDueDate
			// 
			this.colDueDate.Caption = "Срок исполнения";
			this.colDueDate.FieldName = "DueDate";
			this.colDueDate.Name = "colDueDate";
			this.colDueDate.Visible = true;
			this.colDueDate.Width = 100;
			// 
			// colDoneDate
			// 
			this.colDoneDate.Caption = "Дата исполнения";
			this.colDoneDate.FieldName = "DoneDate";
			this.colDoneDate.Name = "colDoneDate";
			this.colDoneDate.Visible = true;
			this.colDoneDate.Width = 100;
			// 
			// colIsObjectionFiled
			// 
			this.colIsObjectionFiled.Caption = "Подано возражение";
			this.colIsObjectionFiled.FieldName = "IsObjectionFiled";
			this.colIsObjectionFiled.Name = "colIsObjectionFiled";
			this.colIsObjectionFiled.Visible = true;
			this.colIsObjectionFiled.Width = 100;
			// 
			// colObjectionDateConsider
			// 
			this.colObjectionDateConsider.Caption = "Дата рассмотрения возражения";
			this.colObjectionDateConsider.FieldName = "ObjectionDateConsider";
			this.colObjectionDateConsider.Name = "colObjectionDateConsider";
			this.colObjectionDateConsider.Visible = true;
			this.colObjectionDateConsider.Width = 120;
			// 
			// colObjectionDateAnswer
			// 
			this.colObjectionDateAnswer.Caption = "Дата ответа на возражение";
			this.colObjectionDateAnswer.FieldName = "ObjectionDateAnswer";
			this.colObjectionDateAnswer.Name = "colObjectionDateAnswer";
			this.colObjectionDateAnswer.Visible = true;
			this.colObjectionDateAnswer.Width = 120;
			// 
			// inspectorateBindingSource
			// 
			this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.RegisterAdministrativeAdmonishmentDataViewModel);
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
			// RegisterAdministrativeAdmonishmentDataWinForm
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
			this.Name = "RegisterAdministrativeAdmonishmentDataWinForm";
			this.Text = "Реестр предостережений";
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
        private System.Windows.Forms.BindingSource AdministrativeAdmonishmentViewBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataBandedGridView gvData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAdmonishmentSerieNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFormationDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationsType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTypeMachinery;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatingName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatingPost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInspectorateCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceivingDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsConsidered;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDueDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDoneDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsObjectionFiled;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectionDateConsider;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectionDateAnswer;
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
