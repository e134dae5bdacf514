// ReSharper disable All
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
  partial class AdministrativeViolationEditWinForm
  {
    private void InitializeComponentPart7()
    {
      // 
      // teForceEntryDate
      // 
      this.teForceEntryDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.teForceEntryDate.Size = new System.Drawing.Size(203, 20);
      this.teForceEntryDate.StyleController = this.layoutControl3;
      this.teForceEntryDate.TabIndex = 36;
      // 
      // teCessationMotive
      // 
      this.teCessationMotive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CessationMotive", true));
      this.teCessationMotive.Location = new System.Drawing.Point(266, 575);
      this.teCessationMotive.Name = "teCessationMotive";
      this.teCessationMotive.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.teCessationMotive.Size = new System.Drawing.Size(499, 40);
      this.teCessationMotive.StyleController = this.layoutControl3;
      this.teCessationMotive.TabIndex = 35;
      // 
      // teJustifyEvidence
      // 
      this.teJustifyEvidence.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "JustifyEvidence", true));
      this.teJustifyEvidence.Location = new System.Drawing.Point(266, 531);
      this.teJustifyEvidence.Name = "teJustifyEvidence";
      this.teJustifyEvidence.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.teJustifyEvidence.Size = new System.Drawing.Size(499, 40);
      this.teJustifyEvidence.StyleController = this.layoutControl3;
      this.teJustifyEvidence.TabIndex = 36;
      // 
      // lePunishmentWording
      // 
      this.lePunishmentWording.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "PunishmentWordingType_Id", true));
      this.lePunishmentWording.Location = new System.Drawing.Point(12, 352);
      this.lePunishmentWording.Name = "lePunishmentWording";
      this.lePunishmentWording.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lePunishmentWording.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 40, "Формулировка")});
      this.lePunishmentWording.Properties.DataSource = this.punishmentWordingTypesBindingSource;
      this.lePunishmentWording.Properties.DisplayMember = "Name";
      this.lePunishmentWording.Properties.NullText = "";
      this.lePunishmentWording.Properties.PopupFormMinSize = new System.Drawing.Size(400, 0);
      this.lePunishmentWording.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.lePunishmentWording.Properties.ValueMember = "Id";
      this.lePunishmentWording.Size = new System.Drawing.Size(241, 20);
      this.lePunishmentWording.StyleController = this.layoutControl3;
      this.lePunishmentWording.TabIndex = 31;
      this.lePunishmentWording.EditValueChanged += new System.EventHandler(lePunishmentWording_EditValueChanged);
      // 
      // punishmentWordingTypesBindingSource
      // 
      this.punishmentWordingTypesBindingSource.DataMember = "PunishmentWordingTypes";
      this.punishmentWordingTypesBindingSource.DataSource = this.viewModelBindingSource;
      // 
      // layoutControlGroup11
      // 
      this.layoutControlGroup11.CustomizationFormText = "Root";
      this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup11.GroupBordersVisible = false;
      this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.simpleLabelItem4,
            this.layoutControlItem73,
            this.layoutControlItem81,
            this.layoutControlItem82,
            this.simpleLabelItem5,
            this.layoutControlItem83,
            this.simpleLabelItem6,
            this.layoutControlItem84,
            this.layoutControlItem86,
            this.layoutControlItem88,
            this.layoutControlItem89,
            this.layoutControlItem90,
            this.layoutControlItem91,
            this.simpleLabelItem7,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.simpleLabelItem8,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.layoutControlItem96,
            this.layoutControlItem26,
            this.liPunishmentWording,
            this.layoutControlItem99,
            this.layoutControlItem80,
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem79,
            this.fsspLabelItem,
            this.fsspExecutionDateControlItem,
            this.fsspBaseDocumentControlItem,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.workOnlineViolationTypeControlItem,
            this.layoutControlItem22,
            this.fsspTransferDateControlItem,
            this.emptySpaceItem7,
            this.layoutControlGroup2,
            this.layoutControlGroupArrest,
            this.emptySpaceItem4,
            this.layoutControlGroupWork,
            this.layoutControlItemGISGMP,
            this.layoutControlItemHalfFine,
            this.layoutControlItemOKTMO,
            this.layoutControlItemKBK,
            this.layoutControlItemFine,
            this.emptySpaceItemFine,
            this.emptySpaceItemPunishmentOptions,
            this.layoutControlItemConfiscation,
            this.layoutControlItem16,
            this.emptySpaceItem10,
            this.simpleLabelItem10,
            this.layoutControlItem19,
            this.layoutControlItem34,
            this.emptySpaceItem11,
            this.lcgCessationBlock});
      this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup11.Name = "Root";
      this.layoutControlGroup11.Size = new System.Drawing.Size(789, 1039);
      this.layoutControlGroup11.Text = "Root";
      this.layoutControlGroup11.TextVisible = false;
      // 
      // layoutControlItem72
      // 
      this.layoutControlItem72.Control = this.issuedSpecialDocumentResolution;
      this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
      this.layoutControlItem72.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem72.MaxSize = new System.Drawing.Size(0, 33);
      this.layoutControlItem72.MinSize = new System.Drawing.Size(24, 33);
      this.layoutControlItem72.Name = "layoutControlItem72";
      this.layoutControlItem72.Size = new System.Drawing.Size(455, 33);
      this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem72.Text = "layoutControlItem72";
      this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem72.TextToControlDistance = 0;
      this.layoutControlItem72.TextVisible = false;
      // 
      // layoutControlItem74
      // 
      this.layoutControlItem74.Control = this.autoCompleteEdit15;
      this.layoutControlItem74.CustomizationFormText = "Место составления";
      this.layoutControlItem74.Location = new System.Drawing.Point(257, 33);
      this.layoutControlItem74.Name = "layoutControlItem74";
      this.layoutControlItem74.Size = new System.Drawing.Size(512, 24);
      this.layoutControlItem74.Text = "Место составления";
      this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem74.TextSize = new System.Drawing.Size(170, 20);
      this.layoutControlItem74.TextToControlDistance = 5;
      // 
      // layoutControlItem75
      // 
      this.layoutControlItem75.Control = this.autoCompleteEdit16;
      this.layoutControlItem75.CustomizationFormText = "Должность";
      this.layoutControlItem75.Location = new System.Drawing.Point(0, 57);
      this.layoutControlItem75.Name = "layoutControlItem75";
      this.layoutControlItem75.Size = new System.Drawing.Size(257, 24);
      this.layoutControlItem75.Text = "Должность";
      this.layoutControlItem75.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem75.TextSize = new System.Drawing.Size(60, 13);
      this.layoutControlItem75.TextToControlDistance = 5;
      // 
      // layoutControlItem76
      // 
      this.layoutControlItem76.Control = this.autoCompleteEdit17;
      this.layoutControlItem76.CustomizationFormText = "ФИО лица, принявшего решение";
      this.layoutControlItem76.Location = new System.Drawing.Point(257, 57);
      this.layoutControlItem76.Name = "layoutControlItem76";
      this.layoutControlItem76.Size = new System.Drawing.Size(512, 24);
      this.layoutControlItem76.Text = "ФИО лица, принявшего решение";
      this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem76.TextSize = new System.Drawing.Size(170, 20);
      this.layoutControlItem76.TextToControlDistance = 5;
      // 
      // layoutControlItem77
      // 
      this.layoutControlItem77.Control = this.addressControl8;
      this.layoutControlItem77.CustomizationFormText = "Адрес инспекции гостехнадзора";
      this.layoutControlItem77.Location = new System.Drawing.Point(0, 105);
      this.layoutControlItem77.Name = "layoutControlItem77";
      this.layoutControlItem77.Size = new System.Drawing.Size(769, 24);
      this.layoutControlItem77.Text = "Адрес инспекции гостехнадзора";
      this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem77.TextSize = new System.Drawing.Size(210, 20);
      this.layoutControlItem77.TextToControlDistance = 5;
      // 
      // simpleLabelItem4
      // 
      this.simpleLabelItem4.AllowHotTrack = false;
      this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
      this.simpleLabelItem4.CustomizationFormText = "Установил";
      this.simpleLabelItem4.Location = new System.Drawing.Point(0, 177);
      this.simpleLabelItem4.Name = "simpleLabelItem4";
      this.simpleLabelItem4.Size = new System.Drawing.Size(502, 23);
      this.simpleLabelItem4.Text = "Установил";
      this.simpleLabelItem4.TextSize = new System.Drawing.Size(237, 13);
      // 
      // layoutControlItem73
      // 
      this.layoutControlItem73.Control = this.dataLookUpEdit5;
      this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
      this.layoutControlItem73.Location = new System.Drawing.Point(0, 200);
      this.layoutControlItem73.Name = "layoutControlItem73";
      this.layoutControlItem73.Size = new System.Drawing.Size(700, 26);
      this.layoutControlItem73.Text = "layoutControlItem73";
      this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem73.TextToControlDistance = 0;
      this.layoutControlItem73.TextVisible = false;
      // 
      // layoutControlItem81
      // 
      this.layoutControlItem81.Control = this.btnFillDecision;
      this.layoutControlItem81.CustomizationFormText = "layoutControlItem81";
      this.layoutControlItem81.Location = new System.Drawing.Point(700, 200);
      this.layoutControlItem81.MaxSize = new System.Drawing.Size(69, 0);
      this.layoutControlItem81.MinSize = new System.Drawing.Size(69, 26);
      this.layoutControlItem81.Name = "layoutControlItem81";
      this.layoutControlItem81.Size = new System.Drawing.Size(69, 26);
      this.layoutControlItem81.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem81.Text = "layoutControlItem81";
      this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem81.TextToControlDistance = 0;
      this.layoutControlItem81.TextVisible = false;
      // 
      // layoutControlItem82
      // 
      this.layoutControlItem82.Control = this.memoEdit3;
      this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
      this.layoutControlItem82.Location = new System.Drawing.Point(0, 226);
      this.layoutControlItem82.MaxSize = new System.Drawing.Size(0, 50);
      this.layoutControlItem82.MinSize = new System.Drawing.Size(14, 40);
      this.layoutControlItem82.Name = "layoutControlItem82";
      this.layoutControlItem82.Size = new System.Drawing.Size(769, 40);
      this.layoutControlItem82.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem82.Text = "layoutControlItem82";
      this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem82.TextToControlDistance = 0;
      this.layoutControlItem82.TextVisible = false;
      // 
      // simpleLabelItem5
      // 
      this.simpleLabelItem5.AllowHotTrack = false;
      this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
      this.simpleLabelItem5.CustomizationFormText = "Учитывая";
      this.simpleLabelItem5.Location = new System.Drawing.Point(0, 266);
      this.simpleLabelItem5.Name = "simpleLabelItem5";
      this.simpleLabelItem5.Size = new System.Drawing.Size(769, 17);
      this.simpleLabelItem5.Text = "Учитывая";
      this.simpleLabelItem5.TextSize = new System.Drawing.Size(237, 13);
      // 
      // layoutControlItem83
      // 
      this.layoutControlItem83.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem83.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem83.Control = this.memoEdit4;
      this.layoutControlItem83.CustomizationFormText = "Постановил";
      this.layoutControlItem83.Location = new System.Drawing.Point(0, 283);
      this.layoutControlItem83.MinSize = new System.Drawing.Size(14, 40);
      this.layoutControlItem83.Name = "layoutControlItem83";
      this.layoutControlItem83.Size = new System.Drawing.Size(732, 40);
      this.layoutControlItem83.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem83.Text = "Постановил";
      this.layoutControlItem83.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem83.TextToControlDistance = 0;
      this.layoutControlItem83.TextVisible = false;
      // 
      // simpleLabelItem6
      // 
      this.simpleLabelItem6.AllowHotTrack = false;
      this.simpleLabelItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.simpleLabelItem6.AppearanceItemCaption.Options.UseFont = true;
      this.simpleLabelItem6.CustomizationFormText = "Постановил";
      this.simpleLabelItem6.Location = new System.Drawing.Point(0, 323);
      this.simpleLabelItem6.Name = "simpleLabelItem6";
      this.simpleLabelItem6.Size = new System.Drawing.Size(769, 17);
      this.simpleLabelItem6.Text = "Постановил";
      this.simpleLabelItem6.TextSize = new System.Drawing.Size(237, 13);
      // 
      // layoutControlItem84
      // 
      this.layoutControlItem84.Control = this.edDesicion;
      this.layoutControlItem84.CustomizationFormText = "layoutControlItem84";
      this.layoutControlItem84.Location = new System.Drawing.Point(0, 666);
      this.layoutControlItem84.MaxSize = new System.Drawing.Size(0, 47);
      this.layoutControlItem84.MinSize = new System.Drawing.Size(14, 40);
      this.layoutControlItem84.Name = "layoutControlItem84";
      this.layoutControlItem84.Size = new System.Drawing.Size(769, 40);
      this.layoutControlItem84.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem84.Text = "layoutControlItem84";
      this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem84.TextToControlDistance = 0;
      this.layoutControlItem84.TextVisible = false;
      // 
      // layoutControlItem86
      // 
      this.layoutControlItem86.BestFitWeight = 200;
      this.layoutControlItem86.Control = this.dataLookUpEdit7;
      this.layoutControlItem86.CustomizationFormText = "layoutControlItem86";
      this.layoutControlItem86.Location = new System.Drawing.Point(245, 340);
      this.layoutControlItem86.MaxSize = new System.Drawing.Size(0, 26);
      this.layoutControlItem86.MinSize = new System.Drawing.Size(54, 26);
      this.layoutControlItem86.Name = "layoutControlItem86";
      this.layoutControlItem86.Size = new System.Drawing.Size(169, 26);
      this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem86.Text = "layoutControlItem86";
      this.layoutControlItem86.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem86.TextToControlDistance = 0;
      this.layoutControlItem86.TextVisible = false;
      // 
      // layoutControlItem88
      // 
      this.layoutControlItem88.Control = this.btnFillPunishment;
      this.layoutControlItem88.CustomizationFormText = "layoutControlItem88";
      this.layoutControlItem88.Location = new System.Drawing.Point(700, 340);
      this.layoutControlItem88.MaxSize = new System.Drawing.Size(69, 26);
      this.layoutControlItem88.MinSize = new System.Drawing.Size(69, 26);
      this.layoutControlItem88.Name = "layoutControlItem88";
      this.layoutControlItem88.Size = new System.Drawing.Size(69, 26);
      this.layoutControlItem88.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem88.Text = "layoutControlItem88";
      this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem88.TextToControlDistance = 0;
      this.layoutControlItem88.TextVisible = false;
      // 
      // layoutControlItem89
      // 
      this.layoutControlItem89.Control = this.currentDateEdit6;
      this.layoutControlItem89.CustomizationFormText = "Дата вступл. в силу";
      this.layoutControlItem89.Location = new System.Drawing.Point(0, 706);
      this.layoutControlItem89.Name = "layoutControlItem89";
      this.layoutControlItem89.Size = new System.Drawing.Size(198, 24);
      this.layoutControlItem89.Text = "Дата вступл. в силу";
      this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem89.TextSize = new System.Drawing.Size(103, 20);
      this.layoutControlItem89.TextToControlDistance = 5;
      // 
      // layoutControlItem90
      // 
      this.layoutControlItem90.Control = this.currentDateEdit7;
      this.layoutControlItem90.CustomizationFormText = "Дата возврата удостоверения";
      this.layoutControlItem90.Location = new System.Drawing.Point(198, 706);
      this.layoutControlItem90.Name = "layoutControlItem90";
      this.layoutControlItem90.Size = new System.Drawing.Size(253, 24);
      this.layoutControlItem90.Text = "Дата возврата удостоверения";
      this.layoutControlItem90.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem90.TextSize = new System.Drawing.Size(157, 13);
      this.layoutControlItem90.TextToControlDistance = 5;
      // 
      // layoutControlItem91
      // 
      this.layoutControlItem91.Control = this.currentDateEdit8;
      this.layoutControlItem91.CustomizationFormText = "Дата вручения";
      this.layoutControlItem91.Location = new System.Drawing.Point(451, 706);
      this.layoutControlItem91.Name = "layoutControlItem91";
      this.layoutControlItem91.Size = new System.Drawing.Size(318, 24);
      this.layoutControlItem91.Text = "Дата вручения";
      this.layoutControlItem91.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem91.TextSize = new System.Drawing.Size(77, 13);
      this.layoutControlItem91.TextToControlDistance = 5;
      // 
      // simpleLabelItem7
      // 
      this.simpleLabelItem7.AllowHotTrack = false;
      this.simpleLabelItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.simpleLabelItem7.AppearanceItemCaption.Options.UseFont = true;
      this.simpleLabelItem7.CustomizationFormText = "Отмена решения";
      this.simpleLabelItem7.Location = new System.Drawing.Point(0, 730);
      this.simpleLabelItem7.Name = "simpleLabelItem7";
      this.simpleLabelItem7.Size = new System.Drawing.Size(769, 17);
      this.simpleLabelItem7.Text = "Отмена решения";
      this.simpleLabelItem7.TextSize = new System.Drawing.Size(237, 13);
      // 
      // layoutControlItem92
      // 
      this.layoutControlItem92.Control = this.dataLookUpEdit8;
      this.layoutControlItem92.CustomizationFormText = "layoutControlItem92";
      this.layoutControlItem92.Location = new System.Drawing.Point(0, 747);
      this.layoutControlItem92.Name = "layoutControlItem92";
      this.layoutControlItem92.Size = new System.Drawing.Size(451, 24);
      this.layoutControlItem92.Text = "layoutControlItem92";
      this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem92.TextToControlDistance = 0;
      this.layoutControlItem92.TextVisible = false;
      // 
      // layoutControlItem93
      // 
      this.layoutControlItem93.Control = this.currentDateEdit9;
      this.layoutControlItem93.CustomizationFormText = "Наказание";
      this.layoutControlItem93.Location = new System.Drawing.Point(451, 747);
      this.layoutControlItem93.Name = "layoutControlItem93";
      this.layoutControlItem93.Size = new System.Drawing.Size(318, 24);
      this.layoutControlItem93.Text = "Дата отмены";
      this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem93.TextSize = new System.Drawing.Size(77, 13);
      this.layoutControlItem93.TextToControlDistance = 5;
      // 
      // simpleLabelItem8
      // 
      this.simpleLabelItem8.AllowHotTrack = false;
      this.simpleLabelItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.simpleLabelItem8.AppearanceItemCaption.Options.UseFont = true;
      this.simpleLabelItem8.CustomizationFormText = "Наказание";
      this.simpleLabelItem8.Location = new System.Drawing.Point(0, 771);
      this.simpleLabelItem8.Name = "simpleLabelItem8";
      this.simpleLabelItem8.Size = new System.Drawing.Size(769, 17);
      this.simpleLabelItem8.Text = "Наказание";
      this.simpleLabelItem8.TextSize = new System.Drawing.Size(237, 13);
      // 
      // layoutControlItem94
      // 
      this.layoutControlItem94.Control = this.currentDateEdit10;
      this.layoutControlItem94.CustomizationFormText = "Исполнить до";
      this.layoutControlItem94.Location = new System.Drawing.Point(0, 788);
      this.layoutControlItem94.MaxSize = new System.Drawing.Size(200, 24);
      this.layoutControlItem94.MinSize = new System.Drawing.Size(129, 24);
      this.layoutControlItem94.Name = "layoutControlItem94";
      this.layoutControlItem94.Size = new System.Drawing.Size(161, 24);
      this.layoutControlItem94.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem94.Text = "Исполнить до";
      this.layoutControlItem94.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem94.TextSize = new System.Drawing.Size(70, 13);
      this.layoutControlItem94.TextToControlDistance = 5;
      // 
      // layoutControlItem95
      // 
      this.layoutControlItem95.Control = this.currentDateEdit11;
      this.layoutControlItem95.CustomizationFormText = "Дата исполнения";
      this.layoutControlItem95.Location = new System.Drawing.Point(161, 788);
      this.layoutControlItem95.MaxSize = new System.Drawing.Size(200, 24);
      this.layoutControlItem95.MinSize = new System.Drawing.Size(147, 24);
      this.layoutControlItem95.Name = "layoutControlItem95";
      this.layoutControlItem95.Size = new System.Drawing.Size(179, 24);
      this.layoutControlItem95.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem95.Text = "Дата исполнения";
      this.layoutControlItem95.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem95.TextSize = new System.Drawing.Size(88, 13);
      this.layoutControlItem95.TextToControlDistance = 5;
      // 
      // layoutControlItem96
      // 
      this.layoutControlItem96.Control = this.textEdit24;
      this.layoutControlItem96.CustomizationFormText = "Примечание";
      this.layoutControlItem96.Location = new System.Drawing.Point(340, 788);
      this.layoutControlItem96.MaxSize = new System.Drawing.Size(0, 24);
      this.layoutControlItem96.MinSize = new System.Drawing.Size(178, 24);
      this.layoutControlItem96.Name = "layoutControlItem96";
      this.layoutControlItem96.Size = new System.Drawing.Size(429, 24);
      this.layoutControlItem96.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem96.Text = "Примечание";
      this.layoutControlItem96.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem96.TextSize = new System.Drawing.Size(61, 13);
      this.layoutControlItem96.TextToControlDistance = 5;
      // 
      // layoutControlItem26
      // 
      this.layoutControlItem26.Control = this.edGenetivName;
      this.layoutControlItem26.CustomizationFormText = "ФИО нарушителя в родительном падеже";
      this.layoutControlItem26.Location = new System.Drawing.Point(0, 129);
      this.layoutControlItem26.Name = "layoutControlItem26";
      this.layoutControlItem26.Size = new System.Drawing.Size(406, 24);
      this.layoutControlItem26.Text = "ФИО нарушителя в родительном падеже";
      this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem26.TextSize = new System.Drawing.Size(210, 20);
      this.layoutControlItem26.TextToControlDistance = 5;
      // 
      // liPunishmentWording
      // 
      this.liPunishmentWording.Control = this.lePunishmentWording;
      this.liPunishmentWording.CustomizationFormText = "liPunishmentWording";
      this.liPunishmentWording.Location = new System.Drawing.Point(0, 340);
      this.liPunishmentWording.MinSize = new System.Drawing.Size(50, 25);
      this.liPunishmentWording.Name = "liPunishmentWording";
      this.liPunishmentWording.Size = new System.Drawing.Size(245, 26);
      this.liPunishmentWording.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.liPunishmentWording.Text = "liPunishmentWording";
      this.liPunishmentWording.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.liPunishmentWording.TextSize = new System.Drawing.Size(0, 0);
      this.liPunishmentWording.TextToControlDistance = 0;
      this.liPunishmentWording.TextVisible = false;
      // 
      // layoutControlItem99
      // 
      this.layoutControlItem99.Control = this.btnConsider;
      this.layoutControlItem99.CustomizationFormText = "layoutControlItem99";
      this.layoutControlItem99.Location = new System.Drawing.Point(732, 283);
      this.layoutControlItem99.MaxSize = new System.Drawing.Size(37, 26);
      this.layoutControlItem99.MinSize = new System.Drawing.Size(37, 26);
      this.layoutControlItem99.Name = "layoutControlItem99";
      this.layoutControlItem99.Size = new System.Drawing.Size(37, 40);
      this.layoutControlItem99.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem99.Text = "layoutControlItem99";
      this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem99.TextToControlDistance = 0;
      this.layoutControlItem99.TextVisible = false;
      // 
      // layoutControlItem80
      // 
      this.layoutControlItem80.Control = this.currentDateWithTimeEdit4;
      this.layoutControlItem80.CustomizationFormText = "Дата";
      this.layoutControlItem80.Location = new System.Drawing.Point(0, 33);
      this.layoutControlItem80.Name = "layoutControlItem80";
      this.layoutControlItem80.Size = new System.Drawing.Size(257, 24);
      this.layoutControlItem80.Text = "Дата";
      this.layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem80.TextSize = new System.Drawing.Size(60, 13);
      this.layoutControlItem80.TextToControlDistance = 5;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.checkEdit6;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(502, 177);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(267, 23);
      this.layoutControlItem6.Text = "layoutControlItem6";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextToControlDistance = 0;
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this.ImageControlDecision;
      this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
      this.layoutControlItem10.Location = new System.Drawing.Point(455, 0);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
      this.layoutControlItem10.Size = new System.Drawing.Size(314, 33);
      this.layoutControlItem10.Text = "layoutControlItem10";
      this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem10.TextToControlDistance = 0;
      this.layoutControlItem10.TextVisible = false;
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.ceIsMovedToFSSP;
      this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 870);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(288, 24);
      this.layoutControlItem12.Text = "layoutControlItem12";
      this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem12.TextToControlDistance = 0;
      this.layoutControlItem12.TextVisible = false;
      // 
      // layoutControlItem79
      // 
      this.layoutControlItem79.Control = this.cbResolutionArticle;
      this.layoutControlItem79.CustomizationFormText = "и на основании статьи";
      this.layoutControlItem79.Location = new System.Drawing.Point(406, 129);
      this.layoutControlItem79.Name = "layoutControlItem79";
      this.layoutControlItem79.Size = new System.Drawing.Size(363, 24);
      this.layoutControlItem79.Text = "и на основании статьи";
      this.layoutControlItem79.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem79.TextSize = new System.Drawing.Size(115, 13);
      this.layoutControlItem79.TextToControlDistance = 5;
      // 
      // fsspLabelItem
      // 
      this.fsspLabelItem.AllowHotTrack = false;
      this.fsspLabelItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.fsspLabelItem.AppearanceItemCaption.Options.UseFont = true;
      this.fsspLabelItem.CustomizationFormText = "Установил";
      this.fsspLabelItem.Location = new System.Drawing.Point(0, 853);
      this.fsspLabelItem.Name = "fsspLabelItem";
      this.fsspLabelItem.Size = new System.Drawing.Size(769, 17);
      this.fsspLabelItem.Text = "ФССП";
      this.fsspLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.fsspLabelItem.TextSize = new System.Drawing.Size(224, 13);
      // 
      // fsspExecutionDateControlItem
      // 
      this.fsspExecutionDateControlItem.Control = this.fsspExecutionDateEdit;
      this.fsspExecutionDateControlItem.CustomizationFormText = "Дата исполнения ФССП";
      this.fsspExecutionDateControlItem.Location = new System.Drawing.Point(0, 918);
      this.fsspExecutionDateControlItem.MaxSize = new System.Drawing.Size(0, 24);
      this.fsspExecutionDateControlItem.MinSize = new System.Drawing.Size(179, 24);
      this.fsspExecutionDateControlItem.Name = "fsspExecutionDateControlItem";
      this.fsspExecutionDateControlItem.Size = new System.Drawing.Size(212, 24);
      this.fsspExecutionDateControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.fsspExecutionDateControlItem.Text = "Дата исполнения ФССП";
      this.fsspExecutionDateControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.fsspExecutionDateControlItem.TextSize = new System.Drawing.Size(120, 13);
      this.fsspExecutionDateControlItem.TextToControlDistance = 5;
      // 
      // fsspBaseDocumentControlItem
      // 
      this.fsspBaseDocumentControlItem.Control = this.fsspBaseDocumentTextEdit;
      this.fsspBaseDocumentControlItem.CustomizationFormText = "Документ-основание";
      this.fsspBaseDocumentControlItem.Location = new System.Drawing.Point(212, 918);
      this.fsspBaseDocumentControlItem.MaxSize = new System.Drawing.Size(0, 24);
      this.fsspBaseDocumentControlItem.MinSize = new System.Drawing.Size(165, 24);
      this.fsspBaseDocumentControlItem.Name = "fsspBaseDocumentControlItem";
      this.fsspBaseDocumentControlItem.Size = new System.Drawing.Size(557, 24);
      this.fsspBaseDocumentControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.fsspBaseDocumentControlItem.Text = "Документ-основание";
      this.fsspBaseDocumentControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.fsspBaseDocumentControlItem.TextSize = new System.Drawing.Size(106, 13);
      this.fsspBaseDocumentControlItem.TextToControlDistance = 5;
      // 
      // layoutControlItem21
      // 
      this.layoutControlItem21.Control = this.imageControl1;
      this.layoutControlItem21.CustomizationFormText = "Решение судей о запрете регистрационных действий";
      this.layoutControlItem21.Location = new System.Drawing.Point(0, 942);
      this.layoutControlItem21.MaxSize = new System.Drawing.Size(371, 27);
      this.layoutControlItem21.MinSize = new System.Drawing.Size(371, 27);
      this.layoutControlItem21.Name = "layoutControlItem21";
      this.layoutControlItem21.Size = new System.Drawing.Size(371, 27);
      this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem21.Text = "Решение судей о запрете регистрационных действий";
      this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem21.TextSize = new System.Drawing.Size(340, 20);
      this.layoutControlItem21.TextToControlDistance = 5;
      // 
      // layoutControlItem23
      // 
      this.layoutControlItem23.Control = this.imageControl3;
      this.layoutControlItem23.CustomizationFormText = "Постановление об отмене мер о запрете регистрационных действий в отношении самох" +
    "одных машин";
      this.layoutControlItem23.Location = new System.Drawing.Point(0, 969);
      this.layoutControlItem23.MaxSize = new System.Drawing.Size(751, 26);
      this.layoutControlItem23.MinSize = new System.Drawing.Size(751, 26);
      this.layoutControlItem23.Name = "layoutControlItem23";
      this.layoutControlItem23.Size = new System.Drawing.Size(769, 26);
      this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem23.Text = "Постановление об отмене мер о запрете регистрационных действий в отношении самох" +
    "одных машин";
      this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem23.TextSize = new System.Drawing.Size(720, 20);
      this.layoutControlItem23.TextToControlDistance = 5;
      // 
      // workOnlineViolationTypeControlItem
      // 
      this.workOnlineViolationTypeControlItem.Control = this.workOnLineViolationTypeEdit;
      this.workOnlineViolationTypeControlItem.CustomizationFormText = "Тип нарушения в работе на линии";
      this.workOnlineViolationTypeControlItem.Location = new System.Drawing.Point(0, 153);
      this.workOnlineViolationTypeControlItem.Name = "workOnlineViolationTypeControlItem";
      this.workOnlineViolationTypeControlItem.Size = new System.Drawing.Size(769, 24);
      this.workOnlineViolationTypeControlItem.Text = "Тип нарушения в работе на линии";
      this.workOnlineViolationTypeControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.workOnlineViolationTypeControlItem.TextSize = new System.Drawing.Size(210, 20);
      this.workOnlineViolationTypeControlItem.TextToControlDistance = 5;
      // 
      // layoutControlItem22
      // 
      this.layoutControlItem22.Control = this.imageControl2;
      this.layoutControlItem22.CustomizationFormText = "Постановление о наложении ареста на имущество должника";
      this.layoutControlItem22.Location = new System.Drawing.Point(371, 942);
      this.layoutControlItem22.MaxSize = new System.Drawing.Size(380, 27);
      this.layoutControlItem22.MinSize = new System.Drawing.Size(380, 27);
      this.layoutControlItem22.Name = "layoutControlItem22";
      this.layoutControlItem22.Size = new System.Drawing.Size(398, 27);
      this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem22.Text = "Постановление о наложении ареста на имущество должника";
      this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem22.TextSize = new System.Drawing.Size(348, 20);
      this.layoutControlItem22.TextToControlDistance = 5;
      // 
      // fsspTransferDateControlItem
      // 
      this.fsspTransferDateControlItem.Control = this.fsspTransferDateEdit;
      this.fsspTransferDateControlItem.CustomizationFormText = "customizationFormText0041";
      this.fsspTransferDateControlItem.Location = new System.Drawing.Point(288, 870);
      this.fsspTransferDateControlItem.MaxSize = new System.Drawing.Size(0, 24);
      this.fsspTransferDateControlItem.MinSize = new System.Drawing.Size(258, 24);
      this.fsspTransferDateControlItem.Name = "fsspTransferDateControlItem";
      this.fsspTransferDateControlItem.Size = new System.Drawing.Size(297, 24);
      this.fsspTransferDateControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.fsspTransferDateControlItem.Text = "Дата передачи постановления в ФССП";
      this.fsspTransferDateControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.fsspTransferDateControlItem.TextSize = new System.Drawing.Size(199, 13);
      this.fsspTransferDateControlItem.TextToControlDistance = 5;
      // 
      // emptySpaceItem7
      // 
      this.emptySpaceItem7.AllowHotTrack = false;
      this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
      this.emptySpaceItem7.Location = new System.Drawing.Point(585, 870);
      this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 24);
      this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 24);
      this.emptySpaceItem7.Name = "emptySpaceItem7";
      this.emptySpaceItem7.Size = new System.Drawing.Size(184, 24);
      this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem7.Text = "emptySpaceItem7";
      this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.emptySpaceItem8,
            this.layoutControlItem18});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 894);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Size = new System.Drawing.Size(769, 24);
      this.layoutControlGroup2.Text = "layoutControlGroup2";
      // 
      // layoutControlItem17
      // 
      this.layoutControlItem17.Control = this.dataTextEdit1;
      this.layoutControlItem17.CustomizationFormText = "Постановление о прекращении ИП ФССП №";
      this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 24);
      this.layoutControlItem17.MinSize = new System.Drawing.Size(281, 24);
      this.layoutControlItem17.Name = "layoutControlItem17";
      this.layoutControlItem17.Size = new System.Drawing.Size(287, 24);
      this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem17.Text = "Постановление о прекращении ИП ФССП №";
      this.layoutControlItem17.TextSize = new System.Drawing.Size(237, 13);
      // 
      // emptySpaceItem8
      // 
      this.emptySpaceItem8.AllowHotTrack = false;
      this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
      this.emptySpaceItem8.Location = new System.Drawing.Point(391, 0);
      this.emptySpaceItem8.MaxSize = new System.Drawing.Size(0, 24);
      this.emptySpaceItem8.MinSize = new System.Drawing.Size(10, 24);
      this.emptySpaceItem8.Name = "emptySpaceItem8";
      this.emptySpaceItem8.Size = new System.Drawing.Size(378, 24);
      this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem8.Text = "emptySpaceItem8";
      this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem18
      // 
      this.layoutControlItem18.Control = this.currentDateEdit1;
      this.layoutControlItem18.CustomizationFormText = "от";
      this.layoutControlItem18.Location = new System.Drawing.Point(287, 0);
      this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 24);
      this.layoutControlItem18.MinSize = new System.Drawing.Size(74, 24);
      this.layoutControlItem18.Name = "layoutControlItem18";
      this.layoutControlItem18.Size = new System.Drawing.Size(104, 24);
      this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem18.Text = "от";
      this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
    }
  }
}
