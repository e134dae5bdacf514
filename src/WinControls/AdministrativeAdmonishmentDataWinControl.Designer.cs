namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    partial class AdministrativeAdmonishmentDataWinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (_viewModel != null) ((Common.ViewModels.AbstractViewModel)_viewModel).Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.colInspectorateCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzSerie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialDocumentSerie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialDocumentNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextCheckupDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTempRegistration1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialMarks1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerieNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerson_Id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate_Id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.AdministrativeAdmonishmentViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPresentmentSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colViolationDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProtocolCreatingDatetime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreatingName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreatingPost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatusViolationCars = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDeliveryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDoneDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsDone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colResultObjection = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colObjectionDateConsider = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colObjectionDateAnswer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGrz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colWorkNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCarName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCarMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdministrativeAdmonishmentViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(1041, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
            this.barDockControlBottom.Size = new System.Drawing.Size(1041, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1041, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // colInspectorateCode2
            // 
            this.colInspectorateCode2.FieldName = "InspectorateCode";
            this.colInspectorateCode2.Name = "colInspectorateCode2";
            // 
            // colMark2
            // 
            this.colMark2.FieldName = "Mark";
            this.colMark2.Name = "colMark2";
            // 
            // colGrzSerie2
            // 
            this.colGrzSerie2.FieldName = "GrzSerie";
            this.colGrzSerie2.Name = "colGrzSerie2";
            // 
            // colGrzNumber2
            // 
            this.colGrzNumber2.FieldName = "GrzNumber";
            this.colGrzNumber2.Name = "colGrzNumber2";
            // 
            // colGrzCode1
            // 
            this.colGrzCode1.FieldName = "GrzCode";
            this.colGrzCode1.Name = "colGrzCode1";
            // 
            // colGrz1
            // 
            this.colGrz1.FieldName = "Grz";
            this.colGrz1.Name = "colGrz1";
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address";
            this.colAddress1.Name = "colAddress1";
            // 
            // colPhoneNumber1
            // 
            this.colPhoneNumber1.FieldName = "PhoneNumber";
            this.colPhoneNumber1.Name = "colPhoneNumber1";
            // 
            // colSpecialDocumentSerie1
            // 
            this.colSpecialDocumentSerie1.FieldName = "SpecialDocumentSerie";
            this.colSpecialDocumentSerie1.Name = "colSpecialDocumentSerie1";
            // 
            // colSpecialDocumentNumber1
            // 
            this.colSpecialDocumentNumber1.FieldName = "SpecialDocumentNumber";
            this.colSpecialDocumentNumber1.Name = "colSpecialDocumentNumber1";
            // 
            // colOperationDate2
            // 
            this.colOperationDate2.FieldName = "OperationDate";
            this.colOperationDate2.Name = "colOperationDate2";
            // 
            // colNextCheckupDate2
            // 
            this.colNextCheckupDate2.FieldName = "NextCheckupDate";
            this.colNextCheckupDate2.Name = "colNextCheckupDate2";
            // 
            // colNote2
            // 
            this.colNote2.FieldName = "Note";
            this.colNote2.Name = "colNote2";
            // 
            // colIsTempRegistration1
            // 
            this.colIsTempRegistration1.FieldName = "IsTempRegistration";
            this.colIsTempRegistration1.Name = "colIsTempRegistration1";
            // 
            // colResultName1
            // 
            this.colResultName1.FieldName = "ResultName";
            this.colResultName1.Name = "colResultName1";
            // 
            // colSpecialMarks1
            // 
            this.colSpecialMarks1.FieldName = "SpecialMarks";
            this.colSpecialMarks1.Name = "colSpecialMarks1";
            // 
            // colSerieNumber1
            // 
            this.colSerieNumber1.FieldName = "SerieNumber";
            this.colSerieNumber1.Name = "colSerieNumber1";
            this.colSerieNumber1.OptionsColumn.ReadOnly = true;
            // 
            // colPerson_Id2
            // 
            this.colPerson_Id2.FieldName = "Person_Id";
            this.colPerson_Id2.Name = "colPerson_Id2";
            // 
            // colInspectorate_Id1
            // 
            this.colInspectorate_Id1.FieldName = "Inspectorate_Id";
            this.colInspectorate_Id1.Name = "colInspectorate_Id1";
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.AdministrativeAdmonishmentViewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gcData.Size = new System.Drawing.Size(1041, 545);
            this.gcData.TabIndex = 56;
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
            this.gridBand2,
            this.gridBand3});
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colPresentmentSerieNumber,
            this.colViolationDate,
            this.colProtocolCreatingDatetime,
            this.colCreatingName,
            this.colCreatingPost,
            this.colStatusViolationCars,
            this.colDeliveryDate,
            this.colIsDone,
            this.colDueDate,
            this.colDoneDate,
            this.colResultObjection,
            this.colObjectionDateConsider,
            this.colObjectionDateAnswer,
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
            this.gridBand1.Caption = "Предостережение";
            this.gridBand1.Columns.Add(this.colPresentmentSerieNumber);
            this.gridBand1.Columns.Add(this.colViolationDate);
            this.gridBand1.Columns.Add(this.colProtocolCreatingDatetime);
            this.gridBand1.Columns.Add(this.colGrz);
            this.gridBand1.Columns.Add(this.colCarName);
            this.gridBand1.Columns.Add(this.colCarMark);
            this.gridBand1.Columns.Add(this.colWorkNumber);
            this.gridBand1.Columns.Add(this.colCreatingName);
            this.gridBand1.Columns.Add(this.colCreatingPost);
            this.gridBand1.Columns.Add(this.colStatusViolationCars);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 1324;
            // 
            // colPresentmentSerieNumber
            // 
            this.colPresentmentSerieNumber.Caption = "№ предостережения";
            this.colPresentmentSerieNumber.FieldName = "AdmonishmentSerieNumber";
            this.colPresentmentSerieNumber.Name = "colPresentmentSerieNumber";
            this.colPresentmentSerieNumber.Visible = true;
            this.colPresentmentSerieNumber.Width = 144;
            // 
            // colViolationDate
            // 
            this.colViolationDate.Caption = "Дата нарушения";
            this.colViolationDate.FieldName = "ViolationDate";
            this.colViolationDate.Name = "colViolationDate";
            this.colViolationDate.Visible = true;
            this.colViolationDate.Width = 144;
            // 
            // colProtocolCreatingDatetime
            // 
            this.colProtocolCreatingDatetime.Caption = "Дата составления";
            this.colProtocolCreatingDatetime.FieldName = "FormationDate";
            this.colProtocolCreatingDatetime.Name = "colProtocolCreatingDatetime";
            this.colProtocolCreatingDatetime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProtocolCreatingDatetime", "Кол-во: {0}")});
            this.colProtocolCreatingDatetime.Visible = true;
            this.colProtocolCreatingDatetime.Width = 144;
            // 
            // colCreatingName
            // 
            this.colCreatingName.Caption = "ФИО составившего";
            this.colCreatingName.FieldName = "CreatingName";
            this.colCreatingName.Name = "colCreatingName";
            this.colCreatingName.Visible = true;
            this.colCreatingName.Width = 194;
            // 
            // colCreatingPost
            // 
            this.colCreatingPost.Caption = "Должность составившего";
            this.colCreatingPost.FieldName = "CreatingPost";
            this.colCreatingPost.Name = "colCreatingPost";
            this.colCreatingPost.Visible = true;
            this.colCreatingPost.Width = 291;
            // 
            // colStatusViolationCars
            // 
            this.colStatusViolationCars.Caption = "Статус нарушений техники";
            this.colStatusViolationCars.FieldName = "ViolationStatus";
            this.colStatusViolationCars.Name = "colStatusViolationCars";
            this.colStatusViolationCars.Visible = true;
            this.colStatusViolationCars.Width = 107;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Отметка об исполнении";
            this.gridBand2.Columns.Add(this.colDeliveryDate);
            this.gridBand2.Columns.Add(this.colDueDate);
            this.gridBand2.Columns.Add(this.colDoneDate);
            this.gridBand2.Columns.Add(this.colIsDone);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 484;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.Caption = "Дата вручения";
            this.colDeliveryDate.FieldName = "ReceivingDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.Width = 133;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Срок исполнения";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.Visible = true;
            this.colDueDate.Width = 111;
            // 
            // colDoneDate
            // 
            this.colDoneDate.Caption = "Дата исполнения";
            this.colDoneDate.FieldName = "DoneDate";
            this.colDoneDate.Name = "colDoneDate";
            this.colDoneDate.Visible = true;
            this.colDoneDate.Width = 106;
            // 
            // colIsDone
            // 
            this.colIsDone.Caption = "Результат";
            this.colIsDone.FieldName = "IsConsidered";
            this.colIsDone.Name = "colIsDone";
            this.colIsDone.Visible = true;
            this.colIsDone.Width = 134;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Отметка о рассмотрении возражеинй";
            this.gridBand3.Columns.Add(this.colResultObjection);
            this.gridBand3.Columns.Add(this.colObjectionDateConsider);
            this.gridBand3.Columns.Add(this.colObjectionDateAnswer);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 225;
            // 
            // colResultObjection
            // 
            this.colResultObjection.Caption = "Возражения";
            this.colResultObjection.FieldName = "IsObjectionFiled";
            this.colResultObjection.Name = "colResultObjection";
            this.colResultObjection.Visible = true;
            // 
            // colObjectionDateConsider
            // 
            this.colObjectionDateConsider.Caption = "Дата рассмотретния";
            this.colObjectionDateConsider.FieldName = "ObjectionDateConsider";
            this.colObjectionDateConsider.Name = "colObjectionDateConsider";
            this.colObjectionDateConsider.Visible = true;
            // 
            // colObjectionDateAnswer
            // 
            this.colObjectionDateAnswer.Caption = "Дата ответа";
            this.colObjectionDateAnswer.FieldName = "ObjectionDateAnswer";
            this.colObjectionDateAnswer.Name = "colObjectionDateAnswer";
            this.colObjectionDateAnswer.Visible = true;
            // 
            // colGrz
            // 
            this.colGrz.Caption = "Гос. рег. знак";
            this.colGrz.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colGrz.FieldName = "Grz";
            this.colGrz.Name = "colGrz";
            this.colGrz.Visible = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colWorkNumber
            // 
            this.colWorkNumber.Caption = "Заводской номер";
            this.colWorkNumber.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.Visible = true;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование ТС";
            this.colCarName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            // 
            // colCarMark
            // 
            this.colCarMark.Caption = "Марка ТС";
            this.colCarMark.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colCarMark.FieldName = "Mark";
            this.colCarMark.Name = "colCarMark";
            this.colCarMark.Visible = true;
            // 
            // AdministrativeAdmonishmentDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdministrativeAdmonishmentDataWinControl";
            this.Size = new System.Drawing.Size(1041, 574);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdministrativeAdmonishmentViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colMark2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzSerie2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colGrz1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialDocumentSerie1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialDocumentNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colNextCheckupDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colNote2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTempRegistration1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialMarks1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson_Id2;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate_Id1;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private UI.Common.WinControls.DataGridControl gcData;
        private System.Windows.Forms.BindingSource AdministrativeAdmonishmentViewBindingSource;
        private UI.Common.WinControls.DataBandedGridView gvData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPresentmentSerieNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolCreatingDatetime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatingName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatingPost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsDone;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDueDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResultObjection;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectionDateConsider;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObjectionDateAnswer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatusViolationCars;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDoneDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarMark;
    }
}
