using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Equipment.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class PrescriptionEquipmentEditWinForm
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.edInspectorateName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tePresentmentViolations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.violationListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spinEditIssueYear = new DevExpress.XtraEditors.SpinEdit();
            this.dePassportIssueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.tePassportNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.tePassportSerie = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teFactoryNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teInstallationPosition = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.equipmentMarkControl = new IS.DaldeNia.UI.Equipment.WinControls.EquipmentMarkControl();
            this.acOwnerEquipmentAddress = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.beOwnerEquipment = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liEquipmentMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPassportSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPassportIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPassportNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liWorkNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInstallationPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIssueYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPresentmentViolations = new DevExpress.XtraLayout.LayoutControlItem();
            this.liInspectorateName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edInspectorateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePresentmentViolations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIssueYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactoryNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstallationPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentMarkControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acOwnerEquipmentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerEquipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEquipmentMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPassportSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPassportIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPassportNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liWorkNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInstallationPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIssueYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPresentmentViolations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorateName)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 198);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(667, 36);
            this.editFormButtonsControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.edInspectorateName);
            this.layoutControl1.Controls.Add(this.tePresentmentViolations);
            this.layoutControl1.Controls.Add(this.spinEditIssueYear);
            this.layoutControl1.Controls.Add(this.dePassportIssueDate);
            this.layoutControl1.Controls.Add(this.tePassportNumber);
            this.layoutControl1.Controls.Add(this.tePassportSerie);
            this.layoutControl1.Controls.Add(this.teFactoryNumber);
            this.layoutControl1.Controls.Add(this.teInstallationPosition);
            this.layoutControl1.Controls.Add(this.teName);
            this.layoutControl1.Controls.Add(this.equipmentMarkControl);
            this.layoutControl1.Controls.Add(this.acOwnerEquipmentAddress);
            this.layoutControl1.Controls.Add(this.beOwnerEquipment);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(825, 203, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(667, 198);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // edInspectorateName
            // 
            this.edInspectorateName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectorateName", true));
            this.edInspectorateName.Location = new System.Drawing.Point(133, 151);
            this.edInspectorateName.Name = "edInspectorateName";
            this.edInspectorateName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.edInspectorateName.Size = new System.Drawing.Size(505, 20);
            this.edInspectorateName.StyleController = this.layoutControl1;
            this.edInspectorateName.TabIndex = 45;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PrescriptionObjectViolation);
            // 
            // tePresentmentViolations
            // 
            this.tePresentmentViolations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tePresentmentViolations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationListText", true));
            this.tePresentmentViolations.EditValue = "";
            this.tePresentmentViolations.Location = new System.Drawing.Point(133, 175);
            this.tePresentmentViolations.Name = "tePresentmentViolations";
            this.tePresentmentViolations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePresentmentViolations.Properties.DataSource = this.violationListBindingSource;
            this.tePresentmentViolations.Properties.DisplayMember = "Name";
            this.tePresentmentViolations.Properties.ValueMember = "Id";
            this.tePresentmentViolations.Size = new System.Drawing.Size(505, 20);
            this.tePresentmentViolations.StyleController = this.layoutControl1;
            this.tePresentmentViolations.TabIndex = 24;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.PrescriptionEquipmentEditViewModel);
            // 
            // violationListBindingSource
            // 
            this.violationListBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationType);
            // 
            // spinEditIssueYear
            // 
            this.spinEditIssueYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.spinEditIssueYear.EditValue = new decimal(new int[] {
            1930,
            0,
            0,
            0});
            this.spinEditIssueYear.Location = new System.Drawing.Point(448, 55);
            this.spinEditIssueYear.Name = "spinEditIssueYear";
            this.spinEditIssueYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditIssueYear.Properties.MaxValue = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.spinEditIssueYear.Properties.MinValue = new decimal(new int[] {
            1930,
            0,
            0,
            0});
            this.spinEditIssueYear.Size = new System.Drawing.Size(190, 20);
            this.spinEditIssueYear.StyleController = this.layoutControl1;
            this.spinEditIssueYear.TabIndex = 40;
            // 
            // dePassportIssueDate
            // 
            this.dePassportIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuePassportDate", true));
            this.dePassportIssueDate.EditValue = null;
            this.dePassportIssueDate.Location = new System.Drawing.Point(133, 103);
            this.dePassportIssueDate.Name = "dePassportIssueDate";
            this.dePassportIssueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dePassportIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePassportIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dePassportIssueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dePassportIssueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dePassportIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePassportIssueDate.Size = new System.Drawing.Size(190, 20);
            this.dePassportIssueDate.StyleController = this.layoutControl1;
            this.dePassportIssueDate.TabIndex = 46;
            // 
            // tePassportNumber
            // 
            this.tePassportNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportNumber", true));
            this.tePassportNumber.Location = new System.Drawing.Point(448, 79);
            this.tePassportNumber.Name = "tePassportNumber";
            this.tePassportNumber.Size = new System.Drawing.Size(190, 20);
            this.tePassportNumber.StyleController = this.layoutControl1;
            this.tePassportNumber.TabIndex = 43;
            // 
            // tePassportSerie
            // 
            this.tePassportSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportSerie", true));
            this.tePassportSerie.Location = new System.Drawing.Point(133, 79);
            this.tePassportSerie.Name = "tePassportSerie";
            this.tePassportSerie.Size = new System.Drawing.Size(190, 20);
            this.tePassportSerie.StyleController = this.layoutControl1;
            this.tePassportSerie.TabIndex = 43;
            // 
            // teFactoryNumber
            // 
            this.teFactoryNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.teFactoryNumber.Location = new System.Drawing.Point(447, 31);
            this.teFactoryNumber.Name = "teFactoryNumber";
            this.teFactoryNumber.Size = new System.Drawing.Size(191, 20);
            this.teFactoryNumber.StyleController = this.layoutControl1;
            this.teFactoryNumber.TabIndex = 41;
            // 
            // teInstallationPosition
            // 
            this.teInstallationPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InstallationPosition", true));
            this.teInstallationPosition.Location = new System.Drawing.Point(448, 103);
            this.teInstallationPosition.Name = "teInstallationPosition";
            this.teInstallationPosition.Size = new System.Drawing.Size(190, 20);
            this.teInstallationPosition.StyleController = this.layoutControl1;
            this.teInstallationPosition.TabIndex = 44;
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.teName.Location = new System.Drawing.Point(133, 55);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(190, 20);
            this.teName.StyleController = this.layoutControl1;
            this.teName.TabIndex = 44;
            // 
            // equipmentMarkControl
            // 
            this.equipmentMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "Equipmentmark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.equipmentMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.equipmentMarkControl.Location = new System.Drawing.Point(133, 31);
            this.equipmentMarkControl.Name = "equipmentMarkControl";
            this.equipmentMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.equipmentMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.equipmentMarkControl.Size = new System.Drawing.Size(189, 20);
            this.equipmentMarkControl.StyleController = this.layoutControl1;
            this.equipmentMarkControl.TabIndex = 47;
            this.equipmentMarkControl.Value = null;
            // 
            // acOwnerEquipmentAddress
            // 
            this.acOwnerEquipmentAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.acOwnerEquipmentAddress.IsEPGU = false;
            this.acOwnerEquipmentAddress.IsObject = false;
            this.acOwnerEquipmentAddress.Location = new System.Drawing.Point(363, 127);
            this.acOwnerEquipmentAddress.Name = "acOwnerEquipmentAddress";
            this.acOwnerEquipmentAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.acOwnerEquipmentAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.acOwnerEquipmentAddress.Size = new System.Drawing.Size(275, 20);
            this.acOwnerEquipmentAddress.StyleController = this.layoutControl1;
            this.acOwnerEquipmentAddress.TabIndex = 46;
            this.acOwnerEquipmentAddress.Value = null;
            // 
            // beOwnerEquipment
            // 
            this.beOwnerEquipment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
            this.beOwnerEquipment.Location = new System.Drawing.Point(133, 127);
            this.beOwnerEquipment.Name = "beOwnerEquipment";
            this.beOwnerEquipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOwnerEquipment.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beOwnerEquipment.Size = new System.Drawing.Size(190, 20);
            this.beOwnerEquipment.StyleController = this.layoutControl1;
            this.beOwnerEquipment.TabIndex = 45;
            this.beOwnerEquipment.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOwnerEquipment_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.liEquipmentMark,
            this.liPassportSerie,
            this.liPassportIssueDate,
            this.liPassportNumber,
            this.liWorkNumber,
            this.liName,
            this.liInstallationPlace,
            this.liIssueYear,
            this.liPresentmentViolations,
            this.liInspectorateName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(650, 217);
            this.layoutControlGroup1.Text = "Оборудование, при эксплуатации которого произошло нарушение";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.beOwnerEquipment;
            this.layoutControlItem8.CustomizationFormText = "Собственник";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem8.Text = "Собственник";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.acOwnerEquipmentAddress;
            this.layoutControlItem9.CustomizationFormText = "Адрес";
            this.layoutControlItem9.Location = new System.Drawing.Point(315, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem9.Text = "Адрес";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(630, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liEquipmentMark
            // 
            this.liEquipmentMark.Control = this.equipmentMarkControl;
            this.liEquipmentMark.CustomizationFormText = "Марка";
            this.liEquipmentMark.Location = new System.Drawing.Point(0, 0);
            this.liEquipmentMark.Name = "liEquipmentMark";
            this.liEquipmentMark.Size = new System.Drawing.Size(314, 24);
            this.liEquipmentMark.Text = "Марка";
            this.liEquipmentMark.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liPassportSerie
            // 
            this.liPassportSerie.Control = this.tePassportSerie;
            this.liPassportSerie.CustomizationFormText = "Паспорт серия";
            this.liPassportSerie.Location = new System.Drawing.Point(0, 48);
            this.liPassportSerie.Name = "liPassportSerie";
            this.liPassportSerie.Size = new System.Drawing.Size(315, 24);
            this.liPassportSerie.Text = "Паспорт серия";
            this.liPassportSerie.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liPassportIssueDate
            // 
            this.liPassportIssueDate.Control = this.dePassportIssueDate;
            this.liPassportIssueDate.CustomizationFormText = "Дата выдачи паспорта";
            this.liPassportIssueDate.Location = new System.Drawing.Point(0, 72);
            this.liPassportIssueDate.Name = "liPassportIssueDate";
            this.liPassportIssueDate.Size = new System.Drawing.Size(315, 24);
            this.liPassportIssueDate.Text = "Дата выдачи паспорта";
            this.liPassportIssueDate.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liPassportNumber
            // 
            this.liPassportNumber.Control = this.tePassportNumber;
            this.liPassportNumber.CustomizationFormText = "Паспорт номер";
            this.liPassportNumber.Location = new System.Drawing.Point(315, 48);
            this.liPassportNumber.Name = "liPassportNumber";
            this.liPassportNumber.Size = new System.Drawing.Size(315, 24);
            this.liPassportNumber.Text = "Паспорт номер";
            this.liPassportNumber.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liWorkNumber
            // 
            this.liWorkNumber.Control = this.teFactoryNumber;
            this.liWorkNumber.CustomizationFormText = "Заводской номер";
            this.liWorkNumber.Location = new System.Drawing.Point(314, 0);
            this.liWorkNumber.Name = "liWorkNumber";
            this.liWorkNumber.Size = new System.Drawing.Size(316, 24);
            this.liWorkNumber.Text = "Заводской номер";
            this.liWorkNumber.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liName
            // 
            this.liName.Control = this.teName;
            this.liName.CustomizationFormText = "Наименование";
            this.liName.Location = new System.Drawing.Point(0, 24);
            this.liName.Name = "liName";
            this.liName.Size = new System.Drawing.Size(315, 24);
            this.liName.Text = "Наименование";
            this.liName.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liInstallationPlace
            // 
            this.liInstallationPlace.Control = this.teInstallationPosition;
            this.liInstallationPlace.CustomizationFormText = "Место установки";
            this.liInstallationPlace.Location = new System.Drawing.Point(315, 72);
            this.liInstallationPlace.Name = "liInstallationPlace";
            this.liInstallationPlace.Size = new System.Drawing.Size(315, 24);
            this.liInstallationPlace.Text = "Место установки";
            this.liInstallationPlace.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liIssueYear
            // 
            this.liIssueYear.Control = this.spinEditIssueYear;
            this.liIssueYear.CustomizationFormText = "Год выпуска";
            this.liIssueYear.Location = new System.Drawing.Point(315, 24);
            this.liIssueYear.Name = "liIssueYear";
            this.liIssueYear.Size = new System.Drawing.Size(315, 24);
            this.liIssueYear.Text = "Год выпуска";
            this.liIssueYear.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liPresentmentViolations
            // 
            this.liPresentmentViolations.Control = this.tePresentmentViolations;
            this.liPresentmentViolations.CustomizationFormText = "Нарушения";
            this.liPresentmentViolations.Location = new System.Drawing.Point(0, 144);
            this.liPresentmentViolations.Name = "liPresentmentViolations";
            this.liPresentmentViolations.Size = new System.Drawing.Size(630, 24);
            this.liPresentmentViolations.Text = "Нарушения";
            this.liPresentmentViolations.TextSize = new System.Drawing.Size(118, 13);
            // 
            // liInspectorateName
            // 
            this.liInspectorateName.Control = this.edInspectorateName;
            this.liInspectorateName.CustomizationFormText = "Инспекция";
            this.liInspectorateName.Location = new System.Drawing.Point(0, 120);
            this.liInspectorateName.Name = "liInspectorateName";
            this.liInspectorateName.Size = new System.Drawing.Size(630, 24);
            this.liInspectorateName.Text = "Инспекция";
            this.liInspectorateName.TextSize = new System.Drawing.Size(118, 13);
            // 
            // PrescriptionEquipmentEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 234);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "PrescriptionEquipmentEditWinForm";
            this.Text = "Оборудование АПК";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edInspectorateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePresentmentViolations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIssueYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactoryNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInstallationPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentMarkControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acOwnerEquipmentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerEquipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEquipmentMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPassportSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPassportIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPassportNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liWorkNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInstallationPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIssueYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPresentmentViolations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorateName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.ButtonEdit beOwnerEquipment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private AddressControl acOwnerEquipmentAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource violationListBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private EquipmentMarkControl equipmentMarkControl;
        private DevExpress.XtraLayout.LayoutControlItem liEquipmentMark;
        private DataTextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem liName;
        private DataTextEdit teInstallationPosition;
        private DevExpress.XtraLayout.LayoutControlItem liInstallationPlace;
        private DataTextEdit teFactoryNumber;
        private DevExpress.XtraLayout.LayoutControlItem liWorkNumber;
        private DataTextEdit tePassportSerie;
        private DevExpress.XtraLayout.LayoutControlItem liPassportSerie;
        private DataTextEdit tePassportNumber;
        private DevExpress.XtraLayout.LayoutControlItem liPassportNumber;
        private CurrentDateEdit dePassportIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem liPassportIssueDate;
        private DevExpress.XtraEditors.SpinEdit spinEditIssueYear;
        private DevExpress.XtraLayout.LayoutControlItem liIssueYear;
        private DevExpress.XtraEditors.CheckedComboBoxEdit tePresentmentViolations;
        private DevExpress.XtraLayout.LayoutControlItem liPresentmentViolations;
        private DataTextEdit edInspectorateName;
        private DevExpress.XtraLayout.LayoutControlItem liInspectorateName;
    }
}
