namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class AdministrativeAdmonishmentAttractionEditWinForm
    {
        private System.ComponentModel.IContainer components = null;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.editFormButtonsControl = new Common.WinControls.EditFormButtonsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.teAdministrativeAdmonishmentViolation = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.teIspectorateName = new Common.WinControls.DataTextEdit();
            this.edPotentialBiomechRisk = new DevExpress.XtraEditors.LookUpEdit();
            this.acOwnerAttractionAddress = new Common.WinControls.AddressControl();
            this.beOwnerAttraction = new DevExpress.XtraEditors.ButtonEdit();
            this.attractionInstallationPosition = new Attraction.WinControls.AttractionInstallationPositionControl();
            this.dePasportIssueDate = new Common.WinControls.CurrentDateEdit();
            this.tePasportSerie = new Common.WinControls.DataTextEdit();
            this.tePasportNumber = new Common.WinControls.DataTextEdit();
            this.seIssueYear = new DevExpress.XtraEditors.SpinEdit();
            this.teRegistrationNumber = new Common.WinControls.DataTextEdit();
            this.teFactoryNumber = new Common.WinControls.DataTextEdit();
            this.attractionMarkControl = new Attraction.WinControls.AttractionMarkControl();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liAttractionMarkControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.liFactoryNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liRegistrationNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIssueYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPasportNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPasportSeries = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPasportIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAttractionInstallationPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOwnerAttraction = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOwnerAttractionAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPotentialBiomechRisk = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIspectorateName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAdministrativeAdmonishmentViolation = new DevExpress.XtraLayout.LayoutControlItem();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AdministrativeAdmonishmentViolationListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.potentialBiomechRiskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAdministrativeAdmonishmentViolation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIspectorateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPotentialBiomechRisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acOwnerAttractionAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerAttraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionInstallationPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePasportIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePasportIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePasportSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePasportNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIssueYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactoryNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAttractionMarkControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFactoryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRegistrationNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIssueYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPasportNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPasportSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPasportIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAttractionInstallationPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOwnerAttraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOwnerAttractionAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPotentialBiomechRisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIspectorateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAdministrativeAdmonishmentViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdministrativeAdmonishmentViolationListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.potentialBiomechRiskBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl
            // 
            this.editFormButtonsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl.Location = new System.Drawing.Point(0, 231);
            this.editFormButtonsControl.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl.Name = "editFormButtonsControl";
            this.editFormButtonsControl.Size = new System.Drawing.Size(667, 36);
            this.editFormButtonsControl.TabIndex = 0;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.teAdministrativeAdmonishmentViolation);
            this.layoutControl.Controls.Add(this.teIspectorateName);
            this.layoutControl.Controls.Add(this.edPotentialBiomechRisk);
            this.layoutControl.Controls.Add(this.acOwnerAttractionAddress);
            this.layoutControl.Controls.Add(this.beOwnerAttraction);
            this.layoutControl.Controls.Add(this.attractionInstallationPosition);
            this.layoutControl.Controls.Add(this.dePasportIssueDate);
            this.layoutControl.Controls.Add(this.tePasportSerie);
            this.layoutControl.Controls.Add(this.tePasportNumber);
            this.layoutControl.Controls.Add(this.seIssueYear);
            this.layoutControl.Controls.Add(this.teRegistrationNumber);
            this.layoutControl.Controls.Add(this.teFactoryNumber);
            this.layoutControl.Controls.Add(this.attractionMarkControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2392, 27, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(667, 231);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl1";
            // 
            // teAdministrativeAdmonishmentViolation
            // 
            this.teAdministrativeAdmonishmentViolation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationListText", true));
            this.teAdministrativeAdmonishmentViolation.EditValue = "";
            this.teAdministrativeAdmonishmentViolation.Location = new System.Drawing.Point(146, 199);
            this.teAdministrativeAdmonishmentViolation.Name = "teAdministrativeAdmonishmentViolation";
            this.teAdministrativeAdmonishmentViolation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teAdministrativeAdmonishmentViolation.Properties.DataSource = this.AdministrativeAdmonishmentViolationListBindingSource;
            this.teAdministrativeAdmonishmentViolation.Properties.DisplayMember = "Name";
            this.teAdministrativeAdmonishmentViolation.Properties.ValueMember = "Id";
            this.teAdministrativeAdmonishmentViolation.Size = new System.Drawing.Size(509, 20);
            this.teAdministrativeAdmonishmentViolation.StyleController = this.layoutControl;
            this.teAdministrativeAdmonishmentViolation.TabIndex = 15;
            // 
            // teIspectorateName
            // 
            this.teIspectorateName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectorateName", true));
            this.teIspectorateName.Location = new System.Drawing.Point(146, 175);
            this.teIspectorateName.Name = "teIspectorateName";
            this.teIspectorateName.Size = new System.Drawing.Size(509, 20);
            this.teIspectorateName.StyleController = this.layoutControl;
            this.teIspectorateName.TabIndex = 14;
            // 
            // edPotentialBiomechRisk
            // 
            this.edPotentialBiomechRisk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PotentialBiomechanicalRisk_Id", true));
            this.edPotentialBiomechRisk.Location = new System.Drawing.Point(371, 151);
            this.edPotentialBiomechRisk.Name = "edPotentialBiomechRisk";
            this.edPotentialBiomechRisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edPotentialBiomechRisk.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomTitle", "Степень")});
            this.edPotentialBiomechRisk.Properties.DataSource = this.potentialBiomechRiskBindingSource;
            this.edPotentialBiomechRisk.Properties.NullText = "";
            this.edPotentialBiomechRisk.Properties.ValueMember = "Id";
            this.edPotentialBiomechRisk.Size = new System.Drawing.Size(284, 20);
            this.edPotentialBiomechRisk.StyleController = this.layoutControl;
            this.edPotentialBiomechRisk.TabIndex = 13;
            this.edPotentialBiomechRisk.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(this.edPotentialBiomechRisk_GetNotInListValue);
            this.edPotentialBiomechRisk.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.edPotentialBiomechRisk_CustomDisplayText);
            // 
            // acOwnerAttractionAddress
            // 
            this.acOwnerAttractionAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true));
            this.acOwnerAttractionAddress.IsEPGU = false;
            this.acOwnerAttractionAddress.IsObject = false;
            this.acOwnerAttractionAddress.Location = new System.Drawing.Point(371, 127);
            this.acOwnerAttractionAddress.Name = "acOwnerAttractionAddress";
            this.acOwnerAttractionAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.acOwnerAttractionAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.acOwnerAttractionAddress.Size = new System.Drawing.Size(284, 20);
            this.acOwnerAttractionAddress.StyleController = this.layoutControl;
            this.acOwnerAttractionAddress.TabIndex = 12;
            this.acOwnerAttractionAddress.Value = null;
            // 
            // beOwnerAttraction
            // 
            this.beOwnerAttraction.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true));
            this.beOwnerAttraction.Location = new System.Drawing.Point(146, 127);
            this.beOwnerAttraction.Name = "beOwnerAttraction";
            this.beOwnerAttraction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOwnerAttraction.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beOwnerAttraction.Size = new System.Drawing.Size(186, 20);
            this.beOwnerAttraction.StyleController = this.layoutControl;
            this.beOwnerAttraction.TabIndex = 2;
            this.beOwnerAttraction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOwnerAttraction_ButtonClick);
            // 
            // attractionInstallationPosition
            // 
            this.attractionInstallationPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InstallationPosition", true));
            this.attractionInstallationPosition.Location = new System.Drawing.Point(470, 103);
            this.attractionInstallationPosition.Name = "attractionInstallationPosition";
            this.attractionInstallationPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "*", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.attractionInstallationPosition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.attractionInstallationPosition.Size = new System.Drawing.Size(185, 20);
            this.attractionInstallationPosition.StyleController = this.layoutControl;
            this.attractionInstallationPosition.TabIndex = 11;
            this.attractionInstallationPosition.Value = null;
            // 
            // dePasportIssueDate
            // 
            this.dePasportIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuePassportDate", true));
            this.dePasportIssueDate.EditValue = null;
            this.dePasportIssueDate.Location = new System.Drawing.Point(146, 103);
            this.dePasportIssueDate.Name = "dePasportIssueDate";
            this.dePasportIssueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dePasportIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePasportIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dePasportIssueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dePasportIssueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dePasportIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePasportIssueDate.Size = new System.Drawing.Size(186, 20);
            this.dePasportIssueDate.StyleController = this.layoutControl;
            this.dePasportIssueDate.TabIndex = 10;
            // 
            // tePasportSerie
            // 
            this.tePasportSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportSerie", true));
            this.tePasportSerie.Location = new System.Drawing.Point(470, 79);
            this.tePasportSerie.Name = "tePasportSerie";
            this.tePasportSerie.Size = new System.Drawing.Size(185, 20);
            this.tePasportSerie.StyleController = this.layoutControl;
            this.tePasportSerie.TabIndex = 9;
            // 
            // tePasportNumber
            // 
            this.tePasportNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportNumber", true));
            this.tePasportNumber.Location = new System.Drawing.Point(146, 79);
            this.tePasportNumber.Name = "tePasportNumber";
            this.tePasportNumber.Size = new System.Drawing.Size(186, 20);
            this.tePasportNumber.StyleController = this.layoutControl;
            this.tePasportNumber.TabIndex = 8;
            // 
            // seIssueYear
            // 
            this.seIssueYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.seIssueYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIssueYear.Location = new System.Drawing.Point(470, 55);
            this.seIssueYear.Name = "seIssueYear";
            this.seIssueYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIssueYear.Size = new System.Drawing.Size(185, 20);
            this.seIssueYear.StyleController = this.layoutControl;
            this.seIssueYear.TabIndex = 7;
            // 
            // teRegistrationNumber
            // 
            this.teRegistrationNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RegistrationNumber", true));
            this.teRegistrationNumber.Location = new System.Drawing.Point(146, 55);
            this.teRegistrationNumber.Name = "teRegistrationNumber";
            this.teRegistrationNumber.Size = new System.Drawing.Size(186, 20);
            this.teRegistrationNumber.StyleController = this.layoutControl;
            this.teRegistrationNumber.TabIndex = 6;
            // 
            // teFactoryNumber
            // 
            this.teFactoryNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.teFactoryNumber.Location = new System.Drawing.Point(470, 31);
            this.teFactoryNumber.Name = "teFactoryNumber";
            this.teFactoryNumber.Size = new System.Drawing.Size(185, 20);
            this.teFactoryNumber.StyleController = this.layoutControl;
            this.teFactoryNumber.TabIndex = 5;
            // 
            // attractionMarkControl
            // 
            this.attractionMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.attractionMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "AttractionMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.attractionMarkControl.Location = new System.Drawing.Point(146, 31);
            this.attractionMarkControl.Name = "attractionMarkControl";
            this.attractionMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "*", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.attractionMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.attractionMarkControl.Size = new System.Drawing.Size(186, 20);
            this.attractionMarkControl.StyleController = this.layoutControl;
            this.attractionMarkControl.TabIndex = 4;
            this.attractionMarkControl.Value = null;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liAttractionMarkControl,
            this.liFactoryNumber,
            this.liRegistrationNumber,
            this.liIssueYear,
            this.liPasportNumber,
            this.liPasportSeries,
            this.liPasportIssueDate,
            this.liAttractionInstallationPosition,
            this.liOwnerAttraction,
            this.liOwnerAttractionAddress,
            this.liPotentialBiomechRisk,
            this.liIspectorateName,
            this.liAdministrativeAdmonishmentViolation});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(667, 231);
            this.layoutControlGroup.Text = "Аттракцион, при эксплуатации которого произошло нарушение";
            // 
            // liAttractionMarkControl
            // 
            this.liAttractionMarkControl.Control = this.attractionMarkControl;
            this.liAttractionMarkControl.CustomizationFormText = "Марка";
            this.liAttractionMarkControl.Location = new System.Drawing.Point(0, 0);
            this.liAttractionMarkControl.Name = "liAttractionMarkControl";
            this.liAttractionMarkControl.Size = new System.Drawing.Size(324, 24);
            this.liAttractionMarkControl.Text = "Марка";
            this.liAttractionMarkControl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liAttractionMarkControl.TextSize = new System.Drawing.Size(130, 13);
            this.liAttractionMarkControl.TextToControlDistance = 4;
            // 
            // liFactoryNumber
            // 
            this.liFactoryNumber.Control = this.teFactoryNumber;
            this.liFactoryNumber.CustomizationFormText = "Заводской номер";
            this.liFactoryNumber.Location = new System.Drawing.Point(324, 0);
            this.liFactoryNumber.Name = "liFactoryNumber";
            this.liFactoryNumber.Size = new System.Drawing.Size(323, 24);
            this.liFactoryNumber.Text = "Заводской номер";
            this.liFactoryNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liFactoryNumber.TextSize = new System.Drawing.Size(130, 13);
            this.liFactoryNumber.TextToControlDistance = 4;
            // 
            // liRegistrationNumber
            // 
            this.liRegistrationNumber.Control = this.teRegistrationNumber;
            this.liRegistrationNumber.CustomizationFormText = "Регистрационный номер";
            this.liRegistrationNumber.Location = new System.Drawing.Point(0, 24);
            this.liRegistrationNumber.Name = "liRegistrationNumber";
            this.liRegistrationNumber.Size = new System.Drawing.Size(324, 24);
            this.liRegistrationNumber.Text = "Регистрационный номер";
            this.liRegistrationNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liRegistrationNumber.TextSize = new System.Drawing.Size(130, 13);
            this.liRegistrationNumber.TextToControlDistance = 4;
            // 
            // liIssueYear
            // 
            this.liIssueYear.Control = this.seIssueYear;
            this.liIssueYear.CustomizationFormText = "Год выпуска";
            this.liIssueYear.Location = new System.Drawing.Point(324, 24);
            this.liIssueYear.Name = "liIssueYear";
            this.liIssueYear.Size = new System.Drawing.Size(323, 24);
            this.liIssueYear.Text = "Год выпуска";
            this.liIssueYear.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liIssueYear.TextSize = new System.Drawing.Size(130, 13);
            this.liIssueYear.TextToControlDistance = 4;
            // 
            // liPasportNumber
            // 
            this.liPasportNumber.Control = this.tePasportNumber;
            this.liPasportNumber.CustomizationFormText = "Паспорт номер";
            this.liPasportNumber.Location = new System.Drawing.Point(0, 48);
            this.liPasportNumber.Name = "liPasportNumber";
            this.liPasportNumber.Size = new System.Drawing.Size(324, 24);
            this.liPasportNumber.Text = "Паспорт номер";
            this.liPasportNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liPasportNumber.TextSize = new System.Drawing.Size(130, 13);
            this.liPasportNumber.TextToControlDistance = 4;
            // 
            // liPasportSeries
            // 
            this.liPasportSeries.Control = this.tePasportSerie;
            this.liPasportSeries.CustomizationFormText = "Паспорт серия";
            this.liPasportSeries.Location = new System.Drawing.Point(324, 48);
            this.liPasportSeries.Name = "liPasportSeries";
            this.liPasportSeries.Size = new System.Drawing.Size(323, 24);
            this.liPasportSeries.Text = "Паспорт серия";
            this.liPasportSeries.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liPasportSeries.TextSize = new System.Drawing.Size(130, 13);
            this.liPasportSeries.TextToControlDistance = 4;
            // 
            // liPasportIssueDate
            // 
            this.liPasportIssueDate.Control = this.dePasportIssueDate;
            this.liPasportIssueDate.CustomizationFormText = "Дата выдачи паспорта";
            this.liPasportIssueDate.Location = new System.Drawing.Point(0, 72);
            this.liPasportIssueDate.Name = "liPasportIssueDate";
            this.liPasportIssueDate.Size = new System.Drawing.Size(324, 24);
            this.liPasportIssueDate.Text = "Дата выдачи паспорта";
            this.liPasportIssueDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liPasportIssueDate.TextSize = new System.Drawing.Size(130, 13);
            this.liPasportIssueDate.TextToControlDistance = 4;
            // 
            // liAttractionInstallationPosition
            // 
            this.liAttractionInstallationPosition.Control = this.attractionInstallationPosition;
            this.liAttractionInstallationPosition.CustomizationFormText = "Место установки";
            this.liAttractionInstallationPosition.Location = new System.Drawing.Point(324, 72);
            this.liAttractionInstallationPosition.Name = "liAttractionInstallationPosition";
            this.liAttractionInstallationPosition.Size = new System.Drawing.Size(323, 24);
            this.liAttractionInstallationPosition.Text = "Место установки";
            this.liAttractionInstallationPosition.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liAttractionInstallationPosition.TextSize = new System.Drawing.Size(130, 13);
            this.liAttractionInstallationPosition.TextToControlDistance = 4;
            // 
            // liOwnerAttraction
            // 
            this.liOwnerAttraction.Control = this.beOwnerAttraction;
            this.liOwnerAttraction.CustomizationFormText = "Собственник";
            this.liOwnerAttraction.Location = new System.Drawing.Point(0, 96);
            this.liOwnerAttraction.Name = "liOwnerAttraction";
            this.liOwnerAttraction.Size = new System.Drawing.Size(324, 24);
            this.liOwnerAttraction.Text = "Собственник";
            this.liOwnerAttraction.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liOwnerAttraction.TextSize = new System.Drawing.Size(130, 13);
            this.liOwnerAttraction.TextToControlDistance = 4;
            // 
            // liOwnerAttractionAddress
            // 
            this.liOwnerAttractionAddress.Control = this.acOwnerAttractionAddress;
            this.liOwnerAttractionAddress.CustomizationFormText = "Адрес";
            this.liOwnerAttractionAddress.Location = new System.Drawing.Point(324, 96);
            this.liOwnerAttractionAddress.Name = "liOwnerAttractionAddress";
            this.liOwnerAttractionAddress.Size = new System.Drawing.Size(323, 24);
            this.liOwnerAttractionAddress.Text = "Адрес";
            this.liOwnerAttractionAddress.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liOwnerAttractionAddress.TextSize = new System.Drawing.Size(31, 13);
            this.liOwnerAttractionAddress.TextToControlDistance = 4;
            // 
            // liPotentialBiomechRisk
            // 
            this.liPotentialBiomechRisk.Control = this.edPotentialBiomechRisk;
            this.liPotentialBiomechRisk.CustomizationFormText = "Степень потенциального биомеханического риска";
            this.liPotentialBiomechRisk.Location = new System.Drawing.Point(0, 120);
            this.liPotentialBiomechRisk.Name = "liPotentialBiomechRisk";
            this.liPotentialBiomechRisk.Size = new System.Drawing.Size(647, 24);
            this.liPotentialBiomechRisk.Text = "Степень потенциального биомеханического риска";
            this.liPotentialBiomechRisk.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liPotentialBiomechRisk.TextSize = new System.Drawing.Size(355, 13);
            this.liPotentialBiomechRisk.TextToControlDistance = 4;
            // 
            // liIspectorateName
            // 
            this.liIspectorateName.Control = this.teIspectorateName;
            this.liIspectorateName.CustomizationFormText = "Инспекция";
            this.liIspectorateName.Location = new System.Drawing.Point(0, 144);
            this.liIspectorateName.Name = "liIspectorateName";
            this.liIspectorateName.Size = new System.Drawing.Size(647, 24);
            this.liIspectorateName.Text = "Инспекция";
            this.liIspectorateName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liIspectorateName.TextSize = new System.Drawing.Size(130, 13);
            this.liIspectorateName.TextToControlDistance = 4;
            // 
            // liAdministrativeAdmonishmentViolation
            // 
            this.liAdministrativeAdmonishmentViolation.Control = this.teAdministrativeAdmonishmentViolation;
            this.liAdministrativeAdmonishmentViolation.CustomizationFormText = "Нарушения";
            this.liAdministrativeAdmonishmentViolation.Location = new System.Drawing.Point(0, 168);
            this.liAdministrativeAdmonishmentViolation.Name = "liAdministrativeAdmonishmentViolation";
            this.liAdministrativeAdmonishmentViolation.Size = new System.Drawing.Size(647, 24);
            this.liAdministrativeAdmonishmentViolation.Text = "Нарушения";
            this.liAdministrativeAdmonishmentViolation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liAdministrativeAdmonishmentViolation.TextSize = new System.Drawing.Size(130, 13);
            this.liAdministrativeAdmonishmentViolation.TextToControlDistance = 4;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdministrativeAdmonishmentAttractionEditViewModel);
            // 
            // AdministrativeAdmonishmentViolationListBindingSource
            // 
            this.AdministrativeAdmonishmentViolationListBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationType);
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdmonishmentObjectViolation);
            // 
            // potentialBiomechRiskBindingSource
            // 
            this.potentialBiomechRiskBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PotentialBiomechanicalRiskType);
            // 
            // AdministrativeAdmonishmentAttractionEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 267);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.editFormButtonsControl);
            this.Name = "AdministrativeAdmonishmentAttractionEditWinForm";
            this.Text = "Предостережение. Сведения об аттракционе";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teAdministrativeAdmonishmentViolation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIspectorateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPotentialBiomechRisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acOwnerAttractionAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerAttraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionInstallationPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePasportIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePasportIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePasportSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePasportNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIssueYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRegistrationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFactoryNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAttractionMarkControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFactoryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liRegistrationNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIssueYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPasportNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPasportSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPasportIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAttractionInstallationPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOwnerAttraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOwnerAttractionAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPotentialBiomechRisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIspectorateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAdministrativeAdmonishmentViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdministrativeAdmonishmentViolationListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.potentialBiomechRiskBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private Common.WinControls.DataTextEdit teFactoryNumber;
        private Attraction.WinControls.AttractionMarkControl attractionMarkControl;
        private DevExpress.XtraLayout.LayoutControlItem liAttractionMarkControl;
        private DevExpress.XtraLayout.LayoutControlItem liFactoryNumber;
        private Common.WinControls.DataTextEdit teRegistrationNumber;
        private DevExpress.XtraLayout.LayoutControlItem liRegistrationNumber;
        private Attraction.WinControls.AttractionInstallationPositionControl attractionInstallationPosition;
        private Common.WinControls.CurrentDateEdit dePasportIssueDate;
        private Common.WinControls.DataTextEdit tePasportSerie;
        private Common.WinControls.DataTextEdit tePasportNumber;
        private DevExpress.XtraEditors.SpinEdit seIssueYear;
        private DevExpress.XtraLayout.LayoutControlItem liIssueYear;
        private DevExpress.XtraLayout.LayoutControlItem liPasportNumber;
        private DevExpress.XtraLayout.LayoutControlItem liPasportSeries;
        private DevExpress.XtraLayout.LayoutControlItem liPasportIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem liAttractionInstallationPosition;
        private DevExpress.XtraEditors.ButtonEdit beOwnerAttraction;
        private DevExpress.XtraLayout.LayoutControlItem liOwnerAttraction;
        private Common.WinControls.AddressControl acOwnerAttractionAddress;
        private DevExpress.XtraLayout.LayoutControlItem liOwnerAttractionAddress;
        private DevExpress.XtraEditors.LookUpEdit edPotentialBiomechRisk;
        private DevExpress.XtraLayout.LayoutControlItem liPotentialBiomechRisk;
        private Common.WinControls.DataTextEdit teIspectorateName;
        private DevExpress.XtraLayout.LayoutControlItem liIspectorateName;
        private DevExpress.XtraEditors.CheckedComboBoxEdit teAdministrativeAdmonishmentViolation;
        private DevExpress.XtraLayout.LayoutControlItem liAdministrativeAdmonishmentViolation;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource AdministrativeAdmonishmentViolationListBindingSource;
        private System.Windows.Forms.BindingSource potentialBiomechRiskBindingSource;



        private string potentialRiskCustomTextFormat = "{0} – {1}";
    }
}
