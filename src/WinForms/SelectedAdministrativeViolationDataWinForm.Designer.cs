namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class SelectedAdministrativeViolationDataWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.lcgData = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelBindingSource = new System.Windows.Forms.BindingSource();
            this.colProtocolCreatingDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleViolationsNumberProtocol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleViolationsNumberResolution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPunishmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFineSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxPerfomanceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerfomanceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbolitionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtocolSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResolutionSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArrestDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorksDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsConfiscation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentmentFormationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescriptionFormationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocToCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkOnLine = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gcData);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(800, 461);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgData});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup.Size = new System.Drawing.Size(800, 461);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.modelBindingSource;
            this.gcData.Location = new System.Drawing.Point(2, 2);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(796, 457);
            this.gcData.TabIndex = 4;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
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
            this.colCharge,
            this.colPaid,
            this.colMaxPerfomanceDate,
            this.colAbolitionDate,
            this.colPerfomanceDate,
            this.colViolationDate,
            this.colDeliveryDate,
            this.colNote,
            this.colDocToCharge,
            this.colWorkOnLine,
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
            // 
            // lcgData
            // 
            this.lcgData.Control = this.gcData;
            this.lcgData.CustomizationFormText = "lcgData";
            this.lcgData.Location = new System.Drawing.Point(0, 0);
            this.lcgData.Name = "lcgData";
            this.lcgData.Size = new System.Drawing.Size(800, 461);
            this.lcgData.Text = "lcgData";
            this.lcgData.TextSize = new System.Drawing.Size(0, 0);
            this.lcgData.TextToControlDistance = 0;
            this.lcgData.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolationView);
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
            // colArticleViolationsNumberProtocol
            // 
            this.colArticleViolationsNumberProtocol.Caption = "Статья протокола";
            this.colArticleViolationsNumberProtocol.FieldName = "ArticleViolationsNumberProtocol";
            this.colArticleViolationsNumberProtocol.Name = "colArticleViolationsNumberProtocol";
            this.colArticleViolationsNumberProtocol.Visible = true;
            this.colArticleViolationsNumberProtocol.VisibleIndex = 0;
            // 
            // colArticleViolationsNumberResolution
            // 
            this.colArticleViolationsNumberResolution.Caption = "Статья наказания";
            this.colArticleViolationsNumberResolution.FieldName = "ArticleViolationsNumberResolution";
            this.colArticleViolationsNumberResolution.Name = "colArticleViolationsNumberResolution";
            this.colArticleViolationsNumberResolution.Visible = true;
            this.colArticleViolationsNumberResolution.VisibleIndex = 5;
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
            // colViolationDate
            // 
            this.colViolationDate.Caption = "Дата нарушения";
            this.colViolationDate.FieldName = "ViolationDate";
            this.colViolationDate.Name = "colViolationDate";
            this.colViolationDate.Visible = true;
            this.colViolationDate.VisibleIndex = 20;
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
            // colFineSum
            // 
            this.colFineSum.Caption = "Штраф";
            this.colFineSum.FieldName = "FineSum";
            this.colFineSum.Name = "colFineSum";
            this.colFineSum.Visible = true;
            this.colFineSum.VisibleIndex = 6;
            this.colFineSum.Width = 131;
            // 
            // colPaid
            // 
            this.colPaid.Caption = "Оплачено";
            this.colPaid.FieldName = "Paid";
            this.colPaid.Name = "colPaid";
            this.colPaid.Visible = true;
            this.colPaid.VisibleIndex = 12;
            this.colPaid.Width = 120;
            // 
            // colMaxPerfomanceDate
            // 
            this.colMaxPerfomanceDate.Caption = "Оплатить до";
            this.colMaxPerfomanceDate.FieldName = "MaxPerfomanceDate";
            this.colMaxPerfomanceDate.Name = "colMaxPerfomanceDate";
            this.colMaxPerfomanceDate.Visible = true;
            this.colMaxPerfomanceDate.VisibleIndex = 14;
            // 
            // colPerfomanceDate
            // 
            this.colPerfomanceDate.Caption = "Дата выполнения";
            this.colPerfomanceDate.FieldName = "PerfomanceDate";
            this.colPerfomanceDate.Name = "colPerfomanceDate";
            this.colPerfomanceDate.Visible = true;
            this.colPerfomanceDate.VisibleIndex = 19;
            // 
            // colAbolitionDate
            // 
            this.colAbolitionDate.Caption = "Дата отмены";
            this.colAbolitionDate.FieldName = "AbolitionDate";
            this.colAbolitionDate.Name = "colAbolitionDate";
            this.colAbolitionDate.Visible = true;
            this.colAbolitionDate.VisibleIndex = 18;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.Caption = "Дата вручения";
            this.colDeliveryDate.FieldName = "DeliveryDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.VisibleIndex = 21;
            // 
            // colProtocolSerieNumber
            // 
            this.colProtocolSerieNumber.Caption = "№ протокола";
            this.colProtocolSerieNumber.FieldName = "ProtocolSerieNumber";
            this.colProtocolSerieNumber.Name = "colProtocolSerieNumber";
            this.colProtocolSerieNumber.Visible = true;
            this.colProtocolSerieNumber.VisibleIndex = 1;
            // 
            // colResolutionSerieNumber
            // 
            this.colResolutionSerieNumber.Caption = "№ постановления";
            this.colResolutionSerieNumber.FieldName = "ResolutionSerieNumber";
            this.colResolutionSerieNumber.Name = "colResolutionSerieNumber";
            this.colResolutionSerieNumber.Visible = true;
            this.colResolutionSerieNumber.VisibleIndex = 3;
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
            // colCharge
            // 
            this.colCharge.Caption = "Начисление";
            this.colCharge.FieldName = "IsExistGISGMPCharge";
            this.colCharge.Name = "colCharge";
            this.colCharge.Visible = true;
            this.colCharge.VisibleIndex = 11;
            // 
            // colDocToCharge
            // 
            this.colDocToCharge.Caption = "Док. об оплате";
            this.colDocToCharge.FieldName = "PaymentDocument";
            this.colDocToCharge.Name = "colDocToCharge";
            this.colDocToCharge.Visible = true;
            this.colDocToCharge.VisibleIndex = 13;
            this.colDocToCharge.Width = 114;
            // 
            // colWorkOnLine
            // 
            this.colWorkOnLine.Caption = "Работа на линии";
            this.colWorkOnLine.FieldName = "FromWorkOnline";
            this.colWorkOnLine.Name = "colWorkOnLine";
            this.colWorkOnLine.Visible = true;
            this.colWorkOnLine.VisibleIndex = 23;
            this.colWorkOnLine.Width = 100;
            // 
            // SelectedAdministrativeViolationDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 461);
            this.Controls.Add(this.layoutControl);
            this.Name = "SelectedAdministrativeViolationDataWinForm";
            this.Text = "Выбор протокола";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem lcgData;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleViolationsNumberProtocol;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolCreatingDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn colResolutionSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPunishmentType;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleViolationsNumberResolution;
        private DevExpress.XtraGrid.Columns.GridColumn colFineSum;
        private DevExpress.XtraGrid.Columns.GridColumn colCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxPerfomanceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAbolitionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPerfomanceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colDocToCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkOnLine;
        private DevExpress.XtraGrid.Columns.GridColumn colWorksDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colArrestDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colIsConfiscation;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPrescriptionFormationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentmentFormationDate;
    }
}
