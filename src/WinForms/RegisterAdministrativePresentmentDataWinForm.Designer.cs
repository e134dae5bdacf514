namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class RegisterAdministrativePresentmentDataWinForm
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
			this.PresentmentViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPresentmentType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPresentmentSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIntruderName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIntruderAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolCreatingDatetime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreatingName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreatingPost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDeliveryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIsDone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPerfomanceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDueDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colArticleNumberProtocolJuridical = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolSerieNumberJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colResolutionSerieNumberJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colResolutionDateJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCourtNameJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDateSendToCourtJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPunishmentTypeJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFineSumJur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colArticleNumberProtocolOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolSerieNumberOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colResolutionSerieNumberOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colResolutionDateOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCourtNameOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDateSendToCourtOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPunishmentTypeOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFineSumOff = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.inspectorateBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cbInspectorate = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
			this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.dtTo = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.dtFrom = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.colGrz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.multilineMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colWorkNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCarName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCarMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PresentmentViewBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbInspectorate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.multilineMemoEdit)).BeginInit();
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
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.FloatLocation = new System.Drawing.Point(51, 129);
			this.bar1.OptionsBar.AllowRename = true;
			this.bar1.Text = "Toolbox";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(684, 29);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
			this.barDockControlBottom.Size = new System.Drawing.Size(684, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 432);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(684, 29);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 432);
			// 
			// gcData
			// 
			this.gcData.DataCollection = null;
			this.gcData.DataSource = this.PresentmentViewBindingSource;
			this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcData.Location = new System.Drawing.Point(0, 73);
			this.gcData.MainView = this.gvData;
			this.gcData.MenuManager = this.bmData;
			this.gcData.Name = "gcData";
			this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.multilineMemoEdit});
			this.gcData.Size = new System.Drawing.Size(684, 388);
			this.gcData.TabIndex = 57;
			this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
			// 
			// PresentmentViewBindingSource
			// 
			this.PresentmentViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PresentmentView);
			// 
			// gvData
			// 
			this.gvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
			this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPresentmentType,
            this.colPresentmentSerieNumber,
            this.colViolationDate,
            this.colProtocolCreatingDatetime,
            this.colCreatingName,
            this.colCreatingPost,
            this.colDeliveryDate,
            this.colIsDone,
            this.colPerfomanceDate,
            this.colDueDate,
            this.colArticleNumberProtocolJuridical,
            this.colProtocolSerieNumberJur,
            this.colResolutionSerieNumberJur,
            this.colResolutionDateJur,
            this.colCourtNameJur,
            this.colDateSendToCourtJur,
            this.colPunishmentTypeJur,
            this.colFineSumJur,
            this.colArticleNumberProtocolOff,
            this.colProtocolSerieNumberOff,
            this.colResolutionSerieNumberOff,
            this.colResolutionDateOff,
            this.colCourtNameOff,
            this.colDateSendToCourtOff,
            this.colPunishmentTypeOff,
            this.colFineSumOff,
            this.colIntruderName,
            this.colIntruderAddress,
            this.colGrz,
            this.colWorkNumber,
            this.colCarName,
            this.colCarMark});
			this.gvData.GridControl = this.gcData;
			this.gvData.Name = "gvData";
			this.gvData.OptionsBehavior.Editable = false;
			this.gvData.OptionsBehavior.ReadOnly = true;
			this.gvData.OptionsView.ColumnAutoWidth = false;
			this.gvData.OptionsView.RowAutoHeight = true;
			this.gvData.OptionsView.ShowAutoFilterRow = true;
			this.gvData.OptionsView.ShowFooter = true;
			this.gvData.OptionsView.ShowGroupPanel = false;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Представление";
			this.gridBand1.Columns.Add(this.colPresentmentType);
			this.gridBand1.Columns.Add(this.colPresentmentSerieNumber);
			this.gridBand1.Columns.Add(this.colIntruderName);
			this.gridBand1.Columns.Add(this.colGrz);
			this.gridBand1.Columns.Add(this.colCarName);
			this.gridBand1.Columns.Add(this.colCarMark);
			this.gridBand1.Columns.Add(this.colWorkNumber);
			this.gridBand1.Columns.Add(this.colIntruderAddress);
			this.gridBand1.Columns.Add(this.colViolationDate);
			this.gridBand1.Columns.Add(this.colProtocolCreatingDatetime);
			this.gridBand1.Columns.Add(this.colCreatingName);
			this.gridBand1.Columns.Add(this.colCreatingPost);
			this.gridBand1.Columns.Add(this.colDeliveryDate);
			this.gridBand1.Columns.Add(this.colIsDone);
			this.gridBand1.Columns.Add(this.colPerfomanceDate);
			this.gridBand1.Columns.Add(this.colDueDate);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 2461;
			// 
			// colPresentmentType
			// 
			this.colPresentmentType.Caption = "Тип представления";
			this.colPresentmentType.FieldName = "PresentmentType";
			this.colPresentmentType.Name = "colPresentmentType";
			this.colPresentmentType.Visible = true;
			this.colPresentmentType.Width = 280;
			// 
			// colPresentmentSerieNumber
			// 
			this.colPresentmentSerieNumber.Caption = "№ представления";
			this.colPresentmentSerieNumber.FieldName = "PresentmentSerieNumber";
			this.colPresentmentSerieNumber.Name = "colPresentmentSerieNumber";
			this.colPresentmentSerieNumber.Visible = true;
			this.colPresentmentSerieNumber.Width = 139;
			// 
			// colIntruderName
			// 
			this.colIntruderName.Caption = "Нарушитель";
			this.colIntruderName.FieldName = "PersonName";
			this.colIntruderName.Name = "colIntruderName";
			this.colIntruderName.Visible = true;
			this.colIntruderName.Width = 143;
			// 
			// colIntruderAddress
			// 
			this.colIntruderAddress.Caption = "Адрес нарушителя";
			this.colIntruderAddress.FieldName = "PersonAddress";
			this.colIntruderAddress.Name = "colIntruderAddress";
			this.colIntruderAddress.Visible = true;
			this.colIntruderAddress.Width = 120;
			// 
			// colViolationDate
			// 
			this.colViolationDate.Caption = "Дата нарушения";
			this.colViolationDate.FieldName = "ViolationDate";
			this.colViolationDate.Name = "colViolationDate";
			this.colViolationDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ViolationDate", "Кол-во: {0}")});
			this.colViolationDate.Visible = true;
			this.colViolationDate.Width = 139;
			// 
			// colProtocolCreatingDatetime
			// 
			this.colProtocolCreatingDatetime.Caption = "Дата составления";
			this.colProtocolCreatingDatetime.FieldName = "FormationDate";
			this.colProtocolCreatingDatetime.Name = "colProtocolCreatingDatetime";
			this.colProtocolCreatingDatetime.Visible = true;
			this.colProtocolCreatingDatetime.Width = 139;
			// 
			// colCreatingName
			// 
			this.colCreatingName.Caption = "ФИО составившего";
			this.colCreatingName.FieldName = "CreatingName";
			this.colCreatingName.Name = "colCreatingName";
			this.colCreatingName.Visible = true;
			this.colCreatingName.Width = 187;
			// 
			// colCreatingPost
			// 
			this.colCreatingPost.Caption = "Должность составившего";
			this.colCreatingPost.FieldName = "CreatingPost";
			this.colCreatingPost.Name = "colCreatingPost";
			this.colCreatingPost.Visible = true;
			this.colCreatingPost.Width = 280;
			// 
			// colDeliveryDate
			// 
			this.colDeliveryDate.Caption = "Дата вручения";
			this.colDeliveryDate.FieldName = "ReceivingDate";
			this.colDeliveryDate.Name = "colDeliveryDate";
			this.colDeliveryDate.Visible = true;
			this.colDeliveryDate.Width = 139;
			// 
			// colIsDone
			// 
			this.colIsDone.Caption = "Результат";
			this.colIsDone.FieldName = "IsDone";
			this.colIsDone.Name = "colIsDone";
			this.colIsDone.Visible = true;
			this.colIsDone.Width = 139;
			// 
			// colPerfomanceDate
			// 
			this.colPerfomanceDate.Caption = "Дата выполнения";
			this.colPerfomanceDate.FieldName = "DoneDate";
			this.colPerfomanceDate.Name = "colPerfomanceDate";
			this.colPerfomanceDate.Visible = true;
			this.colPerfomanceDate.Width = 139;
			// 
			// colDueDate
			// 
			this.colDueDate.Caption = "Срок выполнения";
			this.colDueDate.FieldName = "DueDate";
			this.colDueDate.Name = "colDueDate";
			this.colDueDate.Visible = true;
			this.colDueDate.Width = 141;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "Протокол для владельца";
			this.gridBand2.Columns.Add(this.colArticleNumberProtocolJuridical);
			this.gridBand2.Columns.Add(this.colProtocolSerieNumberJur);
			this.gridBand2.Columns.Add(this.colResolutionSerieNumberJur);
			this.gridBand2.Columns.Add(this.colResolutionDateJur);
			this.gridBand2.Columns.Add(this.colCourtNameJur);
			this.gridBand2.Columns.Add(this.colDateSendToCourtJur);
			this.gridBand2.Columns.Add(this.colPunishmentTypeJur);
			this.gridBand2.Columns.Add(this.colFineSumJur);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 732;
			// 
			// colArticleNumberProtocolJuridical
			// 
			this.colArticleNumberProtocolJuridical.Caption = "Статья протокола";
			this.colArticleNumberProtocolJuridical.FieldName = "JuridicalArticleNumber";
			this.colArticleNumberProtocolJuridical.Name = "colArticleNumberProtocolJuridical";
			this.colArticleNumberProtocolJuridical.Visible = true;
			this.colArticleNumberProtocolJuridical.Width = 119;
			// 
			// colProtocolSerieNumberJur
			// 
			this.colProtocolSerieNumberJur.Caption = "№ протокола";
			this.colProtocolSerieNumberJur.FieldName = "JuridicalProtocolSerieNumber";
			this.colProtocolSerieNumberJur.Name = "colProtocolSerieNumberJur";
			this.colProtocolSerieNumberJur.Visible = true;
			this.colProtocolSerieNumberJur.Width = 99;
			// 
			// colResolutionSerieNumberJur
			// 
			this.colResolutionSerieNumberJur.Caption = "№ постановления";
			this.colResolutionSerieNumberJur.FieldName = "JuridicalResolutionSerieNumber";
			this.colResolutionSerieNumberJur.Name = "colResolutionSerieNumberJur";
			this.colResolutionSerieNumberJur.Visible = true;
			this.colResolutionSerieNumberJur.Width = 118;
			// 
			// colResolutionDateJur
			// 
			this.colResolutionDateJur.Caption = "Дата постановления";
			this.colResolutionDateJur.FieldName = "JuridicalResolutionCreatingDate";
			this.colResolutionDateJur.Name = "colResolutionDateJur";
			this.colResolutionDateJur.Visible = true;
			// 
			// colCourtNameJur
			// 
			this.colCourtNameJur.Caption = "Направлен";
			this.colCourtNameJur.FieldName = "CourtNameJuridical";
			this.colCourtNameJur.Name = "colCourtNameJur";
			this.colCourtNameJur.Visible = true;
			// 
			// colDateSendToCourtJur
			// 
			this.colDateSendToCourtJur.Caption = "Дата направления";
			this.colDateSendToCourtJur.FieldName = "ReferralToCourtDateJuridical";
			this.colDateSendToCourtJur.Name = "colDateSendToCourtJur";
			this.colDateSendToCourtJur.Visible = true;
			// 
			// colPunishmentTypeJur
			// 
			this.colPunishmentTypeJur.Caption = "Принятое решение";
			this.colPunishmentTypeJur.FieldName = "JuridicalResolutionPunishment";
			this.colPunishmentTypeJur.Name = "colPunishmentTypeJur";
			this.colPunishmentTypeJur.Visible = true;
			this.colPunishmentTypeJur.Width = 98;
			// 
			// colFineSumJur
			// 
			this.colFineSumJur.Caption = "Штраф, руб.";
			this.colFineSumJur.FieldName = "FineSumJuridical";
			this.colFineSumJur.Name = "colFineSumJur";
			this.colFineSumJur.Visible = true;
			this.colFineSumJur.Width = 73;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "Протокол для должностного лица";
			this.gridBand3.Columns.Add(this.colArticleNumberProtocolOff);
			this.gridBand3.Columns.Add(this.colProtocolSerieNumberOff);
			this.gridBand3.Columns.Add(this.colResolutionSerieNumberOff);
			this.gridBand3.Columns.Add(this.colResolutionDateOff);
			this.gridBand3.Columns.Add(this.colCourtNameOff);
			this.gridBand3.Columns.Add(this.colDateSendToCourtOff);
			this.gridBand3.Columns.Add(this.colPunishmentTypeOff);
			this.gridBand3.Columns.Add(this.colFineSumOff);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Width = 600;
			// 
			// colArticleNumberProtocolOff
			// 
			this.colArticleNumberProtocolOff.Caption = "Статья протокола";
			this.colArticleNumberProtocolOff.FieldName = "OfficialArticleNumber";
			this.colArticleNumberProtocolOff.Name = "colArticleNumberProtocolOff";
			this.colArticleNumberProtocolOff.Visible = true;
			// 
			// colProtocolSerieNumberOff
			// 
			this.colProtocolSerieNumberOff.Caption = "№ протокола";
			this.colProtocolSerieNumberOff.FieldName = "OfficialProtocolSerieNumber";
			this.colProtocolSerieNumberOff.Name = "colProtocolSerieNumberOff";
			this.colProtocolSerieNumberOff.Visible = true;
			// 
			// colResolutionSerieNumberOff
			// 
			this.colResolutionSerieNumberOff.Caption = "№ постановления";
			this.colResolutionSerieNumberOff.FieldName = "OfficialResolutionSerieNumber";
			this.colResolutionSerieNumberOff.Name = "colResolutionSerieNumberOff";
			this.colResolutionSerieNumberOff.Visible = true;
			// 
			// colResolutionDateOff
			// 
			this.colResolutionDateOff.Caption = "Дата постановления";
			this.colResolutionDateOff.FieldName = "OfficialResolutionCreatingDate";
			this.colResolutionDateOff.Name = "colResolutionDateOff";
			this.colResolutionDateOff.Visible = true;
			// 
			// colCourtNameOff
			// 
			this.colCourtNameOff.Caption = "Направлен";
			this.colCourtNameOff.FieldName = "CourtNameOfficial";
			this.colCourtNameOff.Name = "colCourtNameOff";
			this.colCourtNameOff.Visible = true;
			// 
			// colDateSendToCourtOff
			// 
			this.colDateSendToCourtOff.Caption = "Дата направления";
			this.colDateSendToCourtOff.FieldName = "ReferralToCourtDateOfficial";
			this.colDateSendToCourtOff.Name = "colDateSendToCourtOff";
			this.colDateSendToCourtOff.Visible = true;
			// 
			// colPunishmentTypeOff
			// 
			this.colPunishmentTypeOff.Caption = "Принятое решение";
			this.colPunishmentTypeOff.FieldName = "OfficialResolutionPunishment";
			this.colPunishmentTypeOff.Name = "colPunishmentTypeOff";
			this.colPunishmentTypeOff.Visible = true;
			// 
			// colFineSumOff
			// 
			this.colFineSumOff.Caption = "Штраф, руб.";
			this.colFineSumOff.FieldName = "FineSumOfficial";
			this.colFineSumOff.Name = "colFineSumOff";
			this.colFineSumOff.Visible = true;
			// 
			// inspectorateBindingSource
			// 
			this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cbInspectorate);
			this.panelControl1.Controls.Add(this.btnRefresh);
			this.panelControl1.Controls.Add(this.dtTo);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.dtFrom);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 29);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(684, 44);
			this.panelControl1.TabIndex = 63;
			// 
			// cbInspectorate
			// 
			this.cbInspectorate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Inspectorate", true));
			this.cbInspectorate.Location = new System.Drawing.Point(72, 13);
			this.cbInspectorate.MenuManager = this.bmData;
			this.cbInspectorate.Name = "cbInspectorate";
			this.cbInspectorate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbInspectorate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbInspectorate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cbInspectorate.Properties.DataSource = this.inspectorateBindingSource;
			this.cbInspectorate.Properties.DisplayMember = "Code";
			this.cbInspectorate.Properties.ShowHeader = false;
			this.cbInspectorate.Size = new System.Drawing.Size(151, 20);
			this.cbInspectorate.TabIndex = 11;
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.RegisterAdministrativePresentmentDataViewModel);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(470, 11);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 8;
			this.btnRefresh.Text = "Обновить";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// dtTo
			// 
			this.dtTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDate", true));
			this.dtTo.EditValue = null;
			this.dtTo.Location = new System.Drawing.Point(364, 13);
			this.dtTo.MenuManager = this.bmData;
			this.dtTo.Name = "dtTo";
			this.dtTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtTo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtTo.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtTo.Size = new System.Drawing.Size(100, 20);
			this.dtTo.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(346, 16);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(12, 13);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "по";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(229, 16);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(5, 13);
			this.labelControl2.TabIndex = 5;
			this.labelControl2.Text = "с";
			// 
			// dtFrom
			// 
			this.dtFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDate", true));
			this.dtFrom.EditValue = null;
			this.dtFrom.Location = new System.Drawing.Point(240, 13);
			this.dtFrom.MenuManager = this.bmData;
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtFrom.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtFrom.Size = new System.Drawing.Size(100, 20);
			this.dtFrom.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 16);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(54, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Инспекция";
			// 
			// colGrz
			// 
			this.colGrz.Caption = "Гос. рег. знак";
			this.colGrz.ColumnEdit = this.multilineMemoEdit;
			this.colGrz.FieldName = "Grz";
			this.colGrz.Name = "colGrz";
			this.colGrz.Visible = true;
			// 
			// multilineMemoEdit
			// 
			this.multilineMemoEdit.Name = "multilineMemoEdit";
			// 
			// colWorkNumber
			// 
			this.colWorkNumber.Caption = "Заводской номер";
			this.colWorkNumber.ColumnEdit = this.multilineMemoEdit;
			this.colWorkNumber.FieldName = "WorkNumber";
			this.colWorkNumber.Name = "colWorkNumber";
			this.colWorkNumber.Visible = true;
			this.colWorkNumber.Width = 107;
			// 
			// colCarName
			// 
			this.colCarName.Caption = "Наименование ТС";
			this.colCarName.ColumnEdit = this.multilineMemoEdit;
			this.colCarName.FieldName = "CarName";
			this.colCarName.Name = "colCarName";
			this.colCarName.Visible = true;
			this.colCarName.Width = 163;
			// 
			// colCarMark
			// 
			this.colCarMark.Caption = "Марка ТС";
			this.colCarMark.ColumnEdit = this.multilineMemoEdit;
			this.colCarMark.FieldName = "Mark";
			this.colCarMark.Name = "colCarMark";
			this.colCarMark.Visible = true;
			this.colCarMark.Width = 131;
			// 
			// RegisterAdministrativePresentmentDataWinForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 461);
			this.Controls.Add(this.gcData);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "RegisterAdministrativePresentmentDataWinForm";
			this.Text = "Реестр представлений";
			((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PresentmentViewBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbInspectorate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.multilineMemoEdit)).EndInit();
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
        private IS.DaldeNia.UI.Common.WinControls.DataBandedGridView gvData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPresentmentType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPresentmentSerieNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolCreatingDatetime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatingName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatingPost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsDone;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPerfomanceDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDueDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleNumberProtocolJuridical;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolSerieNumberJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionSerieNumberJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionDateJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourtNameJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateSendToCourtJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPunishmentTypeJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFineSumJur;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleNumberProtocolOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolSerieNumberOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionSerieNumberOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionDateOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourtNameOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateSendToCourtOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPunishmentTypeOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFineSumOff;
        private System.Windows.Forms.BindingSource PresentmentViewBindingSource;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIntruderName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIntruderAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit multilineMemoEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarMark;
    }
}
