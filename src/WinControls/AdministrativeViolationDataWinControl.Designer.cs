namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    public partial class AdministrativeViolationDataWinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.administrativePrescriptionViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colArticleViolationsNumberProtocol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtocolSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtocolCreatingDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResolutionSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPunishmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleViolationsNumberResolution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFineSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxPerfomanceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbolitionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerfomanceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorksDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArrestDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsConfiscation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionFormationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentmentFormationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.administrativePrescriptionViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(742, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
            this.barDockControlBottom.Size = new System.Drawing.Size(742, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(742, 29);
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
            this.gcData.DataSource = this.administrativePrescriptionViewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(742, 545);
            this.gcData.TabIndex = 56;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // administrativePrescriptionViewBindingSource
            // 
            this.administrativePrescriptionViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolationView);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleViolationsNumberProtocol,
            this.colProtocolSerieNumber,
            this.colProtocolCreatingDatetime,
            this.colResolutionSerieNumber,
            this.colPunishmentType,
            this.colArticleViolationsNumberResolution,
            this.colFineSum,
            this.gridColumn1,
            this.colPaid,
            this.colMaxPerfomanceDate,
            this.colAbolitionDate,
            this.colPerfomanceDate,
            this.colViolationDate,
            this.colDeliveryDate,
            this.colNote,
            this.gridColumn2,
            this.gridColumn3,
            this.colWorksDuration,
            this.colArrestDuration,
            this.colIsConfiscation,
            this.colPrescriptionNumber,
            this.colPrescriptionFormationDate,
            this.colPresentmentNumber,
            this.colPresentmentFormationDate});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvData_RowStyle);
            // 
            // colArticleViolationsNumberProtocol
            // 
            this.colArticleViolationsNumberProtocol.Caption = "Статья протокола";
            this.colArticleViolationsNumberProtocol.FieldName = "ArticleViolationsNumberProtocol";
            this.colArticleViolationsNumberProtocol.Name = "colArticleViolationsNumberProtocol";
            this.colArticleViolationsNumberProtocol.Visible = true;
            this.colArticleViolationsNumberProtocol.VisibleIndex = 0;
            // 
            // colProtocolSerieNumber
            // 
            this.colProtocolSerieNumber.Caption = "№ протокола";
            this.colProtocolSerieNumber.FieldName = "ProtocolSerieNumber";
            this.colProtocolSerieNumber.Name = "colProtocolSerieNumber";
            this.colProtocolSerieNumber.Visible = true;
            this.colProtocolSerieNumber.VisibleIndex = 1;
            // 
            // colProtocolCreatingDatetime
            // 
            this.colProtocolCreatingDatetime.Caption = "Дата составления";
            this.colProtocolCreatingDatetime.FieldName = "ProtocolCreatingDatetime";
            this.colProtocolCreatingDatetime.Name = "colProtocolCreatingDatetime";
            this.colProtocolCreatingDatetime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProtocolCreatingDatetime", "Кол-во: {0}")});
            this.colProtocolCreatingDatetime.Visible = true;
            this.colProtocolCreatingDatetime.VisibleIndex = 2;
            // 
            // colResolutionSerieNumber
            // 
            this.colResolutionSerieNumber.Caption = "№ постановления";
            this.colResolutionSerieNumber.FieldName = "ResolutionSerieNumber";
            this.colResolutionSerieNumber.Name = "colResolutionSerieNumber";
            this.colResolutionSerieNumber.Visible = true;
            this.colResolutionSerieNumber.VisibleIndex = 3;
            // 
            // colPunishmentType
            // 
            this.colPunishmentType.Caption = "Наказание";
            this.colPunishmentType.FieldName = "PunishmentType";
            this.colPunishmentType.Name = "colPunishmentType";
            this.colPunishmentType.Visible = true;
            this.colPunishmentType.VisibleIndex = 4;
            this.colPunishmentType.Width = 100;
            // 
            // colArticleViolationsNumberResolution
            // 
            this.colArticleViolationsNumberResolution.Caption = "Статья наказания";
            this.colArticleViolationsNumberResolution.FieldName = "ArticleViolationsNumberResolution";
            this.colArticleViolationsNumberResolution.Name = "colArticleViolationsNumberResolution";
            this.colArticleViolationsNumberResolution.Visible = true;
            this.colArticleViolationsNumberResolution.VisibleIndex = 5;
            // 
            // colFineSum
            // 
            this.colFineSum.Caption = "Штраф";
            this.colFineSum.FieldName = "FineSum";
            this.colFineSum.Name = "colFineSum";
            this.colFineSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FineSum", "Сумма: {0:c2}")});
            this.colFineSum.Visible = true;
            this.colFineSum.VisibleIndex = 6;
            this.colFineSum.Width = 131;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Начисление";
            this.gridColumn1.FieldName = "IsExistGISGMPCharge";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // colPaid
            // 
            this.colPaid.Caption = "Оплачено";
            this.colPaid.FieldName = "Paid";
            this.colPaid.Name = "colPaid";
            this.colPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Paid", "Сумма: {0:c2}")});
            this.colPaid.Visible = true;
            this.colPaid.VisibleIndex = 12;
            this.colPaid.Width = 120;
            // 
            // colMaxPerfomanceDate
            // 
            this.colMaxPerfomanceDate.Caption = "Исполнить до";
            this.colMaxPerfomanceDate.FieldName = "MaxPerfomanceDate";
            this.colMaxPerfomanceDate.Name = "colMaxPerfomanceDate";
            this.colMaxPerfomanceDate.Visible = true;
            this.colMaxPerfomanceDate.VisibleIndex = 14;
            // 
            // colAbolitionDate
            // 
            this.colAbolitionDate.Caption = "Дата отмены";
            this.colAbolitionDate.FieldName = "AbolitionDate";
            this.colAbolitionDate.Name = "colAbolitionDate";
            this.colAbolitionDate.Visible = true;
            this.colAbolitionDate.VisibleIndex = 18;
            // 
            // colPerfomanceDate
            // 
            this.colPerfomanceDate.Caption = "Дата выполнения";
            this.colPerfomanceDate.FieldName = "PerfomanceDate";
            this.colPerfomanceDate.Name = "colPerfomanceDate";
            this.colPerfomanceDate.Visible = true;
            this.colPerfomanceDate.VisibleIndex = 19;
            // 
            // colViolationDate
            // 
            this.colViolationDate.Caption = "Дата нарушения";
            this.colViolationDate.FieldName = "ViolationDate";
            this.colViolationDate.Name = "colViolationDate";
            this.colViolationDate.Visible = true;
            this.colViolationDate.VisibleIndex = 20;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.Caption = "Дата вручения";
            this.colDeliveryDate.FieldName = "DeliveryDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.VisibleIndex = 21;
            // 
            // colNote
            // 
            this.colNote.Caption = "Примечание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 22;
            this.colNote.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Док. об оплате";
            this.gridColumn2.FieldName = "PaymentDocument";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            this.gridColumn2.Width = 114;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Работа на линии";
            this.gridColumn3.FieldName = "FromWorkOnline";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 23;
            this.gridColumn3.Width = 100;
            // 
            // colWorksDuration
            // 
            this.colWorksDuration.Caption = "Срок обязательных работ";
            this.colWorksDuration.FieldName = "WorksDuration";
            this.colWorksDuration.Name = "colWorksDuration";
            this.colWorksDuration.OptionsColumn.AllowEdit = false;
            this.colWorksDuration.OptionsColumn.ReadOnly = true;
            this.colWorksDuration.Visible = true;
            this.colWorksDuration.VisibleIndex = 15;
            // 
            // colArrestDuration
            // 
            this.colArrestDuration.Caption = "Срок адм. ареста";
            this.colArrestDuration.FieldName = "ArrestDuration";
            this.colArrestDuration.Name = "colArrestDuration";
            this.colArrestDuration.OptionsColumn.AllowEdit = false;
            this.colArrestDuration.OptionsColumn.ReadOnly = true;
            this.colArrestDuration.Visible = true;
            this.colArrestDuration.VisibleIndex = 16;
            // 
            // colIsConfiscation
            // 
            this.colIsConfiscation.Caption = "Конфискация";
            this.colIsConfiscation.FieldName = "IsConfiscation";
            this.colIsConfiscation.Name = "colIsConfiscation";
            this.colIsConfiscation.OptionsColumn.AllowEdit = false;
            this.colIsConfiscation.OptionsColumn.ReadOnly = true;
            this.colIsConfiscation.Visible = true;
            this.colIsConfiscation.VisibleIndex = 17;
            // 
            // colPrescriptionNumber
            // 
            this.colPrescriptionNumber.Caption = "№ предписания";
            this.colPrescriptionNumber.FieldName = "PrescriptionNumber";
            this.colPrescriptionNumber.Name = "colPrescriptionNumber";
            this.colPrescriptionNumber.Visible = true;
            this.colPrescriptionNumber.VisibleIndex = 9;
            // 
            // colPrescriptionFormationDate
            // 
            this.colPrescriptionFormationDate.Caption = "Дата составления предписания";
            this.colPrescriptionFormationDate.FieldName = "PrescriptionFormationDate";
            this.colPrescriptionFormationDate.Name = "colPrescriptionFormationDate";
            this.colPrescriptionFormationDate.Visible = true;
            this.colPrescriptionFormationDate.VisibleIndex = 10;
            // 
            // colPresentmentNumber
            // 
            this.colPresentmentNumber.Caption = "№ представления";
            this.colPresentmentNumber.FieldName = "PresentmentNumber";
            this.colPresentmentNumber.Name = "colPresentmentNumber";
            this.colPresentmentNumber.Visible = true;
            this.colPresentmentNumber.VisibleIndex = 7;
            // 
            // colPresentmentFormationDate
            // 
            this.colPresentmentFormationDate.Caption = "Дата составления представления";
            this.colPresentmentFormationDate.FieldName = "PresentmentFormationDate";
            this.colPresentmentFormationDate.Name = "colPresentmentFormationDate";
            this.colPresentmentFormationDate.Visible = true;
            this.colPresentmentFormationDate.VisibleIndex = 8;
            // 
            // AdministrativeViolationDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdministrativeViolationDataWinControl";
            this.Size = new System.Drawing.Size(742, 574);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.administrativePrescriptionViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource administrativePrescriptionViewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolCreatingDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleViolationsNumberProtocol;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleViolationsNumberResolution;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPunishmentType;
        private DevExpress.XtraGrid.Columns.GridColumn colFineSum;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxPerfomanceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPerfomanceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAbolitionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colResolutionSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colWorksDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colArrestDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colIsConfiscation;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionFormationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentmentFormationDate;
    }
}
