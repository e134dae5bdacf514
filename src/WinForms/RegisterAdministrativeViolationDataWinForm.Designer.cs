namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class RegisterAdministrativeViolationDataWinForm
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
			this.AdministrativeViolationViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colIsChecked = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolCreatingDatetime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colArticleViolationsNumberProtocol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationPlace = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGrz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCarName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWorkNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInspectorName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInspectorateCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colResolutionSerieNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colResolutionCreatingDatetime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPunishmentType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFineSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPaid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMaxPerfomanceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
			this.chkOnlyExpired = new DevExpress.XtraEditors.CheckEdit();
			this.chkShowSentToFSSP = new DevExpress.XtraEditors.CheckEdit();
			this.chkShowWithoutCharge = new DevExpress.XtraEditors.CheckEdit();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.tcMain = new DevExpress.XtraTab.XtraTabControl();
			this.tpRegister = new DevExpress.XtraTab.XtraTabPage();
			this.tpSearch = new DevExpress.XtraTab.XtraTabPage();
			this.bmSearch = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(this.components);
			this.barSearch = new DevExpress.XtraBars.Bar();
			this.bmSearchDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.bmSearchDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.bmSearchDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.bmSearchDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.gcSearch = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
			this.searchBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gvSearch = new IS.DaldeNia.UI.Common.WinControls.DataBandedGridView();
			this.gridBand1Search = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colIsCheckedSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolSerieNumberSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProtocolCreatingDatetimeSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colArticleViolationsNumberProtocolSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationDateSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colViolationPlaceSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonNameSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPersonAddressSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colGrzSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCarNameSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMarkSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWorkNumberSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInspectorNameSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colInspectorateCodeSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2Search = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colResolutionSerieNumberSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colResolutionCreatingDatetimeSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPunishmentTypeSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFineSumSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPaidSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colMaxPerfomanceDateSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPerfomanceDateSearch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.punishmentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panelSearch = new DevExpress.XtraEditors.PanelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cbInspectorateSearch = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.dtFromSearch = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.dtToSearch = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.txtArticleViolationsSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txtProtocolNumberSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.dtFromProtocolSearch = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.dtToProtocolSearch = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtPersonNameSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txtResolutionNumberSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.dtFromResolutionSearch = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.dtToResolutionSearch = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.txtOwnerNameSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.cbPunishmentTypeSearch = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
			this.chkOnlyWithDecisionSearch = new DevExpress.XtraEditors.CheckEdit();
			this.chkOnlyExpiredSearch = new DevExpress.XtraEditors.CheckEdit();
			this.chkShowWithoutChargeSearch = new DevExpress.XtraEditors.CheckEdit();
			this.chkShowSentToFSSPSearch = new DevExpress.XtraEditors.CheckEdit();
			this.chkProtocolResolutionSearch = new DevExpress.XtraEditors.CheckEdit();
			this.btnFindSearch = new DevExpress.XtraEditors.SimpleButton();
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
			this.gcData.DataSource = this.AdministrativeViolationViewBindingSource;
			this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcData.MainView = this.gvData;
			this.gcData.MenuManager = this.bmData;
			this.gcData.Name = "gcData";
			this.gcData.TabIndex = 57;
			this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
			// 
			// AdministrativeViolationViewBindingSource
			// 
			this.AdministrativeViolationViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolationView);
			// 
			// gvData
			// 
			this.gvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
			this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIsChecked,
            this.colProtocolSerieNumber,
            this.colProtocolCreatingDatetime,
            this.colArticleViolationsNumberProtocol,
            this.colViolationDate,
            this.colViolationPlace,
            this.colPersonName,
            this.colPersonAddress,
            this.colGrz,
            this.colCarName,
            this.colMark,
            this.colWorkNumber,
            this.colInspectorName,
            this.colInspectorateCode,
            this.colResolutionSerieNumber,
            this.colResolutionCreatingDatetime,
            this.colPunishmentType,
            this.colFineSum,
            this.colPaid,
            this.colMaxPerfomanceDate,
            this.colPerfomanceDate});
			this.gvData.GridControl = this.gcData;
			this.gvData.Name = "gvData";
			this.gvData.OptionsBehavior.Editable = true;
			this.gvData.OptionsView.ColumnAutoWidth = false;
			this.gvData.OptionsView.ShowAutoFilterRow = true;
			this.gvData.OptionsView.ShowFooter = true;
			this.gvData.OptionsView.ShowGroupPanel = false;
			this.gvData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvData_RowStyle);
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Протокол";
			this.gridBand1.Columns.Add(this.colIsChecked);
			this.gridBand1.Columns.Add(this.colProtocolSerieNumber);
			this.gridBand1.Columns.Add(this.colProtocolCreatingDatetime);
			this.gridBand1.Columns.Add(this.colArticleViolationsNumberProtocol);
			this.gridBand1.Columns.Add(this.colViolationDate);
			this.gridBand1.Columns.Add(this.colViolationPlace);
			this.gridBand1.Columns.Add(this.colPersonName);
			this.gridBand1.Columns.Add(this.colPersonAddress);
			this.gridBand1.Columns.Add(this.colGrz);
			this.gridBand1.Columns.Add(this.colCarName);
			this.gridBand1.Columns.Add(this.colMark);
			this.gridBand1.Columns.Add(this.colWorkNumber);
			this.gridBand1.Columns.Add(this.colInspectorName);
			this.gridBand1.Columns.Add(this.colInspectorateCode);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 1640;
			// 
			// colIsChecked
			// 
			this.colIsChecked.Caption = "Отм.";
			this.colIsChecked.FieldName = "IsChecked";
			this.colIsChecked.Name = "colIsChecked";
			this.colIsChecked.Visible = true;
			this.colIsChecked.Width = 40;
			// 
			// colProtocolSerieNumber
			// 
			this.colProtocolSerieNumber.Caption = "№ протокола";
			this.colProtocolSerieNumber.FieldName = "ProtocolSerieNumber";
			this.colProtocolSerieNumber.Name = "colProtocolSerieNumber";
			this.colProtocolSerieNumber.OptionsColumn.AllowEdit = false;
			this.colProtocolSerieNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProtocolSerieNumber", "Кол-во: {0}")});
			this.colProtocolSerieNumber.Visible = true;
			this.colProtocolSerieNumber.Width = 110;
			// 
			// colProtocolCreatingDatetime
			// 
			this.colProtocolCreatingDatetime.Caption = "Дата протокола";
			this.colProtocolCreatingDatetime.FieldName = "ProtocolCreatingDatetime";
			this.colProtocolCreatingDatetime.Name = "colProtocolCreatingDatetime";
			this.colProtocolCreatingDatetime.OptionsColumn.AllowEdit = false;
			this.colProtocolCreatingDatetime.Visible = true;
			this.colProtocolCreatingDatetime.Width = 110;
			// 
			// colArticleViolationsNumberProtocol
			// 
			this.colArticleViolationsNumberProtocol.Caption = "Статья";
			this.colArticleViolationsNumberProtocol.FieldName = "ArticleViolationsNumberProtocol";
			this.colArticleViolationsNumberProtocol.Name = "colArticleViolationsNumberProtocol";
			this.colArticleViolationsNumberProtocol.OptionsColumn.AllowEdit = false;
			this.colArticleViolationsNumberProtocol.Visible = true;
			this.colArticleViolationsNumberProtocol.Width = 90;
			// 
			// colViolationDate
			// 
			this.colViolationDate.Caption = "Дата нарушения";
			this.colViolationDate.FieldName = "ViolationDate";
			this.colViolationDate.Name = "colViolationDate";
			this.colViolationDate.OptionsColumn.AllowEdit = false;
			this.colViolationDate.Visible = true;
			this.colViolationDate.Width = 110;
			// 
			// colViolationPlace
			// 
			this.colViolationPlace.Caption = "Место нарушения";
			this.colViolationPlace.FieldName = "ViolationPlace";
			this.colViolationPlace.Name = "colViolationPlace";
			this.colViolationPlace.OptionsColumn.AllowEdit = false;
			this.colViolationPlace.Visible = true;
			this.colViolationPlace.Width = 160;
			// 
			// colPersonName
			// 
			this.colPersonName.Caption = "Нарушитель";
			this.colPersonName.FieldName = "PersonName";
			this.colPersonName.Name = "colPersonName";
			this.colPersonName.OptionsColumn.AllowEdit = false;
			this.colPersonName.Visible = true;
			this.colPersonName.Width = 180;
			// 
			// colPersonAddress
			// 
			this.colPersonAddress.Caption = "Адрес нарушителя";
			this.colPersonAddress.FieldName = "PersonAddress";
			this.colPersonAddress.Name = "colPersonAddress";
			this.colPersonAddress.OptionsColumn.AllowEdit = false;
			this.colPersonAddress.Visible = true;
			this.colPersonAddress.Width = 180;
			// 
			// colGrz
			// 
			this.colGrz.Caption = "Гос. рег. знак";
			this.colGrz.FieldName = "Grz";
			this.colGrz.Name = "colGrz";
			this.colGrz.OptionsColumn.AllowEdit = false;
			this.colGrz.Visible = true;
			this.colGrz.Width = 90;
			// 
			// colCarName
			// 
			this.colCarName.Caption = "Наименование ТС";
			this.colCarName.FieldName = "CarName";
			this.colCarName.Name = "colCarName";
			this.colCarName.OptionsColumn.AllowEdit = false;
			this.colCarName.Visible = true;
			this.colCarName.Width = 140;
			// 
			// colMark
			// 
			this.colMark.Caption = "Марка ТС";
			this.colMark.FieldName = "Mark";
			this.colMark.Name = "colMark";
			this.colMark.OptionsColumn.AllowEdit = false;
			this.colMark.Visible = true;
			this.colMark.Width = 110;
			// 
			// colWorkNumber
			// 
			this.colWorkNumber.Caption = "Заводской номер";
			this.colWorkNumber.FieldName = "WorkNumber";
			this.colWorkNumber.Name = "colWorkNumber";
			this.colWorkNumber.OptionsColumn.AllowEdit = false;
			this.colWorkNumber.Visible = true;
			this.colWorkNumber.Width = 100;
			// 
			// colInspectorName
			// 
			this.colInspectorName.Caption = "Составил";
			this.colInspectorName.FieldName = "InspectorName";
			this.colInspectorName.Name = "colInspectorName";
			this.colInspectorName.OptionsColumn.AllowEdit = false;
			this.colInspectorName.Visible = true;
			this.colInspectorName.Width = 150;
			// 
			// colInspectorateCode
			// 
			this.colInspectorateCode.Caption = "Инспекция";
			this.colInspectorateCode.FieldName = "InspectorateCode";
			this.colInspectorateCode.Name = "colInspectorateCode";
			this.colInspectorateCode.OptionsColumn.AllowEdit = false;
			this.colInspectorateCode.Visible = true;
			this.colInspectorateCode.Width = 70;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "Постановление";
			this.gridBand2.Columns.Add(this.colResolutionSerieNumber);
			this.gridBand2.Columns.Add(this.colResolutionCreatingDatetime);
			this.gridBand2.Columns.Add(this.colPunishmentType);
			this.gridBand2.Columns.Add(this.colFineSum);
			this.gridBand2.Columns.Add(this.colPaid);
			this.gridBand2.Columns.Add(this.colMaxPerfomanceDate);
			this.gridBand2.Columns.Add(this.colPerfomanceDate);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 720;
			// 
			// colResolutionSerieNumber
			// 
			this.colResolutionSerieNumber.Caption = "№ постановления";
			this.colResolutionSerieNumber.FieldName = "ResolutionSerieNumber";
			this.colResolutionSerieNumber.Name = "colResolutionSerieNumber";
			this.colResolutionSerieNumber.OptionsColumn.AllowEdit = false;
			this.colResolutionSerieNumber.Visible = true;
			this.colResolutionSerieNumber.Width = 110;
			// 
			// colResolutionCreatingDatetime
			// 
			this.colResolutionCreatingDatetime.Caption = "Дата постановления";
			this.colResolutionCreatingDatetime.FieldName = "ResolutionCreatingDatetime";
			this.colResolutionCreatingDatetime.Name = "colResolutionCreatingDatetime";
			this.colResolutionCreatingDatetime.OptionsColumn.AllowEdit = false;
			this.colResolutionCreatingDatetime.Visible = true;
			this.colResolutionCreatingDatetime.Width = 110;
			// 
			// colPunishmentType
			// 
			this.colPunishmentType.Caption = "Вид наказания";
			this.colPunishmentType.FieldName = "PunishmentType";
			this.colPunishmentType.Name = "colPunishmentType";
			this.colPunishmentType.OptionsColumn.AllowEdit = false;
			this.colPunishmentType.Visible = true;
			this.colPunishmentType.Width = 120;
			// 
			// colFineSum
			// 
			this.colFineSum.Caption = "Штраф, руб.";
			this.colFineSum.FieldName = "FineSum";
			this.colFineSum.Name = "colFineSum";
			this.colFineSum.OptionsColumn.AllowEdit = false;
			this.colFineSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FineSum", "{0:n2}")});
			this.colFineSum.Visible = true;
			this.colFineSum.Width = 90;
			// 
			// colPaid
			// 
			this.colPaid.Caption = "Оплачено, руб.";
			this.colPaid.FieldName = "Paid";
			this.colPaid.Name = "colPaid";
			this.colPaid.OptionsColumn.AllowEdit = false;
			this.colPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Paid", "{0:n2}")});
			this.colPaid.Visible = true;
			this.colPaid.Width = 90;
			// 
			// colMaxPerfomanceDate
			// 
			this.colMaxPerfomanceDate.Caption = "Исполнить до";
			this.colMaxPerfomanceDate.FieldName = "MaxPerfomanceDate";
			this.colMaxPerfomanceDate.Name = "colMaxPerfomanceDate";
			this.colMaxPerfomanceDate.OptionsColumn.AllowEdit = false;
			this.colMaxPerfomanceDate.Visible = true;
			this.colMaxPerfomanceDate.Width = 100;
			// 
			// colPerfomanceDate
			// 
			this.colPerfomanceDate.Caption = "Дата исполнения";
			this.colPerfomanceDate.FieldName = "PerfomanceDate";
			this.colPerfomanceDate.Name = "colPerfomanceDate";
			this.colPerfomanceDate.OptionsColumn.AllowEdit = false;
			this.colPerfomanceDate.Visible = true;
			this.colPerfomanceDate.Width = 100;
			// 
			// inspectorateBindingSource
			// 
			this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.RegisterAdministrativeViolationDataViewModel);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.cbInspectorate);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.dtFrom);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.dtTo);
			this.panelControl1.Controls.Add(this.chkOnlyExpired);
			this.panelControl1.Controls.Add(this.chkShowSentToFSSP);
			this.panelControl1.Controls.Add(this.chkShowWithoutCharge);
			this.panelControl1.Controls.Add(this.btnRefresh);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(684, 70);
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
			// chkOnlyExpired
			// 
			this.chkOnlyExpired.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "OnlyExpired", true));
			this.chkOnlyExpired.Location = new System.Drawing.Point(12, 43);
			this.chkOnlyExpired.Name = "chkOnlyExpired";
			this.chkOnlyExpired.Properties.Caption = "Только просроченные";
			this.chkOnlyExpired.Size = new System.Drawing.Size(150, 20);
			this.chkOnlyExpired.TabIndex = 6;
			// 
			// chkShowSentToFSSP
			// 
			this.chkShowSentToFSSP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ShowSentToFSSP", true));
			this.chkShowSentToFSSP.Location = new System.Drawing.Point(170, 43);
			this.chkShowSentToFSSP.Name = "chkShowSentToFSSP";
			this.chkShowSentToFSSP.Properties.Caption = "Отправленные в ФССП";
			this.chkShowSentToFSSP.Size = new System.Drawing.Size(170, 20);
			this.chkShowSentToFSSP.TabIndex = 7;
			// 
			// chkShowWithoutCharge
			// 
			this.chkShowWithoutCharge.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ShowWithoutCharge", true));
			this.chkShowWithoutCharge.Location = new System.Drawing.Point(350, 43);
			this.chkShowWithoutCharge.Name = "chkShowWithoutCharge";
			this.chkShowWithoutCharge.Properties.Caption = "Без начисления ГИС ГМП";
			this.chkShowWithoutCharge.Size = new System.Drawing.Size(190, 20);
			this.chkShowWithoutCharge.TabIndex = 8;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(470, 11);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "Обновить";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 9;
			// 
			// bmSearch
			// 
			this.bmSearch.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barSearch});
			this.bmSearch.BarsCollection = null;
			this.bmSearch.DockControls.Add(this.bmSearchDockControlTop);
			this.bmSearch.DockControls.Add(this.bmSearchDockControlBottom);
			this.bmSearch.DockControls.Add(this.bmSearchDockControlLeft);
			this.bmSearch.DockControls.Add(this.bmSearchDockControlRight);
			this.bmSearch.Form = this.tpSearch;
			this.bmSearch.MaxItemId = 1;
			// 
			// barSearch
			// 
			this.barSearch.BarName = "Toolbox";
			this.barSearch.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barSearch.OptionsBar.AllowRename = true;
			this.barSearch.Text = "Toolbox";
			// 
			// bmSearchDockControlTop
			// 
			this.bmSearchDockControlTop.CausesValidation = false;
			this.bmSearchDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// bmSearchDockControlBottom
			// 
			this.bmSearchDockControlBottom.CausesValidation = false;
			this.bmSearchDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			// 
			// bmSearchDockControlLeft
			// 
			this.bmSearchDockControlLeft.CausesValidation = false;
			this.bmSearchDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			// 
			// bmSearchDockControlRight
			// 
			this.bmSearchDockControlRight.CausesValidation = false;
			this.bmSearchDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// gcSearch
			// 
			this.gcSearch.DataCollection = null;
			this.gcSearch.DataSource = this.searchBindingSource;
			this.gcSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcSearch.MainView = this.gvSearch;
			this.gcSearch.MenuManager = this.bmSearch;
			this.gcSearch.Name = "gcSearch";
			this.gcSearch.TabIndex = 57;
			this.gcSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSearch});
			// 
			// searchBindingSource
			// 
			this.searchBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolationView);
			// 
			// gvSearch
			// 
			this.gvSearch.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1Search,
            this.gridBand2Search});
			this.gvSearch.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIsCheckedSearch,
            this.colProtocolSerieNumberSearch,
            this.colProtocolCreatingDatetimeSearch,
            this.colArticleViolationsNumberProtocolSearch,
            this.colViolationDateSearch,
            this.colViolationPlaceSearch,
            this.colPersonNameSearch,
            this.colPersonAddressSearch,
            this.colGrzSearch,
            this.colCarNameSearch,
            this.colMarkSearch,
            this.colWorkNumberSearch,
            this.colInspectorNameSearch,
            this.colInspectorateCodeSearch,
            this.colResolutionSerieNumberSearch,
            this.colResolutionCreatingDatetimeSearch,
            this.colPunishmentTypeSearch,
            this.colFineSumSearch,
            this.colPaidSearch,
            this.colMaxPerfomanceDateSearch,
            this.colPerfomanceDateSearch});
			this.gvSearch.GridControl = this.gcSearch;
			this.gvSearch.Name = "gvSearch";
			this.gvSearch.OptionsBehavior.Editable = true;
			this.gvSearch.OptionsView.ColumnAutoWidth = false;
			this.gvSearch.OptionsView.ShowAutoFilterRow = true;
			this.gvSearch.OptionsView.ShowFooter = true;
			this.gvSearch.OptionsView.ShowGroupPanel = false;
			this.gvSearch.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSearch_RowStyle);
			// 
			// gridBand1Search
			// 
			this.gridBand1Search.Caption = "Протокол";
			this.gridBand1Search.Columns.Add(this.colIsCheckedSearch);
			this.gridBand1Search.Columns.Add(this.colProtocolSerieNumberSearch);
			this.gridBand1Search.Columns.Add(this.colProtocolCreatingDatetimeSearch);
			this.gridBand1Search.Columns.Add(this.colArticleViolationsNumberProtocolSearch);
			this.gridBand1Search.Columns.Add(this.colViolationDateSearch);
			this.gridBand1Search.Columns.Add(this.colViolationPlaceSearch);
			this.gridBand1Search.Columns.Add(this.colPersonNameSearch);
			this.gridBand1Search.Columns.Add(this.colPersonAddressSearch);
			this.gridBand1Search.Columns.Add(this.colGrzSearch);
			this.gridBand1Search.Columns.Add(this.colCarNameSearch);
			this.gridBand1Search.Columns.Add(this.colMarkSearch);
			this.gridBand1Search.Columns.Add(this.colWorkNumberSearch);
			this.gridBand1Search.Columns.Add(this.colInspectorNameSearch);
			this.gridBand1Search.Columns.Add(this.colInspectorateCodeSearch);
			this.gridBand1Search.Name = "gridBand1Search";
			this.gridBand1Search.Width = 1640;
			// 
			// colIsCheckedSearch
			// 
			this.colIsCheckedSearch.Caption = "Отм.";
			this.colIsCheckedSearch.FieldName = "IsChecked";
			this.colIsCheckedSearch.Name = "colIsCheckedSearch";
			this.colIsCheckedSearch.Visible = true;
			this.colIsCheckedSearch.Width = 40;
			// 
			// colProtocolSerieNumberSearch
			// 
			this.colProtocolSerieNumberSearch.Caption = "№ протокола";
			this.colProtocolSerieNumberSearch.FieldName = "ProtocolSerieNumber";
			this.colProtocolSerieNumberSearch.Name = "colProtocolSerieNumberSearch";
			this.colProtocolSerieNumberSearch.OptionsColumn.AllowEdit = false;
			this.colProtocolSerieNumberSearch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProtocolSerieNumber", "Кол-во: {0}")});
			this.colProtocolSerieNumberSearch.Visible = true;
			this.colProtocolSerieNumberSearch.Width = 110;
			// 
			// colProtocolCreatingDatetimeSearch
			// 
			this.colProtocolCreatingDatetimeSearch.Caption = "Дата протокола";
			this.colProtocolCreatingDatetimeSearch.FieldName = "ProtocolCreatingDatetime";
			this.colProtocolCreatingDatetimeSearch.Name = "colProtocolCreatingDatetimeSearch";
			this.colProtocolCreatingDatetimeSearch.OptionsColumn.AllowEdit = false;
			this.colProtocolCreatingDatetimeSearch.Visible = true;
			this.colProtocolCreatingDatetimeSearch.Width = 110;
			// 
			// colArticleViolationsNumberProtocolSearch
			// 
			this.colArticleViolationsNumberProtocolSearch.Caption = "Статья";
			this.colArticleViolationsNumberProtocolSearch.FieldName = "ArticleViolationsNumberProtocol";
			this.colArticleViolationsNumberProtocolSearch.Name = "colArticleViolationsNumberProtocolSearch";
			this.colArticleViolationsNumberProtocolSearch.OptionsColumn.AllowEdit = false;
			this.colArticleViolationsNumberProtocolSearch.Visible = true;
			this.colArticleViolationsNumberProtocolSearch.Width = 90;
			// 
			// colViolationDateSearch
			// 
			this.colViolationDateSearch.Caption = "Дата нарушения";
			this.colViolationDateSearch.FieldName = "ViolationDate";
			this.colViolationDateSearch.Name = "colViolationDateSearch";
			this.colViolationDateSearch.OptionsColumn.AllowEdit = false;
			this.colViolationDateSearch.Visible = true;
			this.colViolationDateSearch.Width = 110;
			// 
			// colViolationPlaceSearch
			// 
			this.colViolationPlaceSearch.Caption = "Место нарушения";
			this.colViolationPlaceSearch.FieldName = "ViolationPlace";
			this.colViolationPlaceSearch.Name = "colViolationPlaceSearch";
			this.colViolationPlaceSearch.OptionsColumn.AllowEdit = false;
			this.colViolationPlaceSearch.Visible = true;
			this.colViolationPlaceSearch.Width = 160;
			// 
			// colPersonNameSearch
			// 
			this.colPersonNameSearch.Caption = "Нарушитель";
			this.colPersonNameSearch.FieldName = "PersonName";
			this.colPersonNameSearch.Name = "colPersonNameSearch";
			this.colPersonNameSearch.OptionsColumn.AllowEdit = false;
			this.colPersonNameSearch.Visible = true;
			this.colPersonNameSearch.Width = 180;
			// 
			// colPersonAddressSearch
			// 
			this.colPersonAddressSearch.Caption = "Адрес нарушителя";
			this.colPersonAddressSearch.FieldName = "PersonAddress";
			this.colPersonAddressSearch.Name = "colPersonAddressSearch";
			this.colPersonAddressSearch.OptionsColumn.AllowEdit = false;
			this.colPersonAddressSearch.Visible = true;
			this.colPersonAddressSearch.Width = 180;
			// 
			// colGrzSearch
			// 
			this.colGrzSearch.Caption = "Гос. рег. знак";
			this.colGrzSearch.FieldName = "Grz";
			this.colGrzSearch.Name = "colGrzSearch";
			this.colGrzSearch.OptionsColumn.AllowEdit = false;
			this.colGrzSearch.Visible = true;
			this.colGrzSearch.Width = 90;
			// 
			// colCarNameSearch
			// 
			this.colCarNameSearch.Caption = "Наименование ТС";
			this.colCarNameSearch.FieldName = "CarName";
			this.colCarNameSearch.Name = "colCarNameSearch";
			this.colCarNameSearch.OptionsColumn.AllowEdit = false;
			this.colCarNameSearch.Visible = true;
			this.colCarNameSearch.Width = 140;
			// 
			// colMarkSearch
			// 
			this.colMarkSearch.Caption = "Марка ТС";
			this.colMarkSearch.FieldName = "Mark";
			this.colMarkSearch.Name = "colMarkSearch";
			this.colMarkSearch.OptionsColumn.AllowEdit = false;
			this.colMarkSearch.Visible = true;
			this.colMarkSearch.Width = 110;
			// 
			// colWorkNumberSearch
			// 
			this.colWorkNumberSearch.Caption = "Заводской номер";
			this.colWorkNumberSearch.FieldName = "WorkNumber";
			this.colWorkNumberSearch.Name = "colWorkNumberSearch";
			this.colWorkNumberSearch.OptionsColumn.AllowEdit = false;
			this.colWorkNumberSearch.Visible = true;
			this.colWorkNumberSearch.Width = 100;
			// 
			// colInspectorNameSearch
			// 
			this.colInspectorNameSearch.Caption = "Составил";
			this.colInspectorNameSearch.FieldName = "InspectorName";
			this.colInspectorNameSearch.Name = "colInspectorNameSearch";
			this.colInspectorNameSearch.OptionsColumn.AllowEdit = false;
			this.colInspectorNameSearch.Visible = true;
			this.colInspectorNameSearch.Width = 150;
			// 
			// colInspectorateCodeSearch
			// 
			this.colInspectorateCodeSearch.Caption = "Инспекция";
			this.colInspectorateCodeSearch.FieldName = "InspectorateCode";
			this.colInspectorateCodeSearch.Name = "colInspectorateCodeSearch";
			this.colInspectorateCodeSearch.OptionsColumn.AllowEdit = false;
			this.colInspectorateCodeSearch.Visible = true;
			this.colInspectorateCodeSearch.Width = 70;
			// 
			// gridBand2Search
			// 
			this.gridBand2Search.Caption = "Постановление";
			this.gridBand2Search.Columns.Add(this.colResolutionSerieNumberSearch);
			this.gridBand2Search.Columns.Add(this.colResolutionCreatingDatetimeSearch);
			this.gridBand2Search.Columns.Add(this.colPunishmentTypeSearch);
			this.gridBand2Search.Columns.Add(this.colFineSumSearch);
			this.gridBand2Search.Columns.Add(this.colPaidSearch);
			this.gridBand2Search.Columns.Add(this.colMaxPerfomanceDateSearch);
			this.gridBand2Search.Columns.Add(this.colPerfomanceDateSearch);
			this.gridBand2Search.Name = "gridBand2Search";
			this.gridBand2Search.Width = 720;
			// 
			// colResolutionSerieNumberSearch
			// 
			this.colResolutionSerieNumberSearch.Caption = "№ постановления";
			this.colResolutionSerieNumberSearch.FieldName = "ResolutionSerieNumber";
			this.colResolutionSerieNumberSearch.Name = "colResolutionSerieNumberSearch";
			this.colResolutionSerieNumberSearch.OptionsColumn.AllowEdit = false;
			this.colResolutionSerieNumberSearch.Visible = true;
			this.colResolutionSerieNumberSearch.Width = 110;
			// 
			// colResolutionCreatingDatetimeSearch
			// 
			this.colResolutionCreatingDatetimeSearch.Caption = "Дата постановления";
			this.colResolutionCreatingDatetimeSearch.FieldName = "ResolutionCreatingDatetime";
			this.colResolutionCreatingDatetimeSearch.Name = "colResolutionCreatingDatetimeSearch";
			this.colResolutionCreatingDatetimeSearch.OptionsColumn.AllowEdit = false;
			this.colResolutionCreatingDatetimeSearch.Visible = true;
			this.colResolutionCreatingDatetimeSearch.Width = 110;
			// 
			// colPunishmentTypeSearch
			// 
			this.colPunishmentTypeSearch.Caption = "Вид наказания";
			this.colPunishmentTypeSearch.FieldName = "PunishmentType";
			this.colPunishmentTypeSearch.Name = "colPunishmentTypeSearch";
			this.colPunishmentTypeSearch.OptionsColumn.AllowEdit = false;
			this.colPunishmentTypeSearch.Visible = true;
			this.colPunishmentTypeSearch.Width = 120;
			// 
			// colFineSumSearch
			// 
			this.colFineSumSearch.Caption = "Штраф, руб.";
			this.colFineSumSearch.FieldName = "FineSum";
			this.colFineSumSearch.Name = "colFineSumSearch";
			this.colFineSumSearch.OptionsColumn.AllowEdit = false;
			this.colFineSumSearch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FineSum", "{0:n2}")});
			this.colFineSumSearch.Visible = true;
			this.colFineSumSearch.Width = 90;
			// 
			// colPaidSearch
			// 
			this.colPaidSearch.Caption = "Оплачено, руб.";
			this.colPaidSearch.FieldName = "Paid";
			this.colPaidSearch.Name = "colPaidSearch";
			this.colPaidSearch.OptionsColumn.AllowEdit = false;
			this.colPaidSearch.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Paid", "{0:n2}")});
			this.colPaidSearch.Visible = true;
			this.colPaidSearch.Width = 90;
			// 
			// colMaxPerfomanceDateSearch
			// 
			this.colMaxPerfomanceDateSearch.Caption = "Исполнить до";
			this.colMaxPerfomanceDateSearch.FieldName = "MaxPerfomanceDate";
			this.colMaxPerfomanceDateSearch.Name = "colMaxPerfomanceDateSearch";
			this.colMaxPerfomanceDateSearch.OptionsColumn.AllowEdit = false;
			this.colMaxPerfomanceDateSearch.Visible = true;
			this.colMaxPerfomanceDateSearch.Width = 100;
			// 
			// colPerfomanceDateSearch
			// 
			this.colPerfomanceDateSearch.Caption = "Дата исполнения";
			this.colPerfomanceDateSearch.FieldName = "PerfomanceDate";
			this.colPerfomanceDateSearch.Name = "colPerfomanceDateSearch";
			this.colPerfomanceDateSearch.OptionsColumn.AllowEdit = false;
			this.colPerfomanceDateSearch.Visible = true;
			this.colPerfomanceDateSearch.Width = 100;
			// 
			// punishmentTypeBindingSource
			// 
			this.punishmentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PunishmentType);
			// 
			// panelSearch
			// 
			this.panelSearch.Controls.Add(this.labelControl4);
			this.panelSearch.Controls.Add(this.cbInspectorateSearch);
			this.panelSearch.Controls.Add(this.labelControl5);
			this.panelSearch.Controls.Add(this.dtFromSearch);
			this.panelSearch.Controls.Add(this.labelControl6);
			this.panelSearch.Controls.Add(this.dtToSearch);
			this.panelSearch.Controls.Add(this.labelControl7);
			this.panelSearch.Controls.Add(this.txtArticleViolationsSearch);
			this.panelSearch.Controls.Add(this.labelControl8);
			this.panelSearch.Controls.Add(this.txtProtocolNumberSearch);
			this.panelSearch.Controls.Add(this.labelControl9);
			this.panelSearch.Controls.Add(this.dtFromProtocolSearch);
			this.panelSearch.Controls.Add(this.labelControl10);
			this.panelSearch.Controls.Add(this.dtToProtocolSearch);
			this.panelSearch.Controls.Add(this.labelControl11);
			this.panelSearch.Controls.Add(this.txtPersonNameSearch);
			this.panelSearch.Controls.Add(this.labelControl12);
			this.panelSearch.Controls.Add(this.txtResolutionNumberSearch);
			this.panelSearch.Controls.Add(this.labelControl13);
			this.panelSearch.Controls.Add(this.dtFromResolutionSearch);
			this.panelSearch.Controls.Add(this.labelControl14);
			this.panelSearch.Controls.Add(this.dtToResolutionSearch);
			this.panelSearch.Controls.Add(this.labelControl15);
			this.panelSearch.Controls.Add(this.txtOwnerNameSearch);
			this.panelSearch.Controls.Add(this.labelControl16);
			this.panelSearch.Controls.Add(this.cbPunishmentTypeSearch);
			this.panelSearch.Controls.Add(this.chkOnlyWithDecisionSearch);
			this.panelSearch.Controls.Add(this.chkOnlyExpiredSearch);
			this.panelSearch.Controls.Add(this.chkShowWithoutChargeSearch);
			this.panelSearch.Controls.Add(this.chkShowSentToFSSPSearch);
			this.panelSearch.Controls.Add(this.chkProtocolResolutionSearch);
			this.panelSearch.Controls.Add(this.btnFindSearch);
			this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new System.Drawing.Size(684, 122);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(12, 16);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Text = "Инспекция";
			this.labelControl4.Size = new System.Drawing.Size(54, 13);
			this.labelControl4.TabIndex = 0;
			// 
			// cbInspectorateSearch
			// 
			this.cbInspectorateSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "InspectorateSearch", true));
			this.cbInspectorateSearch.Location = new System.Drawing.Point(110, 13);
			this.cbInspectorateSearch.MenuManager = this.bmSearch;
			this.cbInspectorateSearch.Name = "cbInspectorateSearch";
			this.cbInspectorateSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cbInspectorateSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbInspectorateSearch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cbInspectorateSearch.Properties.DataSource = this.inspectorateBindingSource;
			this.cbInspectorateSearch.Properties.DisplayMember = "Code";
			this.cbInspectorateSearch.Properties.ShowHeader = false;
			this.cbInspectorateSearch.Size = new System.Drawing.Size(113, 20);
			this.cbInspectorateSearch.TabIndex = 1;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(235, 16);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Text = "Период с";
			this.labelControl5.Size = new System.Drawing.Size(50, 13);
			this.labelControl5.TabIndex = 2;
			// 
			// dtFromSearch
			// 
			this.dtFromSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDateSearch", true));
			this.dtFromSearch.Location = new System.Drawing.Point(290, 13);
			this.dtFromSearch.MenuManager = this.bmSearch;
			this.dtFromSearch.Name = "dtFromSearch";
			this.dtFromSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtFromSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFromSearch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtFromSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtFromSearch.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtFromSearch.Size = new System.Drawing.Size(100, 20);
			this.dtFromSearch.TabIndex = 3;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(396, 16);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Text = "по";
			this.labelControl6.Size = new System.Drawing.Size(12, 13);
			this.labelControl6.TabIndex = 4;
			// 
			// dtToSearch
			// 
			this.dtToSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDateSearch", true));
			this.dtToSearch.Location = new System.Drawing.Point(416, 13);
			this.dtToSearch.MenuManager = this.bmSearch;
			this.dtToSearch.Name = "dtToSearch";
			this.dtToSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtToSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtToSearch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtToSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtToSearch.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtToSearch.Size = new System.Drawing.Size(100, 20);
			this.dtToSearch.TabIndex = 5;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(530, 16);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Text = "Статья";
			this.labelControl7.Size = new System.Drawing.Size(40, 13);
			this.labelControl7.TabIndex = 6;
			// 
			// txtArticleViolationsSearch
			// 
			this.txtArticleViolationsSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ArticleViolationsSearch", true));
			this.txtArticleViolationsSearch.Location = new System.Drawing.Point(600, 13);
			this.txtArticleViolationsSearch.MenuManager = this.bmSearch;
			this.txtArticleViolationsSearch.Name = "txtArticleViolationsSearch";
			this.txtArticleViolationsSearch.Size = new System.Drawing.Size(150, 20);
			this.txtArticleViolationsSearch.TabIndex = 7;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(12, 42);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Text = "№ протокола";
			this.labelControl8.Size = new System.Drawing.Size(70, 13);
			this.labelControl8.TabIndex = 8;
			// 
			// txtProtocolNumberSearch
			// 
			this.txtProtocolNumberSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ProtocolNumberSearch", true));
			this.txtProtocolNumberSearch.Location = new System.Drawing.Point(110, 39);
			this.txtProtocolNumberSearch.MenuManager = this.bmSearch;
			this.txtProtocolNumberSearch.Name = "txtProtocolNumberSearch";
			this.txtProtocolNumberSearch.Size = new System.Drawing.Size(113, 20);
			this.txtProtocolNumberSearch.TabIndex = 9;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(235, 42);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Text = "дата с";
			this.labelControl9.Size = new System.Drawing.Size(50, 13);
			this.labelControl9.TabIndex = 10;
			// 
			// dtFromProtocolSearch
			// 
			this.dtFromProtocolSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDateProtocolSearch", true));
			this.dtFromProtocolSearch.Location = new System.Drawing.Point(290, 39);
			this.dtFromProtocolSearch.MenuManager = this.bmSearch;
			this.dtFromProtocolSearch.Name = "dtFromProtocolSearch";
			this.dtFromProtocolSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtFromProtocolSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFromProtocolSearch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtFromProtocolSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtFromProtocolSearch.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtFromProtocolSearch.Size = new System.Drawing.Size(100, 20);
			this.dtFromProtocolSearch.TabIndex = 11;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(396, 42);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Text = "по";
			this.labelControl10.Size = new System.Drawing.Size(12, 13);
			this.labelControl10.TabIndex = 12;
			// 
			// dtToProtocolSearch
			// 
			this.dtToProtocolSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDateProtocolSearch", true));
			this.dtToProtocolSearch.Location = new System.Drawing.Point(416, 39);
			this.dtToProtocolSearch.MenuManager = this.bmSearch;
			this.dtToProtocolSearch.Name = "dtToProtocolSearch";
			this.dtToProtocolSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtToProtocolSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtToProtocolSearch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtToProtocolSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtToProtocolSearch.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtToProtocolSearch.Size = new System.Drawing.Size(100, 20);
			this.dtToProtocolSearch.TabIndex = 13;
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(530, 42);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Text = "Нарушитель";
			this.labelControl11.Size = new System.Drawing.Size(60, 13);
			this.labelControl11.TabIndex = 14;
			// 
			// txtPersonNameSearch
			// 
			this.txtPersonNameSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PersonNameSearch", true));
			this.txtPersonNameSearch.Location = new System.Drawing.Point(600, 39);
			this.txtPersonNameSearch.MenuManager = this.bmSearch;
			this.txtPersonNameSearch.Name = "txtPersonNameSearch";
			this.txtPersonNameSearch.Size = new System.Drawing.Size(150, 20);
			this.txtPersonNameSearch.TabIndex = 15;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(12, 68);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Text = "№ постановления";
			this.labelControl12.Size = new System.Drawing.Size(90, 13);
			this.labelControl12.TabIndex = 16;
			// 
			// txtResolutionNumberSearch
			// 
			this.txtResolutionNumberSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ResolutionNumberSearch", true));
			this.txtResolutionNumberSearch.Location = new System.Drawing.Point(110, 65);
			this.txtResolutionNumberSearch.MenuManager = this.bmSearch;
			this.txtResolutionNumberSearch.Name = "txtResolutionNumberSearch";
			this.txtResolutionNumberSearch.Size = new System.Drawing.Size(113, 20);
			this.txtResolutionNumberSearch.TabIndex = 17;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(235, 68);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Text = "дата с";
			this.labelControl13.Size = new System.Drawing.Size(50, 13);
			this.labelControl13.TabIndex = 18;
			// 
			// dtFromResolutionSearch
			// 
			this.dtFromResolutionSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDateResolutionSearch", true));
			this.dtFromResolutionSearch.Location = new System.Drawing.Point(290, 65);
			this.dtFromResolutionSearch.MenuManager = this.bmSearch;
			this.dtFromResolutionSearch.Name = "dtFromResolutionSearch";
			this.dtFromResolutionSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtFromResolutionSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFromResolutionSearch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtFromResolutionSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtFromResolutionSearch.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtFromResolutionSearch.Size = new System.Drawing.Size(100, 20);
			this.dtFromResolutionSearch.TabIndex = 19;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(396, 68);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Text = "по";
			this.labelControl14.Size = new System.Drawing.Size(12, 13);
			this.labelControl14.TabIndex = 20;
			// 
			// dtToResolutionSearch
			// 
			this.dtToResolutionSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDateResolutionSearch", true));
			this.dtToResolutionSearch.Location = new System.Drawing.Point(416, 65);
			this.dtToResolutionSearch.MenuManager = this.bmSearch;
			this.dtToResolutionSearch.Name = "dtToResolutionSearch";
			this.dtToResolutionSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtToResolutionSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtToResolutionSearch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtToResolutionSearch.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtToResolutionSearch.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtToResolutionSearch.Size = new System.Drawing.Size(100, 20);
			this.dtToResolutionSearch.TabIndex = 21;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(530, 68);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Text = "Владелец";
			this.labelControl15.Size = new System.Drawing.Size(60, 13);
			this.labelControl15.TabIndex = 22;
			// 
			// txtOwnerNameSearch
			// 
			this.txtOwnerNameSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "OwnerNameSearch", true));
			this.txtOwnerNameSearch.Location = new System.Drawing.Point(600, 65);
			this.txtOwnerNameSearch.MenuManager = this.bmSearch;
			this.txtOwnerNameSearch.Name = "txtOwnerNameSearch";
			this.txtOwnerNameSearch.Size = new System.Drawing.Size(150, 20);
			this.txtOwnerNameSearch.TabIndex = 23;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(12, 94);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Text = "Вид наказания";
			this.labelControl16.Size = new System.Drawing.Size(80, 13);
			this.labelControl16.TabIndex = 24;
			// 
			// cbPunishmentTypeSearch
			// 
			this.cbPunishmentTypeSearch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PunishmentTypeSearch", true));
			this.cbPunishmentTypeSearch.Location = new System.Drawing.Point(110, 91);
			this.cbPunishmentTypeSearch.MenuManager = this.bmSearch;
			this.cbPunishmentTypeSearch.Name = "cbPunishmentTypeSearch";
			this.cbPunishmentTypeSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cbPunishmentTypeSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbPunishmentTypeSearch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cbPunishmentTypeSearch.Properties.DataSource = this.punishmentTypeBindingSource;
			this.cbPunishmentTypeSearch.Properties.DisplayMember = "Name";
			this.cbPunishmentTypeSearch.Properties.ValueMember = "Name";
			this.cbPunishmentTypeSearch.Properties.ShowHeader = false;
			this.cbPunishmentTypeSearch.Size = new System.Drawing.Size(113, 20);
			this.cbPunishmentTypeSearch.TabIndex = 25;
			// 
			// chkOnlyWithDecisionSearch
			// 
			this.chkOnlyWithDecisionSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "OnlyWithDecisionSearch", true));
			this.chkOnlyWithDecisionSearch.Location = new System.Drawing.Point(235, 91);
			this.chkOnlyWithDecisionSearch.Name = "chkOnlyWithDecisionSearch";
			this.chkOnlyWithDecisionSearch.Properties.Caption = "Только с постановлением";
			this.chkOnlyWithDecisionSearch.Size = new System.Drawing.Size(160, 20);
			this.chkOnlyWithDecisionSearch.TabIndex = 26;
			// 
			// chkOnlyExpiredSearch
			// 
			this.chkOnlyExpiredSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "OnlyExpiredSearch", true));
			this.chkOnlyExpiredSearch.Location = new System.Drawing.Point(400, 91);
			this.chkOnlyExpiredSearch.Name = "chkOnlyExpiredSearch";
			this.chkOnlyExpiredSearch.Properties.Caption = "Только просроченные";
			this.chkOnlyExpiredSearch.Size = new System.Drawing.Size(140, 20);
			this.chkOnlyExpiredSearch.TabIndex = 27;
			// 
			// chkShowWithoutChargeSearch
			// 
			this.chkShowWithoutChargeSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ShowWithoutChargeSearch", true));
			this.chkShowWithoutChargeSearch.Location = new System.Drawing.Point(545, 91);
			this.chkShowWithoutChargeSearch.Name = "chkShowWithoutChargeSearch";
			this.chkShowWithoutChargeSearch.Properties.Caption = "Без начисления ГИС ГМП";
			this.chkShowWithoutChargeSearch.Size = new System.Drawing.Size(170, 20);
			this.chkShowWithoutChargeSearch.TabIndex = 28;
			// 
			// chkShowSentToFSSPSearch
			// 
			this.chkShowSentToFSSPSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ShowSentToFSSPSearch", true));
			this.chkShowSentToFSSPSearch.Location = new System.Drawing.Point(720, 91);
			this.chkShowSentToFSSPSearch.Name = "chkShowSentToFSSPSearch";
			this.chkShowSentToFSSPSearch.Properties.Caption = "Отправленные в ФССП";
			this.chkShowSentToFSSPSearch.Size = new System.Drawing.Size(150, 20);
			this.chkShowSentToFSSPSearch.TabIndex = 29;
			// 
			// chkProtocolResolutionSearch
			// 
			this.chkProtocolResolutionSearch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "ProtocolResolutionSearch", true));
			this.chkProtocolResolutionSearch.Location = new System.Drawing.Point(760, 13);
			this.chkProtocolResolutionSearch.Name = "chkProtocolResolutionSearch";
			this.chkProtocolResolutionSearch.Properties.Caption = "Искать № протокола и среди постановлений";
			this.chkProtocolResolutionSearch.Size = new System.Drawing.Size(260, 20);
			this.chkProtocolResolutionSearch.TabIndex = 30;
			// 
			// btnFindSearch
			// 
			this.btnFindSearch.Location = new System.Drawing.Point(880, 89);
			this.btnFindSearch.Name = "btnFindSearch";
			this.btnFindSearch.Text = "Найти";
			this.btnFindSearch.Click += new System.EventHandler(this.btnFindSearch_Click);
			this.btnFindSearch.Size = new System.Drawing.Size(75, 23);
			this.btnFindSearch.TabIndex = 31;
			// 
			// tcMain
			// 
			this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedTabPage = this.tpRegister;
			this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRegister,
            this.tpSearch});
			// 
			// tpRegister
			// 
			this.tpRegister.Controls.Add(this.gcData);
			this.tpRegister.Controls.Add(this.panelControl1);
			this.tpRegister.Name = "tpRegister";
			this.tpRegister.Text = "Реестр";
			// 
			// tpSearch
			// 
			this.tpSearch.Controls.Add(this.gcSearch);
			this.tpSearch.Controls.Add(this.panelSearch);
			this.tpSearch.Controls.Add(this.bmSearchDockControlTop);
			this.tpSearch.Controls.Add(this.bmSearchDockControlBottom);
			this.tpSearch.Controls.Add(this.bmSearchDockControlLeft);
			this.tpSearch.Controls.Add(this.bmSearchDockControlRight);
			this.tpSearch.Name = "tpSearch";
			this.tpSearch.Text = "Поиск";
			// 
			// RegisterAdministrativeViolationDataWinForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Name = "RegisterAdministrativeViolationDataWinForm";
			this.Text = "Реестр административных правонарушений";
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
        private System.Windows.Forms.BindingSource AdministrativeViolationViewBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataBandedGridView gvData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsChecked;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolSerieNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolCreatingDatetime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleViolationsNumberProtocol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationPlace;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInspectorName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInspectorateCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionSerieNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionCreatingDatetime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPunishmentType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFineSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMaxPerfomanceDate;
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
        private DevExpress.XtraEditors.CheckEdit chkOnlyExpired;
        private DevExpress.XtraEditors.CheckEdit chkShowSentToFSSP;
        private DevExpress.XtraEditors.CheckEdit chkShowWithoutCharge;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraTab.XtraTabControl tcMain;
        private DevExpress.XtraTab.XtraTabPage tpRegister;
        private DevExpress.XtraTab.XtraTabPage tpSearch;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmSearch;
        private DevExpress.XtraBars.Bar barSearch;
        private DevExpress.XtraBars.BarDockControl bmSearchDockControlTop;
        private DevExpress.XtraBars.BarDockControl bmSearchDockControlBottom;
        private DevExpress.XtraBars.BarDockControl bmSearchDockControlLeft;
        private DevExpress.XtraBars.BarDockControl bmSearchDockControlRight;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcSearch;
        private System.Windows.Forms.BindingSource searchBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataBandedGridView gvSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1Search;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsCheckedSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolSerieNumberSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProtocolCreatingDatetimeSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArticleViolationsNumberProtocolSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationDateSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colViolationPlaceSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonNameSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPersonAddressSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrzSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarNameSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarkSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNumberSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInspectorNameSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInspectorateCodeSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2Search;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionSerieNumberSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colResolutionCreatingDatetimeSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPunishmentTypeSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFineSumSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaidSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMaxPerfomanceDateSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPerfomanceDateSearch;
        private System.Windows.Forms.BindingSource punishmentTypeBindingSource;
        private DevExpress.XtraEditors.PanelControl panelSearch;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbInspectorateSearch;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtFromSearch;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtToSearch;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtArticleViolationsSearch;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtProtocolNumberSearch;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtFromProtocolSearch;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtToProtocolSearch;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtPersonNameSearch;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtResolutionNumberSearch;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtFromResolutionSearch;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtToResolutionSearch;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtOwnerNameSearch;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbPunishmentTypeSearch;
        private DevExpress.XtraEditors.CheckEdit chkOnlyWithDecisionSearch;
        private DevExpress.XtraEditors.CheckEdit chkOnlyExpiredSearch;
        private DevExpress.XtraEditors.CheckEdit chkShowWithoutChargeSearch;
        private DevExpress.XtraEditors.CheckEdit chkShowSentToFSSPSearch;
        private DevExpress.XtraEditors.CheckEdit chkProtocolResolutionSearch;
        private DevExpress.XtraEditors.SimpleButton btnFindSearch;
    }
}
