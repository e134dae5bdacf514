namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraGrid;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.GISGMP.WinForms;
    using IS.DaldeNia.UI.NSI.WinForms;
    using IS.DaldeNia.UI.Common.WinControls;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Linq;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraBars;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.Utils.Menu;

    partial class PresentmentDataWinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        // controls
        private DataBarManager bmData;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar1;
        private GridColumn colInspectorateCode2;
        private GridColumn colMark2;
        private GridColumn colGrzSerie2;
        private GridColumn colGrzNumber2;
        private GridColumn colGrzCode1;
        private GridColumn colGrz1;
        private GridColumn colName1;
        private GridColumn colAddress1;
        private GridColumn colPhoneNumber1;
        private GridColumn colSpecialDocumentSerie1;
        private GridColumn colSpecialDocumentNumber1;
        private GridColumn colOperationDate2;
        private GridColumn colNextCheckupDate2;
        private GridColumn colNote2;
        private GridColumn colIsTempRegistration1;
        private GridColumn colResultName1;
        private GridColumn colSpecialMarks1;
        private GridColumn colSerieNumber1;
        private GridColumn colPerson_Id2;
        private GridColumn colInspectorate_Id1;
        private GridColumn colId2;
        private DataGridControl gcData;
        private System.Windows.Forms.BindingSource PresentmentViewBindingSource;
        private DataBandedGridView gvData;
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
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolSerieNumberJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionSerieNumberJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFineSumJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPunishmentTypeJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleNumberProtocolJuridical;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolSerieNumberOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionSerieNumberOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPunishmentTypeOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleNumberProtocolOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFineSumOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionDateJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourtNameJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateSendToCourtJur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionDateOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourtNameOff;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateSendToCourtOff;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarMark;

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

            if (_viewModel != null)
            {
                _viewModel.Dispose();
            }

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
            this.PresentmentViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPresentmentType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPresentmentSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            this.colGrz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colWorkNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCarName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCarMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PresentmentViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmData.BarsCollection
             = null;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1111, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
            this.barDockControlBottom.Size = new System.Drawing.Size(1111, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1111, 29);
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
            this.gcData.DataSource = this.PresentmentViewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gcData.Size = new System.Drawing.Size(1111, 545);
            this.gcData.TabIndex = 56;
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
            this.gridBand1.Columns.Add(this.colViolationDate);
            this.gridBand1.Columns.Add(this.colProtocolCreatingDatetime);
            this.gridBand1.Columns.Add(this.colGrz);
            this.gridBand1.Columns.Add(this.colCarName);
            this.gridBand1.Columns.Add(this.colCarMark);
            this.gridBand1.Columns.Add(this.colWorkNumber);
            this.gridBand1.Columns.Add(this.colCreatingName);
            this.gridBand1.Columns.Add(this.colCreatingPost);
            this.gridBand1.Columns.Add(this.colDeliveryDate);
            this.gridBand1.Columns.Add(this.colIsDone);
            this.gridBand1.Columns.Add(this.colPerfomanceDate);
            this.gridBand1.Columns.Add(this.colDueDate);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 2022;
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
            // PresentmentDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PresentmentDataWinControl";
            this.Size = new System.Drawing.Size(1111, 574);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PresentmentViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
