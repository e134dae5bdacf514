/*
 * Binds the form's editors to two sources: prescription record fields on modelBindingSource, and
 * screen state such as protocol flags, button captions and enablement on viewModelBindingSource.
 * Clicks and edit-value changes go to the form's own handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Редактирование постановлений
    /// </summary>
    public partial class AdministrativePrescriptionEditWinForm : FakeAdministrativePrescriptionEditWinForm, IAdministrativePrescriptionEditView
    {
        /// <summary>
        /// Both protocol radio groups bind EditValue and SelectedIndex to one flag. Their items are
        /// added false then true, so index 0 matches false ("Не составлен") and index 1 matches
        /// true ("Составлен").
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.btnDeleteAdministrativeViolationOfficial.Location = new System.Drawing.Point(568, 621);
            this.btnDeleteAdministrativeViolationOfficial.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnDeleteAdministrativeViolationOfficial.Name = "btnDeleteAdministrativeViolationOfficial";
            this.btnDeleteAdministrativeViolationOfficial.Size = new System.Drawing.Size(174, 22);
            this.btnDeleteAdministrativeViolationOfficial.StyleController = this.layoutControl1;
            this.btnDeleteAdministrativeViolationOfficial.TabIndex = 54;
            this.btnDeleteAdministrativeViolationOfficial.Text = "Удалить адм. правонарушение";
            this.btnDeleteAdministrativeViolationOfficial.Click += new System.EventHandler(this.btnDeleteAdministrativeViolationOfficial_Click);

            this.btnOfficialAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "BtnCreateAdmViolationForOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnOfficialAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "EnabledProtocolToOfficial", true));
            this.btnOfficialAdministrativeViolation.Location = new System.Drawing.Point(390, 621);
            this.btnOfficialAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnOfficialAdministrativeViolation.Name = "btnOfficialAdministrativeViolation";
            this.btnOfficialAdministrativeViolation.Size = new System.Drawing.Size(174, 22);
            this.btnOfficialAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnOfficialAdministrativeViolation.TabIndex = 53;
            this.btnOfficialAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnOfficialAdministrativeViolation.Click += new System.EventHandler(this.btnOfficialAdministrativeViolation_Click);

            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsProtocolToOfficialCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.viewModelBindingSource, "IsProtocolToOfficialCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.EditValue = false;
            this.radioGroup1.Location = new System.Drawing.Point(68, 621);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AllowMouseWheel = false;
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Не составлен"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Составлен") });
            this.radioGroup1.Size = new System.Drawing.Size(318, 23);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 45;

            // 
            // acPosition  
            // 
            this.acPosition.AutoCompleteTypeCode = "WorkplacePosition";
            this.acPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OfficialPersonPosition", true));
            this.acPosition.Location = new System.Drawing.Point(452, 597);
            this.acPosition.Name = "acPosition";
            this.acPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.acPosition.Properties.ImmediatePopup = true;
            this.acPosition.Properties.Sorted = true;
            this.acPosition.Size = new System.Drawing.Size(301, 20);
            this.acPosition.StyleController = this.layoutControl1;
            this.acPosition.TabIndex = 69;

            // 
            // bePlaceman
            // 
            this.bePlaceman.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "OfficialPersonName", true));
            this.bePlaceman.Location = new System.Drawing.Point(115, 597);
            this.bePlaceman.Name = "bePlaceman";
            this.bePlaceman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.bePlaceman.Properties.ReadOnly = true;
            this.bePlaceman.Size = new System.Drawing.Size(271, 20);
            this.bePlaceman.StyleController = this.layoutControl1;
            this.bePlaceman.TabIndex = 67;
            this.bePlaceman.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bePlaceman_ButtonClick);

            this.ceToOfficial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsMeasuresToOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceToOfficial.Location = new System.Drawing.Point(14, 574);
            this.ceToOfficial.Name = "ceToOfficial";
            this.ceToOfficial.Properties.Caption = " К должностному лицу";
            this.ceToOfficial.Size = new System.Drawing.Size(739, 19);
            this.ceToOfficial.StyleController = this.layoutControl1;
            this.ceToOfficial.TabIndex = 44;

            // 
            // calcEdit1
            // 
            this.calcEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "FineSumJur", true));
            this.calcEdit1.Location = new System.Drawing.Point(642, 549);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.calcEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.calcEdit1.Size = new System.Drawing.Size(110, 20);
            this.calcEdit1.StyleController = this.layoutControl1;
            this.calcEdit1.TabIndex = 24;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PunishmentTypeJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit1.Location = new System.Drawing.Point(439, 549);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Size = new System.Drawing.Size(158, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 33;
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ResolutionNumberJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit18.Location = new System.Drawing.Point(131, 549);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Size = new System.Drawing.Size(193, 20);
            this.textEdit18.StyleController = this.layoutControl1;
            this.textEdit18.TabIndex = 24;
            // 
            // currentDateWithTimeEdit7
            // 
            this.currentDateWithTimeEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ResolutionCreatingDatetimeJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit7.EditValueWithTime = new DateTime?();
            this.currentDateWithTimeEdit7.Location = new System.Drawing.Point(439, 525);
            this.currentDateWithTimeEdit7.Name = "currentDateWithTimeEdit7";
            this.currentDateWithTimeEdit7.Size = new System.Drawing.Size(313, 20);
            this.currentDateWithTimeEdit7.TabIndex = 53;
            // 
            // currentDateWithTimeEdit9
            // 
            this.currentDateWithTimeEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "DateSendToCourtJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currentDateWithTimeEdit9.EditValueWithTime = new DateTime?();
            this.currentDateWithTimeEdit9.Location = new System.Drawing.Point(131, 525);
            this.currentDateWithTimeEdit9.Name = "currentDateWithTimeEdit9";
            this.currentDateWithTimeEdit9.Size = new System.Drawing.Size(193, 20);
            this.currentDateWithTimeEdit9.TabIndex = 54;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CourtNameJuridicalProtocol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(163, 501);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.autoCompleteEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(589, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 24;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAttendJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit3.Location = new System.Drawing.Point(610, 477);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = " ";
            this.checkEdit3.Size = new System.Drawing.Size(142, 19);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 44;
            // 
            // currentDateWithTimeEdit2
            // 
            this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.viewModelBindingSource, "ProtocolCreateingDateJur", true));
            this.currentDateWithTimeEdit2.EditValueWithTime = new DateTime?(new DateTime(2012, 12, 14, 9, 27, 0, 0));
            this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(310, 477);
            this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
            this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(161, 20);
            this.currentDateWithTimeEdit2.TabIndex = 53;
            // 
            // teArticle
            // 
            this.teArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ArticleJur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teArticle.Location = new System.Drawing.Point(57, 477);
            this.teArticle.Name = "teArticle";
            this.teArticle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teArticle.Size = new System.Drawing.Size(151, 20);
            this.teArticle.StyleController = this.layoutControl1;
            this.teArticle.TabIndex = 53;
            // 
            // memoEdit3
            // 
            this.memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NoteJuridicalProtocol", true));
            this.memoEdit3.Location = new System.Drawing.Point(15, 386);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoEdit3.Size = new System.Drawing.Size(737, 66);
            this.memoEdit3.StyleController = this.layoutControl1;
            this.memoEdit3.TabIndex = 24;
            // 
            // btnDeleteAdministrativeViolationJuridical
            // 
            this.btnDeleteAdministrativeViolationJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "BtnDeleteAdmViolationForJuridicalEnabled", true));
            this.btnDeleteAdministrativeViolationJuridical.Location = new System.Drawing.Point(568, 339);
            this.btnDeleteAdministrativeViolationJuridical.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnDeleteAdministrativeViolationJuridical.Name = "btnDeleteAdministrativeViolationJuridical";
            this.btnDeleteAdministrativeViolationJuridical.Size = new System.Drawing.Size(174, 22);
            this.btnDeleteAdministrativeViolationJuridical.StyleController = this.layoutControl1;
            this.btnDeleteAdministrativeViolationJuridical.TabIndex = 54;
            this.btnDeleteAdministrativeViolationJuridical.Text = "Удалить адм. правонарушение";
            this.btnDeleteAdministrativeViolationJuridical.Click += new System.EventHandler(this.btnDeleteAdministrativeViolationJuridical_Click);
            // 
            // btnJuridicalAdministrativeViolation
            // 
            this.btnJuridicalAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "BtnCreateAdmViolationForJuridical", true));
            this.btnJuridicalAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "EnabledProtocolToJuridical", true));
            this.btnJuridicalAdministrativeViolation.Location = new System.Drawing.Point(390, 339);
            this.btnJuridicalAdministrativeViolation.MaximumSize = new System.Drawing.Size(190, 0);
            this.btnJuridicalAdministrativeViolation.Name = "btnJuridicalAdministrativeViolation";
            this.btnJuridicalAdministrativeViolation.Size = new System.Drawing.Size(174, 22);
            this.btnJuridicalAdministrativeViolation.StyleController = this.layoutControl1;
            this.btnJuridicalAdministrativeViolation.TabIndex = 53;
            this.btnJuridicalAdministrativeViolation.Text = "Создать адм. правонарушение";
            this.btnJuridicalAdministrativeViolation.Click += new System.EventHandler(this.btnOwnerAdministrativeViolation_Click);
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.viewModelBindingSource, "IsProtocolToJuridicalCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsProtocolToJuridicalCreated", true));
            this.checkEdit2.EditValue = false;
            this.checkEdit2.Location = new System.Drawing.Point(68, 339);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.AllowMouseWheel = false;
            this.checkEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkEdit2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Не составлен"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Составлен") });
            this.checkEdit2.Size = new System.Drawing.Size(318, 23);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 44;
            // 
            // ceToJuridicalPerson
            // 
            this.ceToJuridicalPerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsMeasuresToJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceToJuridicalPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FirstProtocolForTypePersonText", true));
            this.ceToJuridicalPerson.Location = new System.Drawing.Point(14, 316);
            this.ceToJuridicalPerson.Name = "ceToJuridicalPerson";
            this.ceToJuridicalPerson.Properties.Caption = " К юридическому лицу";
            this.ceToJuridicalPerson.Size = new System.Drawing.Size(739, 19);
            this.ceToJuridicalPerson.StyleController = this.layoutControl1;
            this.ceToJuridicalPerson.TabIndex = 43;
            // 
            // cbIsDone
            // 
            this.cbIsDone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbIsDone.Location = new System.Drawing.Point(105, 222);
            this.cbIsDone.Name = "cbIsDone";
            this.cbIsDone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbIsDone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbIsDone.Properties.DataSource = this.listResultBindingSource;
            this.cbIsDone.Properties.DisplayMember = "Value";
            this.cbIsDone.Properties.NullText = "";
            this.cbIsDone.Properties.PopupSizeable = false;
            this.cbIsDone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbIsDone.Properties.ValueMember = "IsDone";
            this.cbIsDone.Size = new System.Drawing.Size(231, 20);
            this.cbIsDone.StyleController = this.layoutControl1;
            this.cbIsDone.TabIndex = 37;
            // 
            // listResultBindingSource
            // 
            this.listResultBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.PresentmentResult);
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.prescriptionObjectViolationBindingSource;
            this.gcData.Location = new System.Drawing.Point(13, -414);
            this.gcData.MainView = this.gvDataCar;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(741, 176);
            this.gcData.TabIndex = 19;
            this.gcData.TabStop = false;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDataCar});
            // 
            // prescriptionObjectViolationBindingSource
            // 
            this.prescriptionObjectViolationBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PrescriptionObjectViolation);
            // 
            // gvDataCar
            // 
            this.gvDataCar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeMachinery,
            this.colGrzCar,
            this.colMarkName,
            this.colCarName,
            this.colViolationsName});
            this.gvDataCar.GridControl = this.gcData;
            this.gvDataCar.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvDataCar.Name = "gvDataCar";
            this.gvDataCar.OptionsView.ColumnAutoWidth = true;
            this.gvDataCar.OptionsView.ShowDetailButtons = false;
            // 
            // colTypeMachinery
            // 
            this.colTypeMachinery.Caption = "Тип объекта";
            this.colTypeMachinery.FieldName = "TypeMachinery.Name";
            this.colTypeMachinery.Name = "colTypeMachinery";
            this.colTypeMachinery.Visible = true;
            this.colTypeMachinery.VisibleIndex = 0;
            // 
            // colGrzCar
            // 
            this.colGrzCar.Caption = "ГРЗ";
            this.colGrzCar.FieldName = "Grz";
            this.colGrzCar.Name = "colGrzCar";
            this.colGrzCar.Visible = true;
            this.colGrzCar.VisibleIndex = 1;
            // 
            // colMarkName
            // 
            this.colMarkName.Caption = "Марка";
            this.colMarkName.FieldName = "Mark";
            this.colMarkName.Name = "colMarkName";
            this.colMarkName.Visible = true;
            this.colMarkName.VisibleIndex = 2;
            this.colMarkName.Width = 120;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование ТС";
            this.colCarName.FieldName = "Name";
            this.colCarName.Name = "colCarName";
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 3;
            this.colCarName.Width = 120;
            // 
            // colViolationsName
            // 
            this.colViolationsName.Caption = "Нарушения";
            this.colViolationsName.FieldName = "Violations";
            this.colViolationsName.Name = "colViolationsName";
            this.colViolationsName.Visible = true;
            this.colViolationsName.VisibleIndex = 4;
            this.colViolationsName.Width = 200;
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PrescriptionExecutionNote", true));
            this.memoEdit2.Location = new System.Drawing.Point(17, 270);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(733, 16);
            this.memoEdit2.StyleController = this.layoutControl1;
            this.memoEdit2.TabIndex = 56;
            // 
            // deDoneDate
            // 
            this.deDoneDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PrescriptionExecutionDate", true));
            this.deDoneDate.EditValue = null;
            this.deDoneDate.Location = new System.Drawing.Point(436, 222);
            this.deDoneDate.Name = "deDoneDate";
            this.deDoneDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDoneDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDoneDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDoneDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDoneDate.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDoneDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDoneDate.Size = new System.Drawing.Size(314, 20);
            this.deDoneDate.StyleController = this.layoutControl1;
            this.deDoneDate.TabIndex = 55;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Violation", true));
            this.memoEdit1.Location = new System.Drawing.Point(21, 95);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(725, 66);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 13;
            // 
            // deDateReceipt
            // 
            this.deDateReceipt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PrescriptionReceiptDate", true));
            this.deDateReceipt.EditValue = null;
            this.deDateReceipt.Location = new System.Drawing.Point(105, 198);
            this.deDateReceipt.Name = "deDateReceipt";
            this.deDateReceipt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDateReceipt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateReceipt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDateReceipt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDateReceipt.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDateReceipt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateReceipt.Size = new System.Drawing.Size(231, 20);
            this.deDateReceipt.StyleController = this.layoutControl1;
            this.deDateReceipt.TabIndex = 54;
            // 
            // currentDateWithTimeEdit3
            // 
            this.currentDateWithTimeEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "ViolationDate", true));
            this.currentDateWithTimeEdit3.EditValueWithTime = new DateTime?(new DateTime(2012, 12, 14, 9, 27, 0, 0));
            this.currentDateWithTimeEdit3.Location = new System.Drawing.Point(517, -563);
            this.currentDateWithTimeEdit3.Name = "currentDateWithTimeEdit3";
            this.currentDateWithTimeEdit3.Size = new System.Drawing.Size(238, 20);
            this.currentDateWithTimeEdit3.TabIndex = 50;
            // 
            // deDueDate
            // 
            this.deDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PerfomanceDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deDueDate.EditValue = null;
            this.deDueDate.Location = new System.Drawing.Point(436, 198);
            this.deDueDate.Name = "deDueDate";
            this.deDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDueDate.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDueDate.Size = new System.Drawing.Size(314, 20);
            this.deDueDate.StyleController = this.layoutControl1;
            this.deDueDate.TabIndex = 23;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "ViolationEngine";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationEngine", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(137, 46);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(535, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 49;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationFact", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(549, 22);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(201, 20);
            this.dataTextEdit1.StyleController = this.layoutControl1;
            this.dataTextEdit1.TabIndex = 46;

            // 
            // btnFillViolation
            // 
            this.btnFillViolation.Location = new System.Drawing.Point(676, 46);
            this.btnFillViolation.Name = "btnFillViolation";
            this.btnFillViolation.Size = new System.Drawing.Size(74, 22);
            this.btnFillViolation.StyleController = this.layoutControl1;
            this.btnFillViolation.TabIndex = 47;
            this.btnFillViolation.Text = "Заполнить";
            this.btnFillViolation.Click += new System.EventHandler(this.btnFillViolation_Click_1);
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationNorm", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(137, 22);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(377, 20);
            this.dataTextEdit2.StyleController = this.layoutControl1;
            this.dataTextEdit2.TabIndex = 45;
            // 
            // autoCompleteEdit19
            // 
            this.autoCompleteEdit19.AutoCompleteTypeCode = "WorkplacePosition";
            this.autoCompleteEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplacePosition", true));
            this.autoCompleteEdit19.Location = new System.Drawing.Point(552, -161);
            this.autoCompleteEdit19.Name = "autoCompleteEdit19";
            this.autoCompleteEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit19.Properties.Sorted = true;
            this.autoCompleteEdit19.Size = new System.Drawing.Size(87, 20);
            this.autoCompleteEdit19.StyleController = this.layoutControl1;
            this.autoCompleteEdit19.TabIndex = 53;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationTemplateCollectionSelectedItem", true));
            this.dataLookUpEdit1.EditValue = "<Null>";
            this.dataLookUpEdit1.Location = new System.Drawing.Point(137, -2);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit1.Properties.DataSource = this.violationTemplateBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Name";
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Size = new System.Drawing.Size(613, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl1;
            this.dataLookUpEdit1.TabIndex = 44;
            // 
            // edClause
            // 
            this.edClause.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ArticleViolations", true));
            this.edClause.Location = new System.Drawing.Point(74, -233);
            this.edClause.Name = "edClause";
            this.edClause.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edClause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edClause.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Number", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.edClause.Properties.DataSource = this.articleViolationsBindingSource;
            this.edClause.Properties.DisplayMember = "Number";
            this.edClause.Properties.ShowHeader = false;
            this.edClause.Size = new System.Drawing.Size(681, 20);
            this.edClause.StyleController = this.layoutControl1;
            this.edClause.TabIndex = 51;
            this.edClause.EditValueChanged += new System.EventHandler(this.edClause_EditValueChanged);
            // 
            // currentDateWithTimeEdit1
            // 
            this.currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "PrescriptionCreatingDate", true));
            this.currentDateWithTimeEdit1.EditValueWithTime = new DateTime?(new DateTime(2012, 12, 14, 9, 27, 0, 0));
            this.currentDateWithTimeEdit1.Location = new System.Drawing.Point(152, -563);
            this.currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            this.currentDateWithTimeEdit1.Size = new System.Drawing.Size(229, 20);
            this.currentDateWithTimeEdit1.TabIndex = 49;
            // 
            // addressControl4
            // 
            this.addressControl4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true));
            this.addressControl4.IsEPGU = false;
            this.addressControl4.IsObject = false;
            this.addressControl4.IsPersonAddress = false;
            this.addressControl4.Location = new System.Drawing.Point(489, -36);
            this.addressControl4.Name = "addressControl4";
            this.addressControl4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(),
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl4.Size = new System.Drawing.Size(261, 20);
            this.addressControl4.StyleController = this.layoutControl1;
            this.addressControl4.TabIndex = 45;
            this.addressControl4.Value = null;
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Inspectorate", true));
            this.textEdit16.Location = new System.Drawing.Point(102, -60);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.textEdit16.Size = new System.Drawing.Size(648, 20);
            this.textEdit16.StyleController = this.layoutControl1;
            this.textEdit16.TabIndex = 43;
            // 
            // carNumberEdit1
            // 
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(691, -84);
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(59, 20);
            this.carNumberEdit1.StyleController = this.layoutControl1;
            this.carNumberEdit1.TabIndex = 42;
            // 
            // edMark
            // 
            this.edMark.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edMark.Location = new System.Drawing.Point(490, -84);
            this.edMark.MarkGroup = null;
            this.edMark.Name = "edMark";
            this.edMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(),
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edMark.Size = new System.Drawing.Size(154, 20);
            this.edMark.StyleController = this.layoutControl1;
            this.edMark.TabIndex = 41;
            this.edMark.Value = null;
            // 
            // edName
            // 
            this.edName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.edName.Location = new System.Drawing.Point(102, -84);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(347, 20);
            this.edName.StyleController = this.layoutControl1;
            this.edName.TabIndex = 40;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new System.Drawing.Point(431, -108);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = " ";
            this.checkEdit1.Size = new System.Drawing.Size(124, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 39;
            // 
            // edGrz
            // 
            this.edGrz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GrzNumber", true));
            this.edGrz.Location = new System.Drawing.Point(102, -108);
            this.edGrz.Name = "edGrz";
            this.edGrz.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edGrz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edGrz.Size = new System.Drawing.Size(169, 20);
            this.edGrz.StyleController = this.layoutControl1;
            this.edGrz.TabIndex = 38;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplacePhoneNumber", true));
            this.textEdit4.Location = new System.Drawing.Point(692, -161);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(58, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 19;
            // 
            // addressControl1
            // 
            this.addressControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "WorkplaceAddress", true));
            this.addressControl1.IsEPGU = false;
            this.addressControl1.IsObject = false;
            this.addressControl1.IsPersonAddress = false;
            this.addressControl1.Location = new System.Drawing.Point(102, -161);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(),
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.addressControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressControl1.Size = new System.Drawing.Size(384, 20);
            this.addressControl1.StyleController = this.layoutControl1;
            this.addressControl1.TabIndex = 17;
            this.addressControl1.Value = null;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "ProtocolCreatingName";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PrescriptionCreatingName", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(487, -491);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(268, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 8;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PrescriptionCreatingPost", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(74, -491);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(307, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 7;
            // 
            // issuedSpecialDocumentPrescription
            // 
            this.issuedSpecialDocumentPrescription.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.issuedSpecialDocumentPrescription.HideDeleteButton = false;
            this.issuedSpecialDocumentPrescription.HidePrintButton = true;
            this.issuedSpecialDocumentPrescription.HideRefreshButton = true;
            this.issuedSpecialDocumentPrescription.HideSerieAndNumberSpecialDocument = false;
            this.issuedSpecialDocumentPrescription.HideSubtype = false;
            this.issuedSpecialDocumentPrescription.Label = null;
            this.issuedSpecialDocumentPrescription.LabelWidth = 0;
            this.issuedSpecialDocumentPrescription.Location = new System.Drawing.Point(12, -596);
            this.issuedSpecialDocumentPrescription.MinimumSize = new System.Drawing.Size(0, 29);
            this.issuedSpecialDocumentPrescription.Name = "issuedSpecialDocumentPrescription";
            this.issuedSpecialDocumentPrescription.ShowSmallDeleteButton = true;
            this.issuedSpecialDocumentPrescription.ShowSmallPrintButton = true;
            this.issuedSpecialDocumentPrescription.Size = new System.Drawing.Size(743, 29);
            this.issuedSpecialDocumentPrescription.TabIndex = 4;
            this.issuedSpecialDocumentPrescription.ViewModel = null;
            // 
            // teWorkPlace
            // 
            this.teWorkPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplaceName", true));
            this.teWorkPlace.Location = new System.Drawing.Point(102, -185);
            this.teWorkPlace.Name = "teWorkPlace";
            this.teWorkPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWorkPlace.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teWorkPlace.Size = new System.Drawing.Size(648, 20);
            this.teWorkPlace.StyleController = this.layoutControl1;
            this.teWorkPlace.TabIndex = 16;
            // 
            // beOwnerCar
            // 
            this.beOwnerCar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
            this.beOwnerCar.Location = new System.Drawing.Point(102, -36);
            this.beOwnerCar.Name = "beOwnerCar";
            this.beOwnerCar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton()});
        }
    }
}
