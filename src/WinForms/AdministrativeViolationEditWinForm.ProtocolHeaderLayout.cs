/*
 * Configures the report editor's controls, grouped into the creator, workplace, authorised-person
 * and vehicle sections. Report fields bind to modelBindingSource, while Mark, NotStandartGrz and
 * the visibility of the workplace and authorised groups bind to viewModelBindingSource. It wires
 * the plate, mark, owner, workplace and ruling handlers, and it relies on the controls having been
 * created beforehand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.DAL;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.UI.Attraction;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Equipment;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.UI.Common.Views;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// форма редактирования административного правонарушения
    /// </summary>
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, IAdministrativeViolationEditView, IEditOperationView
    {
        #region Компоненты

        /// <summary>
        /// The plate mask accepts four digits, a space, two capital Cyrillic letters, a space and
        /// two or three digits, such as "1234 АВ 56" or "1234 АВ 567". The plate, mark and checkbox
        /// bindings push each change to the source at once, and the other editors write back on
        /// validation.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.textEdit16.Location = new System.Drawing.Point(109, 524);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.textEdit16.Size = new System.Drawing.Size(656, 20);
            this.textEdit16.StyleController = this.layoutControl1;
            this.textEdit16.TabIndex = 43;
            // 
            // carNumberEdit1
            // 
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(109, 500);
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(112, 20);
            this.carNumberEdit1.StyleController = this.layoutControl1;
            this.carNumberEdit1.TabIndex = 42;
            // 
            // edMark
            // 
            this.edMark.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edMark.Location = new System.Drawing.Point(532, 500);
            this.edMark.MarkGroup = null;
            this.edMark.Name = "edMark";
            this.edMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edMark.Size = new System.Drawing.Size(51, 20);
            this.edMark.StyleController = this.layoutControl1;
            this.edMark.TabIndex = 41;
            this.edMark.Value = null;
            this.edMark.EditValueChanged += new System.EventHandler(this.edMark_EditValueChanged);
            // 
            // edName
            // 
            this.edName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.edName.Location = new System.Drawing.Point(310, 500);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(181, 20);
            this.edName.StyleController = this.layoutControl1;
            this.edName.TabIndex = 40;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new System.Drawing.Point(351, 476);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = " ";
            this.checkEdit1.Size = new System.Drawing.Size(49, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 39;
            // 
            // edGrz
            // 
            this.edGrz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GrzNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edGrz.Location = new System.Drawing.Point(109, 476);
            this.edGrz.Name = "edGrz";
            this.edGrz.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edGrz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edGrz.Size = new System.Drawing.Size(112, 20);
            this.edGrz.StyleController = this.layoutControl1;
            this.edGrz.TabIndex = 38;
            this.edGrz.ToolTip = "Введите ГРЗ для подбора машины";
            this.edGrz.Leave += new System.EventHandler(this.EventLeave_edGrz);
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedOtherInformation", true));
            this.textEdit14.Location = new System.Drawing.Point(612, 385);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(153, 20);
            this.textEdit14.StyleController = this.layoutControl1;
            this.textEdit14.TabIndex = 37;
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedPhoneNumber", true));
            this.textEdit13.Location = new System.Drawing.Point(341, 385);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Size = new System.Drawing.Size(182, 20);
            this.textEdit13.StyleController = this.layoutControl1;
            this.textEdit13.TabIndex = 36;
            // 
            // autoCompleteEdit7
            // 
            this.autoCompleteEdit7.AutoCompleteTypeCode = "AuthorizedPosition";
            this.autoCompleteEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedPosition", true));
            this.autoCompleteEdit7.Location = new System.Drawing.Point(114, 385);
            this.autoCompleteEdit7.Name = "autoCompleteEdit7";
            this.autoCompleteEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit7.Properties.Sorted = true;
            this.autoCompleteEdit7.Size = new System.Drawing.Size(168, 20);
            this.autoCompleteEdit7.StyleController = this.layoutControl1;
            this.autoCompleteEdit7.TabIndex = 35;
            this.autoCompleteEdit7.SelectedIndexChanged += new System.EventHandler(this.autoCompleteEdit7_SelectedIndexChanged);
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedBirthDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(612, 361);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(153, 20);
            this.currentDateEdit3.StyleController = this.layoutControl1;
            this.currentDateEdit3.TabIndex = 34;
            // 
            // autoCompleteEdit6
            // 
            this.autoCompleteEdit6.AutoCompleteTypeCode = "Middlename";
            this.autoCompleteEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedMiddlename", true));
            this.autoCompleteEdit6.Location = new System.Drawing.Point(612, 337);
            this.autoCompleteEdit6.Name = "autoCompleteEdit6";
            this.autoCompleteEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit6.Properties.Sorted = true;
            this.autoCompleteEdit6.Size = new System.Drawing.Size(153, 20);
            this.autoCompleteEdit6.StyleController = this.layoutControl1;
            this.autoCompleteEdit6.TabIndex = 32;
            // 
            // autoCompleteEdit5
            // 
            this.autoCompleteEdit5.AutoCompleteTypeCode = "Name";
            this.autoCompleteEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedFirstname", true));
            this.autoCompleteEdit5.Location = new System.Drawing.Point(341, 337);
            this.autoCompleteEdit5.Name = "autoCompleteEdit5";
            this.autoCompleteEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit5.Properties.Sorted = true;
            this.autoCompleteEdit5.Size = new System.Drawing.Size(182, 20);
            this.autoCompleteEdit5.StyleController = this.layoutControl1;
            this.autoCompleteEdit5.TabIndex = 31;
            // 
            // autoCompleteEdit4
            // 
            this.autoCompleteEdit4.AutoCompleteTypeCode = "Surname";
            this.autoCompleteEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthorizedSurename", true));
            this.autoCompleteEdit4.Location = new System.Drawing.Point(114, 337);
            this.autoCompleteEdit4.Name = "autoCompleteEdit4";
            this.autoCompleteEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit4.Properties.Sorted = true;
            this.autoCompleteEdit4.Size = new System.Drawing.Size(168, 20);
            this.autoCompleteEdit4.StyleController = this.layoutControl1;
            this.autoCompleteEdit4.TabIndex = 30;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplacePhoneNumber", true));
            this.textEdit4.Location = new System.Drawing.Point(522, 246);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(243, 20);
            this.textEdit4.StyleController = this.layoutControl1;
            this.textEdit4.TabIndex = 19;
            // 
            // caWorkPlaceAddress
            // 
            this.caWorkPlaceAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "WorkplaceAddress", true));
            this.caWorkPlaceAddress.IsEPGU = false;
            this.caWorkPlaceAddress.IsObject = false;
            this.caWorkPlaceAddress.IsPersonAddress = false;
            this.caWorkPlaceAddress.Location = new System.Drawing.Point(150, 246);
            this.caWorkPlaceAddress.Name = "caWorkPlaceAddress";
            this.caWorkPlaceAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.caWorkPlaceAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.caWorkPlaceAddress.Size = new System.Drawing.Size(319, 20);
            this.caWorkPlaceAddress.StyleController = this.layoutControl1;
            this.caWorkPlaceAddress.TabIndex = 17;
            this.caWorkPlaceAddress.Value = null;
            this.caWorkPlaceAddress.EditValueChanged += new System.EventHandler(this.addressControl1_EditValueChanged);
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "ProtocolCreatingName";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolCreatingName", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(430, 95);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(347, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl1;
            this.autoCompleteEdit3.TabIndex = 8;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "ProtocolCreatingPost";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolCreatingPost", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(138, 95);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(162, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl1;
            this.autoCompleteEdit2.TabIndex = 7;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "ProtocolCreatingPlace";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolCreatingPlace", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(395, 71);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.autoCompleteEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(382, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl1;
            this.autoCompleteEdit1.TabIndex = 6;
            // 
            // btnDecision
            // 
            this.btnDecision.Location = new System.Drawing.Point(12, 45);
            this.btnDecision.Name = "btnDecision";
            this.btnDecision.Size = new System.Drawing.Size(412, 22);
            this.btnDecision.StyleController = this.layoutControl1;
            this.btnDecision.TabIndex = 5;
            this.btnDecision.Text = "Добавить постановление";
            this.btnDecision.Click += new System.EventHandler(this.btnDecision_Click);
            // 
            // issuedSpecialDocumentProtocol
            // 
            this.issuedSpecialDocumentProtocol.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.issuedSpecialDocumentProtocol.HideDeleteButton = false;
            this.issuedSpecialDocumentProtocol.HidePrintButton = true;
            this.issuedSpecialDocumentProtocol.HideRefreshButton = true;
            this.issuedSpecialDocumentProtocol.HideSerieAndNumberSpecialDocument = false;
            this.issuedSpecialDocumentProtocol.HideSubtype = false;
            this.issuedSpecialDocumentProtocol.Label = null;
            this.issuedSpecialDocumentProtocol.LabelWidth = 0;
            this.issuedSpecialDocumentProtocol.Location = new System.Drawing.Point(12, 12);
            this.issuedSpecialDocumentProtocol.MinimumSize = new System.Drawing.Size(0, 29);
            this.issuedSpecialDocumentProtocol.Name = "issuedSpecialDocumentProtocol";
            this.issuedSpecialDocumentProtocol.ShowSmallDeleteButton = true;
            this.issuedSpecialDocumentProtocol.ShowSmallPrintButton = true;
            this.issuedSpecialDocumentProtocol.Size = new System.Drawing.Size(738, 29);
            this.issuedSpecialDocumentProtocol.TabIndex = 4;
            this.issuedSpecialDocumentProtocol.ViewModel = null;
            // 
            // teWorkPlace
            // 
            this.teWorkPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkplaceName", true));
            this.teWorkPlace.Location = new System.Drawing.Point(150, 198);
            this.teWorkPlace.Name = "teWorkPlace";
            this.teWorkPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWorkPlace.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teWorkPlace.Size = new System.Drawing.Size(320, 20);
            this.teWorkPlace.StyleController = this.layoutControl1;
            this.teWorkPlace.TabIndex = 16;
            this.teWorkPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.teWorkPlace_ButtonClick);
            // 
            // beOwnerCar
            // 
            this.beOwnerCar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
            this.beOwnerCar.Location = new System.Drawing.Point(109, 548);
            this.beOwnerCar.Name = "beOwnerCar";
            this.beOwnerCar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOwnerCar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beOwnerCar.Size = new System.Drawing.Size(259, 20);
            this.beOwnerCar.StyleController = this.layoutControl1;
            this.beOwnerCar.TabIndex = 44;
            this.beOwnerCar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOwnerCar_ButtonClick);
            // 
            // deTypeMachinery
            // 
            this.deTypeMachinery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypeMachinery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deTypeMachinery.Location = new System.Drawing.Point(374, 421);
            this.deTypeMachinery.MenuManager = this.barManager1;
            this.deTypeMachinery.Name = "deTypeMachinery";
            this.deTypeMachinery.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTypeMachinery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deTypeMachinery.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.deTypeMachinery.Properties.DataSource = this.typeMachineryBindingSource;
            this.deTypeMachinery.Properties.DisplayMember = "Name";
            this.deTypeMachinery.Properties.ValueMember = "Id";
            this.deTypeMachinery.Size = new System.Drawing.Size(136, 20);
            this.deTypeMachinery.StyleController = this.layoutControl1;
            this.deTypeMachinery.TabIndex = 52;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lgWorkplace,
            this.layoutControlGroup6,
            this.lgAuthorized,
            this.layoutControlItem68,
            this.layoutControlItem40,
            this.layoutControlItem71,
            this.layoutControlItem9,
            this.isCarDataRequiredControlItem,
            this.liDateToCourt,
            this.liCourtName,
            this.liTypeMachinery,
            this.emptySpaceItem9,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(789, 665);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.issuedSpecialDocumentProtocol;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(742, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnDecision;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.autoCompleteEdit1;
            this.layoutControlItem3.CustomizationFormText = "Место составления";
            this.layoutControlItem3.Location = new System.Drawing.Point(257, 59);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(512, 24);
            this.layoutControlItem3.Text = "Место составления";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(416, 33);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(353, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.autoCompleteEdit2;
            this.layoutControlItem4.CustomizationFormText = "Должность";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem4.Text = "Должность";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(123, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteEdit3;
            this.layoutControlItem5.CustomizationFormText = "ФИО составившего";
            this.layoutControlItem5.Location = new System.Drawing.Point(292, 83);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(477, 24);
            this.layoutControlItem5.Text = "ФИО составившего";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(123, 13);
            // 
            // lgWorkplace
            // 
            this.lgWorkplace.CustomizationFormText = "Информация о месте работы";
            this.lgWorkplace.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "isPhysicalPerson", true));
            this.lgWorkplace.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.lcWorkplaceIdentityDocument,
            this.lcWorkplaceRegistrationAddress,
            this.lcWorkplaceRegistrationDate,
            this.lcWorkPlaceInn});
            this.lgWorkplace.Location = new System.Drawing.Point(0, 155);
            this.lgWorkplace.Name = "lgWorkplace";
            this.lgWorkplace.Size = new System.Drawing.Size(769, 139);
            this.lgWorkplace.Text = "Информация о месте работы";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.teWorkPlace;
            this.layoutControlItem11.CustomizationFormText = "Наименование";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem11.Text = "Наименование";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(123, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.caWorkPlaceAddress;
            this.layoutControlItem13.CustomizationFormText = "Адрес";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem13.Text = "Адрес";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(123, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit4;
            this.layoutControlItem15.CustomizationFormText = "Телефон";
            this.layoutControlItem15.Location = new System.Drawing.Point(449, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem15.Text = "Телефон";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.acPosition;
            this.layoutControlItem14.CustomizationFormText = "Должность";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem14.Text = "Должность";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(123, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // lcWorkplaceIdentityDocument
            // 
            this.lcWorkplaceIdentityDocument.Control = this.teWorkplaceIdentityDocument;
            this.lcWorkplaceIdentityDocument.CustomizationFormText = "Рабочее удостоверение";
            this.lcWorkplaceIdentityDocument.Location = new System.Drawing.Point(317, 72);
            this.lcWorkplaceIdentityDocument.Name = "lcWorkplaceIdentityDocument";
            this.lcWorkplaceIdentityDocument.Size = new System.Drawing.Size(428, 24);
            this.lcWorkplaceIdentityDocument.Text = "Рабочее удостоверение";
            this.lcWorkplaceIdentityDocument.TextSize = new System.Drawing.Size(123, 13);
            // 
            // lcWorkplaceRegistrationAddress
            // 
            this.lcWorkplaceRegistrationAddress.Control = this.addressControl1;
            this.lcWorkplaceRegistrationAddress.CustomizationFormText = "Адрес регистрации";
            this.lcWorkplaceRegistrationAddress.Location = new System.Drawing.Point(0, 24);
            this.lcWorkplaceRegistrationAddress.Name = "lcWorkplaceRegistrationAddress";
            this.lcWorkplaceRegistrationAddress.Size = new System.Drawing.Size(450, 24);
            this.lcWorkplaceRegistrationAddress.Text = "Адрес регистрации";
            this.lcWorkplaceRegistrationAddress.TextSize = new System.Drawing.Size(123, 13);
            // 
            // lcWorkplaceRegistrationDate
            // 
            this.lcWorkplaceRegistrationDate.Control = this.deWorkplaceRegistrationDate;
            this.lcWorkplaceRegistrationDate.CustomizationFormText = "Дата регистрации";
            this.lcWorkplaceRegistrationDate.Location = new System.Drawing.Point(450, 24);
            this.lcWorkplaceRegistrationDate.Name = "lcWorkplaceRegistrationDate";
            this.lcWorkplaceRegistrationDate.Size = new System.Drawing.Size(295, 24);
            this.lcWorkplaceRegistrationDate.Text = "Дата регистрации";
            this.lcWorkplaceRegistrationDate.TextSize = new System.Drawing.Size(123, 13);
            // 
            // lcWorkPlaceInn
            // 
            this.lcWorkPlaceInn.Control = this.teWorkplaceInn;
            this.lcWorkPlaceInn.CustomizationFormText = "ИНН";
            this.lcWorkPlaceInn.Location = new System.Drawing.Point(450, 0);
            this.lcWorkPlaceInn.Name = "lcWorkPlaceInn";
            this.lcWorkPlaceInn.Size = new System.Drawing.Size(295, 24);
            this.lcWorkPlaceInn.Text = "ИНН";
            this.lcWorkPlaceInn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcWorkPlaceInn.TextSize = new System.Drawing.Size(21, 13);
            this.lcWorkPlaceInn.TextToControlDistance = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Машина, при эксплуатации которой произошло правонарушение";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.lgGRZ,
            this.layoutControlGroup3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 433);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(769, 139);
            this.layoutControlGroup6.Text = "Машина, при эксплуатации которой произошло правонарушение";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit16;
            this.layoutControlItem36.CustomizationFormText = "Инспекция";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(139, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(745, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Инспекция";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.beOwnerCar;
            this.layoutControlItem37.CustomizationFormText = "Собственник";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(139, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(348, 24);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Собственник";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.acOwnerCarAddress;
            this.layoutControlItem38.CustomizationFormText = "Адрес";
            this.layoutControlItem38.Location = new System.Drawing.Point(348, 72);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(90, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(397, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Адрес";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // lgGRZ
            // 
            this.lgGRZ.CustomizationFormText = "lgGRZ";
            this.lgGRZ.GroupBordersVisible = false;
            this.lgGRZ.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem3,
            this.layoutControlItem7});
            this.lgGRZ.Location = new System.Drawing.Point(0, 0);
            this.lgGRZ.Name = "lgGRZ";
            this.lgGRZ.Size = new System.Drawing.Size(745, 24);
            this.lgGRZ.Text = "lgGRZ";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.edGrz;
            this.layoutControlItem31.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(139, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Гос. рег. знак";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEdit1;
            this.layoutControlItem32.CustomizationFormText = "Нестандартный ГРЗ";
            this.layoutControlItem32.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(141, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Нестандартный ГРЗ";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit7;
            this.layoutControlItem7.CustomizationFormText = "Отсутствует ГРЗ и зав.номер";
            this.layoutControlItem7.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Отсутствует ГРЗ и зав.номер";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.liCarMark,
            this.liMarkEquipmentControl,
            this.liMarkAttractionControl});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(745, 24);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.edName;
            this.layoutControlItem33.CustomizationFormText = "Наименование";
            this.layoutControlItem33.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(139, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Наименование";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.carNumberEdit1;
            this.layoutControlItem35.CustomizationFormText = "Зав. №";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(97, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Зав. №";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // liCarMark
            // 
            this.liCarMark.Control = this.edMark;
            this.liCarMark.CustomizationFormText = "Марка";
            this.liCarMark.Location = new System.Drawing.Point(471, 0);
            this.liCarMark.MaxSize = new System.Drawing.Size(0, 24);
            this.liCarMark.MinSize = new System.Drawing.Size(91, 24);
            this.liCarMark.Name = "liCarMark";
            this.liCarMark.Size = new System.Drawing.Size(92, 24);
            this.liCarMark.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liCarMark.Text = "Марка";
            this.liCarMark.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liCarMark.TextSize = new System.Drawing.Size(32, 13);
            this.liCarMark.TextToControlDistance = 5;
            // 
            // liMarkEquipmentControl
            // 
            this.liMarkEquipmentControl.Control = this.equipmentMarkControl;
            this.liMarkEquipmentControl.CustomizationFormText = "Марка";
            this.liMarkEquipmentControl.Location = new System.Drawing.Point(563, 0);
            this.liMarkEquipmentControl.MaxSize = new System.Drawing.Size(0, 24);
            this.liMarkEquipmentControl.MinSize = new System.Drawing.Size(91, 24);
            this.liMarkEquipmentControl.Name = "liMarkEquipmentControl";
            this.liMarkEquipmentControl.Size = new System.Drawing.Size(91, 24);
            this.liMarkEquipmentControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liMarkEquipmentControl.Text = "Марка";
            this.liMarkEquipmentControl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liMarkEquipmentControl.TextSize = new System.Drawing.Size(32, 13);
            this.liMarkEquipmentControl.TextToControlDistance = 5;
            // 
            // liMarkAttractionControl
            // 
            this.liMarkAttractionControl.Control = this.attractionMarkControl1;
            this.liMarkAttractionControl.CustomizationFormText = "Марка";
            this.liMarkAttractionControl.Location = new System.Drawing.Point(654, 0);
            this.liMarkAttractionControl.Name = "liMarkAttractionControl";
            this.liMarkAttractionControl.Size = new System.Drawing.Size(91, 24);
            this.liMarkAttractionControl.Text = "Марка";
            this.liMarkAttractionControl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liMarkAttractionControl.TextSize = new System.Drawing.Size(32, 13);
            this.liMarkAttractionControl.TextToControlDistance = 5;
            // 
            // lgAuthorized
            // 
            this.lgAuthorized.CustomizationFormText = "Уполномоченное лицо";
            this.lgAuthorized.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "isJuridicalPerson", true));
            this.lgAuthorized.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem97});
            this.lgAuthorized.Location = new System.Drawing.Point(0, 294);
            this.lgAuthorized.Name = "lgAuthorized";
            this.lgAuthorized.Size = new System.Drawing.Size(769, 115);
        }

        #endregion

    }
}
