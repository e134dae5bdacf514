namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, IS.DaldeNia.UI.AdministrativeViolation.Views.IAdministrativeViolationEditView, IS.DaldeNia.UI.Common.ViewModels.IEditView, IS.DaldeNia.UI.Common.ViewModels.IView, IS.DaldeNia.UI.Common.Views.IEditOperationView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.fsspTransferDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.fsspTransferDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fsspTransferDateEdit.Size = new System.Drawing.Size(89, 20);
            this.fsspTransferDateEdit.StyleController = this.layoutControl3;
            this.fsspTransferDateEdit.TabIndex = 28;
            // 
            // workOnLineViolationTypeEdit
            // 
            this.workOnLineViolationTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "WorkOnLineViolationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.workOnLineViolationTypeEdit.Location = new System.Drawing.Point(227, 165);
            this.workOnLineViolationTypeEdit.Name = "workOnLineViolationTypeEdit";
            this.workOnLineViolationTypeEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.workOnLineViolationTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.workOnLineViolationTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.workOnLineViolationTypeEdit.Properties.DataSource = this.workOnLineViolationTypesDataSource;
            this.workOnLineViolationTypeEdit.Properties.DisplayMember = "Name";
            this.workOnLineViolationTypeEdit.Properties.ShowHeader = false;
            this.workOnLineViolationTypeEdit.Size = new System.Drawing.Size(550, 20);
            this.workOnLineViolationTypeEdit.StyleController = this.layoutControl3;
            this.workOnLineViolationTypeEdit.TabIndex = 54;
            // 
            // workOnLineViolationTypesDataSource
            // 
            this.workOnLineViolationTypesDataSource.DataSource = typeof(IS.DaldeNia.Core.Data.WorkOnLineViolationType);
            // 
            // cbHalfSumFine
            // 
            this.cbHalfSumFine.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsArticleSelected", true));
            this.cbHalfSumFine.Location = new System.Drawing.Point(690, 378);
            this.cbHalfSumFine.Name = "cbHalfSumFine";
            this.cbHalfSumFine.Properties.Caption = " ";
            this.cbHalfSumFine.Size = new System.Drawing.Size(87, 19);
            this.cbHalfSumFine.StyleController = this.layoutControl3;
            this.cbHalfSumFine.TabIndex = 41;
            this.cbHalfSumFine.CheckedChanged += new System.EventHandler(this.cbHalfSumFine_CheckedChanged);
            // 
            // imageControl3
            // 
            this.imageControl3.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl3.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlDecisionOfAbolitionBanRegistration", true));
            this.imageControl3.Location = new System.Drawing.Point(12, 981);
            this.imageControl3.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl3.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl3.Name = "imageControl3";
            this.imageControl3.Size = new System.Drawing.Size(22, 22);
            this.imageControl3.TabIndex = 55;
            this.imageControl3.ViewModel = null;
            // 
            // imageControl2
            // 
            this.imageControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlDecisionOfArestThings", true));
            this.imageControl2.Location = new System.Drawing.Point(383, 954);
            this.imageControl2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl2.Name = "imageControl2";
            this.imageControl2.Size = new System.Drawing.Size(23, 23);
            this.imageControl2.TabIndex = 55;
            this.imageControl2.ViewModel = null;
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlJudgesDecisionBanRegistration", true));
            this.imageControl1.Location = new System.Drawing.Point(12, 954);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(22, 23);
            this.imageControl1.TabIndex = 54;
            this.imageControl1.ViewModel = null;
            // 
            // btnOpenGISGMPCharge
            // 
            this.btnOpenGISGMPCharge.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsEnabledCharge", true));
            this.btnOpenGISGMPCharge.Location = new System.Drawing.Point(413, 378);
            this.btnOpenGISGMPCharge.Name = "btnOpenGISGMPCharge";
            this.btnOpenGISGMPCharge.Size = new System.Drawing.Size(134, 22);
            this.btnOpenGISGMPCharge.StyleController = this.layoutControl3;
            this.btnOpenGISGMPCharge.TabIndex = 22;
            this.btnOpenGISGMPCharge.Text = "Начисление ГИС ГМП";
            this.btnOpenGISGMPCharge.Click += new System.EventHandler(this.btnOpenGISGMPCharge_Click);
            // 
            // fsspBaseDocumentTextEdit
            // 
            this.fsspBaseDocumentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "FSSPBaseDocument", true));
            this.fsspBaseDocumentTextEdit.Location = new System.Drawing.Point(335, 930);
            this.fsspBaseDocumentTextEdit.Name = "fsspBaseDocumentTextEdit";
            this.fsspBaseDocumentTextEdit.Size = new System.Drawing.Size(442, 20);
            this.fsspBaseDocumentTextEdit.StyleController = this.layoutControl3;
            this.fsspBaseDocumentTextEdit.TabIndex = 30;
            // 
            // fsspExecutionDateEdit
            // 
            this.fsspExecutionDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "FSSPExecutionDate", true));
            this.fsspExecutionDateEdit.EditValue = null;
            this.fsspExecutionDateEdit.Location = new System.Drawing.Point(137, 930);
            this.fsspExecutionDateEdit.Name = "fsspExecutionDateEdit";
            this.fsspExecutionDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.fsspExecutionDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fsspExecutionDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.fsspExecutionDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fsspExecutionDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.fsspExecutionDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fsspExecutionDateEdit.Size = new System.Drawing.Size(83, 20);
            this.fsspExecutionDateEdit.StyleController = this.layoutControl3;
            this.fsspExecutionDateEdit.TabIndex = 29;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "DecisionExecutoryProcessFSSPEndDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(319, 906);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(80, 20);
            this.currentDateEdit1.StyleController = this.layoutControl3;
            this.currentDateEdit1.TabIndex = 27;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "DecisionExecutoryProcessFSSPEndNumber", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(252, 906);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(43, 20);
            this.dataTextEdit1.StyleController = this.layoutControl3;
            this.dataTextEdit1.TabIndex = 30;
            // 
            // cbOKATO
            // 
            this.cbOKATO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "OkatoCode", true));
            this.cbOKATO.Location = new System.Drawing.Point(311, 378);
            this.cbOKATO.MaximumSize = new System.Drawing.Size(304, 0);
            this.cbOKATO.Name = "cbOKATO";
            this.cbOKATO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbOKATO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOKATO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeNote", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbOKATO.Properties.DataSource = this.okatoBindingSource;
            this.cbOKATO.Properties.DisplayMember = "Code";
            this.cbOKATO.Properties.NullText = " ";
            this.cbOKATO.Properties.ShowHeader = false;
            this.cbOKATO.Properties.ValueMember = "Code";
            this.cbOKATO.Size = new System.Drawing.Size(98, 20);
            this.cbOKATO.StyleController = this.layoutControl3;
            this.cbOKATO.TabIndex = 45;
            // 
            // okatoBindingSource
            // 
            this.okatoBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.OKATO);
            // 
            // ceIsMovedToFSSP
            // 
            this.ceIsMovedToFSSP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "IsMovedToFSSP", true));
            this.ceIsMovedToFSSP.Location = new System.Drawing.Point(12, 882);
            this.ceIsMovedToFSSP.Name = "ceIsMovedToFSSP";
            this.ceIsMovedToFSSP.Properties.Caption = "Передача постановления для исполнения в ФССП";
            this.ceIsMovedToFSSP.Size = new System.Drawing.Size(284, 19);
            this.ceIsMovedToFSSP.StyleController = this.layoutControl3;
            this.ceIsMovedToFSSP.TabIndex = 28;
            this.ceIsMovedToFSSP.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ceIsMovedToFSSP_EditValueChanging);
            // 
            // ImageControlDecision
            // 
            this.ImageControlDecision.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ImageControlDecision.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlDecision", true));
            this.ImageControlDecision.Location = new System.Drawing.Point(467, 16);
            this.ImageControlDecision.Margin = new System.Windows.Forms.Padding(0);
            this.ImageControlDecision.MinimumSize = new System.Drawing.Size(22, 22);
            this.ImageControlDecision.Name = "ImageControlDecision";
            this.ImageControlDecision.Size = new System.Drawing.Size(310, 25);
            this.ImageControlDecision.TabIndex = 53;
            this.ImageControlDecision.ViewModel = null;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsIndicatePerson", true));
            this.checkEdit6.Location = new System.Drawing.Point(514, 189);
            this.checkEdit6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "указать нарушителя";
            this.checkEdit6.Size = new System.Drawing.Size(263, 19);
            this.checkEdit6.StyleController = this.layoutControl3;
            this.checkEdit6.TabIndex = 35;
            // 
            // currentDateWithTimeEdit4
            // 
            this.currentDateWithTimeEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.administrationViolationDecisionBindingSource, "ResolutionCreatingDatetime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit4.EditValueWithTime = new System.DateTime(2013, 8, 16, 15, 43, 0, 0);
            this.currentDateWithTimeEdit4.Location = new System.Drawing.Point(77, 45);
            this.currentDateWithTimeEdit4.Name = "currentDateWithTimeEdit4";
            this.currentDateWithTimeEdit4.Size = new System.Drawing.Size(188, 20);
            this.currentDateWithTimeEdit4.TabIndex = 33;
            // 
            // btnConsider
            // 
            this.btnConsider.Location = new System.Drawing.Point(744, 295);
            this.btnConsider.Name = "btnConsider";
            this.btnConsider.Size = new System.Drawing.Size(33, 22);
            this.btnConsider.StyleController = this.layoutControl3;
            this.btnConsider.TabIndex = 32;
            this.btnConsider.Text = "...";
            // 
            // edGenetivName
            // 
            this.edGenetivName.AutoCompleteTypeCode = "PersonNameGenitive";
            this.edGenetivName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "PersonNameGenitive", true));
            this.edGenetivName.Location = new System.Drawing.Point(227, 141);
            this.edGenetivName.Name = "edGenetivName";
            this.edGenetivName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edGenetivName.Properties.Sorted = true;
            this.edGenetivName.Size = new System.Drawing.Size(187, 20);
            this.edGenetivName.StyleController = this.layoutControl3;
            this.edGenetivName.TabIndex = 30;
            // 
            // textEdit24
            // 
            this.textEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "Note", true));
            this.textEdit24.Location = new System.Drawing.Point(418, 800);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Size = new System.Drawing.Size(359, 20);
            this.textEdit24.StyleController = this.layoutControl3;
            this.textEdit24.TabIndex = 29;
            // 
            // currentDateEdit11
            // 
            this.currentDateEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "PerfomanceDate", true));
            this.currentDateEdit11.EditValue = null;
            this.currentDateEdit11.Location = new System.Drawing.Point(266, 800);
            this.currentDateEdit11.Name = "currentDateEdit11";
            this.currentDateEdit11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit11.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit11.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit11.Size = new System.Drawing.Size(82, 20);
            this.currentDateEdit11.StyleController = this.layoutControl3;
            this.currentDateEdit11.TabIndex = 28;
            // 
            // currentDateEdit10
            // 
            this.currentDateEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "MaxPerfomanceDate", true));
            this.currentDateEdit10.EditValue = null;
            this.currentDateEdit10.Location = new System.Drawing.Point(87, 800);
            this.currentDateEdit10.Name = "currentDateEdit10";
            this.currentDateEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit10.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit10.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit10.Size = new System.Drawing.Size(82, 20);
            this.currentDateEdit10.StyleController = this.layoutControl3;
            this.currentDateEdit10.TabIndex = 27;
            // 
            // currentDateEdit9
            // 
            this.currentDateEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "AbolitionDate", true));
            this.currentDateEdit9.EditValue = null;
            this.currentDateEdit9.Location = new System.Drawing.Point(545, 759);
            this.currentDateEdit9.Name = "currentDateEdit9";
            this.currentDateEdit9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit9.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit9.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit9.Size = new System.Drawing.Size(232, 20);
            this.currentDateEdit9.StyleController = this.layoutControl3;
            this.currentDateEdit9.TabIndex = 26;
            // 
            // dataLookUpEdit8
            // 
            this.dataLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "PunishmentAbolitionReason", true));
            this.dataLookUpEdit8.Location = new System.Drawing.Point(12, 759);
            this.dataLookUpEdit8.Name = "dataLookUpEdit8";
            this.dataLookUpEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit8.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit8.Properties.DataSource = this.punishmentAbolitionReasonbindingSource;
            this.dataLookUpEdit8.Properties.DisplayMember = "Name";
            this.dataLookUpEdit8.Properties.ShowHeader = false;
            this.dataLookUpEdit8.Size = new System.Drawing.Size(447, 20);
            this.dataLookUpEdit8.StyleController = this.layoutControl3;
            this.dataLookUpEdit8.TabIndex = 25;
            this.dataLookUpEdit8.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dataLookUpEdit8_EditValueChanging);
            // 
            // punishmentAbolitionReasonbindingSource
            // 
            this.punishmentAbolitionReasonbindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PunishmentAbolitionReason);
            // 
            // currentDateEdit8
            // 
            this.currentDateEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "DeliveryDate", true));
            this.currentDateEdit8.EditValue = null;
            this.currentDateEdit8.Location = new System.Drawing.Point(545, 718);
            this.currentDateEdit8.Name = "currentDateEdit8";
            this.currentDateEdit8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit8.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit8.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit8.Size = new System.Drawing.Size(232, 20);
            this.currentDateEdit8.StyleController = this.layoutControl3;
            this.currentDateEdit8.TabIndex = 24;
            // 
            // currentDateEdit7
            // 
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "ReturnDate", true));
            this.currentDateEdit7.EditValue = null;
            this.currentDateEdit7.Location = new System.Drawing.Point(372, 718);
            this.currentDateEdit7.Name = "currentDateEdit7";
            this.currentDateEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit7.Size = new System.Drawing.Size(87, 20);
            this.currentDateEdit7.StyleController = this.layoutControl3;
            this.currentDateEdit7.TabIndex = 23;
            // 
            // currentDateEdit6
            // 
            this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "ActivateDate", true));
            this.currentDateEdit6.EditValue = null;
            this.currentDateEdit6.Location = new System.Drawing.Point(120, 718);
            this.currentDateEdit6.Name = "currentDateEdit6";
            this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit6.Size = new System.Drawing.Size(86, 20);
            this.currentDateEdit6.StyleController = this.layoutControl3;
            this.currentDateEdit6.TabIndex = 22;
            // 
            // btnFillPunishment
            // 
            this.btnFillPunishment.Location = new System.Drawing.Point(712, 352);
            this.btnFillPunishment.Name = "btnFillPunishment";
            this.btnFillPunishment.Size = new System.Drawing.Size(65, 22);
            this.btnFillPunishment.StyleController = this.layoutControl3;
            this.btnFillPunishment.TabIndex = 21;
            this.btnFillPunishment.Text = "Заполнить";
            this.btnFillPunishment.Click += new System.EventHandler(this.btnFillPunishment_Click);
            // 
            // ceFine
            // 
            this.ceFine.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "FineSum", true));
            this.ceFine.Location = new System.Drawing.Point(54, 378);
            this.ceFine.Name = "ceFine";
            this.ceFine.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ceFine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceFine.Size = new System.Drawing.Size(66, 20);
            this.ceFine.StyleController = this.layoutControl3;
            this.ceFine.TabIndex = 20;
            // 
            // dataLookUpEdit7
            // 
            this.dataLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "PunishmentType", true));
            this.dataLookUpEdit7.Location = new System.Drawing.Point(257, 352);
            this.dataLookUpEdit7.Name = "dataLookUpEdit7";
            this.dataLookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit7.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit7.Properties.DataSource = this.punishmentTypeBindingSource;
            this.dataLookUpEdit7.Properties.DisplayMember = "Name";
            this.dataLookUpEdit7.Properties.ShowHeader = false;
            this.dataLookUpEdit7.Size = new System.Drawing.Size(165, 20);
            this.dataLookUpEdit7.StyleController = this.layoutControl3;
            this.dataLookUpEdit7.TabIndex = 19;
            this.dataLookUpEdit7.EditValueChanged += new System.EventHandler(this.dataLookUpEdit7_EditValueChanged);
            // 
            // punishmentTypeBindingSource
            // 
            this.punishmentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PunishmentType);
            // 
            // edDesicion
            // 
            this.edDesicion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "Punishment", true));
            this.edDesicion.Location = new System.Drawing.Point(12, 678);
            this.edDesicion.Name = "edDesicion";
            this.edDesicion.Size = new System.Drawing.Size(765, 36);
            this.edDesicion.StyleController = this.layoutControl3;
            this.edDesicion.TabIndex = 17;
            // 
            // memoEdit4
            // 
            this.memoEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "Consider", true));
            this.memoEdit4.Location = new System.Drawing.Point(12, 295);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new System.Drawing.Size(728, 36);
            this.memoEdit4.StyleController = this.layoutControl3;
            this.memoEdit4.TabIndex = 16;
            // 
            // memoEdit3
            // 
            this.memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "Decision", true));
            this.memoEdit3.Location = new System.Drawing.Point(12, 238);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(765, 36);
            this.memoEdit3.StyleController = this.layoutControl3;
            this.memoEdit3.TabIndex = 15;
            // 
            // btnFillDecision
            // 
            this.btnFillDecision.Location = new System.Drawing.Point(712, 212);
            this.btnFillDecision.Name = "btnFillDecision";
            this.btnFillDecision.Size = new System.Drawing.Size(65, 22);
            this.btnFillDecision.StyleController = this.layoutControl3;
            this.btnFillDecision.TabIndex = 14;
            this.btnFillDecision.Text = "Заполнить";
            this.btnFillDecision.Click += new System.EventHandler(this.btnFillDecision_Click);
            // 
            // dataLookUpEdit5
            // 
            this.dataLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EstablishedTemplateCollectionSelectedItem", true));
            this.dataLookUpEdit5.EditValue = "<Null>";
            this.dataLookUpEdit5.Location = new System.Drawing.Point(12, 212);
            this.dataLookUpEdit5.Name = "dataLookUpEdit5";
            this.dataLookUpEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit5.Properties.DataSource = this.establishedTemplateBindingSource;
            this.dataLookUpEdit5.Properties.DisplayMember = "Name";
            this.dataLookUpEdit5.Properties.ShowHeader = false;
            this.dataLookUpEdit5.Size = new System.Drawing.Size(696, 20);
            this.dataLookUpEdit5.StyleController = this.layoutControl3;
            this.dataLookUpEdit5.TabIndex = 13;
            // 
            // establishedTemplateBindingSource
            // 
            this.establishedTemplateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EstablishedTemplate);
            // 
            // cbResolutionArticle
            // 
            this.cbResolutionArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "ArticleViolations", true));
            this.cbResolutionArticle.EditValue = "<Null>";
            this.cbResolutionArticle.Location = new System.Drawing.Point(538, 141);
            this.cbResolutionArticle.Name = "cbResolutionArticle";
            this.cbResolutionArticle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbResolutionArticle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbResolutionArticle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Number", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbResolutionArticle.Properties.DataSource = this.articleViolationsBindingSource1;
            this.cbResolutionArticle.Properties.DisplayMember = "Number";
            this.cbResolutionArticle.Properties.ShowHeader = false;
            this.cbResolutionArticle.Size = new System.Drawing.Size(239, 20);
            this.cbResolutionArticle.StyleController = this.layoutControl3;
            this.cbResolutionArticle.TabIndex = 11;
            this.cbResolutionArticle.EditValueChanged += new System.EventHandler(this.cbResolutionArticle_EditValueChanged);
            // 
            // articleViolationsBindingSource1
            // 
            this.articleViolationsBindingSource1.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // addressControl8
            // 
            this.addressControl8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "InspectorateAddress", true));
            this.addressControl8.Enabled = false;
            this.addressControl8.IsEPGU = false;
            this.addressControl8.IsObject = false;
            this.addressControl8.IsPersonAddress = false;
            this.addressControl8.Location = new System.Drawing.Point(227, 117);
            this.addressControl8.Name = "addressControl8";
            this.addressControl8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.addressControl8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.addressControl8.Size = new System.Drawing.Size(550, 20);
            this.addressControl8.StyleController = this.layoutControl3;
            this.addressControl8.TabIndex = 9;
            this.addressControl8.Value = null;
            // 
            // autoCompleteEdit17
            // 
            this.autoCompleteEdit17.AutoCompleteTypeCode = "ResolutionCreatingName";
            this.autoCompleteEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "ResolutionCreatingName", true));
            this.autoCompleteEdit17.Location = new System.Drawing.Point(444, 69);
            this.autoCompleteEdit17.Name = "autoCompleteEdit17";
            this.autoCompleteEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit17.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit17.Properties.Sorted = true;
            this.autoCompleteEdit17.Size = new System.Drawing.Size(333, 20);
            this.autoCompleteEdit17.StyleController = this.layoutControl3;
            this.autoCompleteEdit17.TabIndex = 8;
            // 
            // autoCompleteEdit16
            // 
            this.autoCompleteEdit16.AutoCompleteTypeCode = "ResolutionCreatingPost";
            this.autoCompleteEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "ResolutionCreatingPost", true));
            this.autoCompleteEdit16.Location = new System.Drawing.Point(77, 69);
            this.autoCompleteEdit16.Name = "autoCompleteEdit16";
            this.autoCompleteEdit16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit16.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit16.Properties.Sorted = true;
            this.autoCompleteEdit16.Size = new System.Drawing.Size(188, 20);
            this.autoCompleteEdit16.StyleController = this.layoutControl3;
            this.autoCompleteEdit16.TabIndex = 7;
            // 
            // autoCompleteEdit15
            // 
            this.autoCompleteEdit15.AutoCompleteTypeCode = "DesicionCreatingPlace";
            this.autoCompleteEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "ResolutionCreatingPlace", true));
            this.autoCompleteEdit15.Location = new System.Drawing.Point(444, 45);
            this.autoCompleteEdit15.Name = "autoCompleteEdit15";
            this.autoCompleteEdit15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit15.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit15.Properties.Sorted = true;
            this.autoCompleteEdit15.Size = new System.Drawing.Size(333, 20);
            this.autoCompleteEdit15.StyleController = this.layoutControl3;
            this.autoCompleteEdit15.TabIndex = 6;
            // 
            // issuedSpecialDocumentResolution
            // 
            this.issuedSpecialDocumentResolution.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.issuedSpecialDocumentResolution.HideDeleteButton = false;
            this.issuedSpecialDocumentResolution.HidePrintButton = true;
            this.issuedSpecialDocumentResolution.HideRefreshButton = true;
            this.issuedSpecialDocumentResolution.HideSerieAndNumberSpecialDocument = false;
            this.issuedSpecialDocumentResolution.HideSubtype = false;
            this.issuedSpecialDocumentResolution.Label = null;
            this.issuedSpecialDocumentResolution.LabelWidth = 0;
            this.issuedSpecialDocumentResolution.Location = new System.Drawing.Point(12, 12);
            this.issuedSpecialDocumentResolution.MinimumSize = new System.Drawing.Size(0, 29);
            this.issuedSpecialDocumentResolution.Name = "issuedSpecialDocumentResolution";
            this.issuedSpecialDocumentResolution.ShowSmallDeleteButton = true;
            this.issuedSpecialDocumentResolution.ShowSmallPrintButton = true;
            this.issuedSpecialDocumentResolution.Size = new System.Drawing.Size(451, 29);
            this.issuedSpecialDocumentResolution.TabIndex = 4;
            this.issuedSpecialDocumentResolution.ViewModel = null;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "KBKForAdministrateViolation", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(149, 378);
            this.comboBoxEdit2.MenuManager = this.barManager1;
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.comboBoxEdit2.Properties.DataSource = this.kbkBindingSource;
            this.comboBoxEdit2.Properties.DisplayMember = "Code";
            this.comboBoxEdit2.Properties.NullText = "";
            this.comboBoxEdit2.Properties.PopupSizeable = false;
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBoxEdit2.Properties.ValueMember = "Code";
            this.comboBoxEdit2.Size = new System.Drawing.Size(93, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl3;
            this.comboBoxEdit2.TabIndex = 34;
            // 
            // kbkBindingSource
            // 
            this.kbkBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.KBK);
            // 
            // teForceEntryDate
            // 
            this.teForceEntryDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ForceEntryDate", true));
            this.teForceEntryDate.EditValue = null;
            this.teForceEntryDate.Location = new System.Drawing.Point(264, 619);
            this.teForceEntryDate.Name = "teForceEntryDate";
            this.teForceEntryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teForceEntryDate.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teForceEntryDate.Properties.Mask.EditMask = "";
            this.teForceEntryDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }
    }
}
