namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    partial class AdministrativePrescriptionDataWinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.viewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colPrescriptionSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionCreatingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionCreatingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleViolationsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionReceiptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionExecutionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerfomanceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBindingSource)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 421);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 421);
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.viewBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1000, 421);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // viewBindingSource
            // 
            this.viewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativePrescriptionView);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrescriptionSerieNumber,
            this.colPrescriptionCreatingDate,
            this.colInspectorateCode,
            this.colPrescriptionCreatingName,
            this.colViolationDate,
            this.colViolation,
            this.colArticleViolationsNumber,
            this.colPersonName,
            this.colCarName,
            this.colMark,
            this.colGrz,
            this.colWorkNumber,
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
            this.gvData.OptionsView.ShowGroupPanel = false;
            // 
            // colPrescriptionSerieNumber
            // 
            this.colPrescriptionSerieNumber.Caption = "Серия, № предписания";
            this.colPrescriptionSerieNumber.FieldName = "PrescriptionSerieNumber";
            this.colPrescriptionSerieNumber.Name = "colPrescriptionSerieNumber";
            this.colPrescriptionSerieNumber.Visible = true;
            this.colPrescriptionSerieNumber.VisibleIndex = 0;
            this.colPrescriptionSerieNumber.Width = 130;
            // 
            // colPrescriptionCreatingDate
            // 
            this.colPrescriptionCreatingDate.Caption = "Дата составления";
            this.colPrescriptionCreatingDate.FieldName = "PrescriptionCreatingDate";
            this.colPrescriptionCreatingDate.Name = "colPrescriptionCreatingDate";
            this.colPrescriptionCreatingDate.Visible = true;
            this.colPrescriptionCreatingDate.VisibleIndex = 1;
            this.colPrescriptionCreatingDate.Width = 100;
            // 
            // colInspectorateCode
            // 
            this.colInspectorateCode.Caption = "Инспекция";
            this.colInspectorateCode.FieldName = "InspectorateCode";
            this.colInspectorateCode.Name = "colInspectorateCode";
            this.colInspectorateCode.Visible = true;
            this.colInspectorateCode.VisibleIndex = 2;
            this.colInspectorateCode.Width = 70;
            // 
            // colPrescriptionCreatingName
            // 
            this.colPrescriptionCreatingName.Caption = "Составил";
            this.colPrescriptionCreatingName.FieldName = "PrescriptionCreatingName";
            this.colPrescriptionCreatingName.Name = "colPrescriptionCreatingName";
            this.colPrescriptionCreatingName.Visible = true;
            this.colPrescriptionCreatingName.VisibleIndex = 3;
            this.colPrescriptionCreatingName.Width = 160;
            // 
            // colViolationDate
            // 
            this.colViolationDate.Caption = "Дата нарушения";
            this.colViolationDate.FieldName = "ViolationDate";
            this.colViolationDate.Name = "colViolationDate";
            this.colViolationDate.Visible = true;
            this.colViolationDate.VisibleIndex = 4;
            this.colViolationDate.Width = 100;
            // 
            // colViolation
            // 
            this.colViolation.Caption = "Нарушение";
            this.colViolation.FieldName = "Violation";
            this.colViolation.Name = "colViolation";
            this.colViolation.Visible = true;
            this.colViolation.VisibleIndex = 5;
            this.colViolation.Width = 250;
            // 
            // colArticleViolationsNumber
            // 
            this.colArticleViolationsNumber.Caption = "Статья";
            this.colArticleViolationsNumber.FieldName = "ArticleViolationsNumberPrescription";
            this.colArticleViolationsNumber.Name = "colArticleViolationsNumber";
            this.colArticleViolationsNumber.Visible = true;
            this.colArticleViolationsNumber.VisibleIndex = 6;
            this.colArticleViolationsNumber.Width = 100;
            // 
            // colPersonName
            // 
            this.colPersonName.Caption = "Лицо";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 7;
            this.colPersonName.Width = 180;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование ТС";
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 8;
            this.colCarName.Width = 140;
            // 
            // colMark
            // 
            this.colMark.Caption = "Марка ТС";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 9;
            this.colMark.Width = 110;
            // 
            // colGrz
            // 
            this.colGrz.Caption = "Гос. рег. знак";
            this.colGrz.FieldName = "Grz";
            this.colGrz.Name = "colGrz";
            this.colGrz.Visible = true;
            this.colGrz.VisibleIndex = 10;
            this.colGrz.Width = 100;
            // 
            // colWorkNumber
            // 
            this.colWorkNumber.Caption = "Заводской номер";
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.Visible = true;
            this.colWorkNumber.VisibleIndex = 11;
            this.colWorkNumber.Width = 100;
            // 
            // colPrescriptionReceiptDate
            // 
            this.colPrescriptionReceiptDate.Caption = "Дата вручения";
            this.colPrescriptionReceiptDate.FieldName = "PrescriptionReceiptDate";
            this.colPrescriptionReceiptDate.Name = "colPrescriptionReceiptDate";
            this.colPrescriptionReceiptDate.Visible = true;
            this.colPrescriptionReceiptDate.VisibleIndex = 12;
            this.colPrescriptionReceiptDate.Width = 100;
            // 
            // colPrescriptionExecutionDate
            // 
            this.colPrescriptionExecutionDate.Caption = "Дата исполнения";
            this.colPrescriptionExecutionDate.FieldName = "PrescriptionExecutionDate";
            this.colPrescriptionExecutionDate.Name = "colPrescriptionExecutionDate";
            this.colPrescriptionExecutionDate.Visible = true;
            this.colPrescriptionExecutionDate.VisibleIndex = 15;
            this.colPrescriptionExecutionDate.Width = 100;
            // 
            // colIsDone
            // 
            this.colIsDone.Caption = "Исполнено";
            this.colIsDone.FieldName = "IsDone";
            this.colIsDone.Name = "colIsDone";
            this.colIsDone.Visible = true;
            this.colIsDone.VisibleIndex = 14;
            this.colIsDone.Width = 70;
            // 
            // colPerfomanceDate
            // 
            this.colPerfomanceDate.Caption = "Срок исполнения";
            this.colPerfomanceDate.FieldName = "PerfomanceDate";
            this.colPerfomanceDate.Name = "colPerfomanceDate";
            this.colPerfomanceDate.Visible = true;
            this.colPerfomanceDate.VisibleIndex = 13;
            this.colPerfomanceDate.Width = 100;
            // 
            // AdministrativePrescriptionDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdministrativePrescriptionDataWinControl";
            this.Size = new System.Drawing.Size(1000, 450);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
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
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource viewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionCreatingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionCreatingName;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colViolation;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleViolationsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn colGrz;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionReceiptDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionExecutionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDone;
        private DevExpress.XtraGrid.Columns.GridColumn colPerfomanceDate;
    }
}
