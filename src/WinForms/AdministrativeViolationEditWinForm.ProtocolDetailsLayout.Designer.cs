namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativeViolationEditWinForm
    {
        private void InitializeComponentPart5()
        {
            this.layoutControlItem43.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem43.Text = "Существо нарушения";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(115, 20);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.textEdit18;
            this.layoutControlItem44.CustomizationFormText = "Норма";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(417, 24);
            this.layoutControlItem44.Text = "Норма";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(115, 20);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.textEdit19;
            this.layoutControlItem45.CustomizationFormText = "Факт";
            this.layoutControlItem45.Location = new System.Drawing.Point(417, 48);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem45.Text = "Факт";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(31, 20);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.btnFillViolation;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(660, 72);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem47.Text = "layoutControlItem47";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextToControlDistance = 0;
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.memoEdit1;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(767, 62);
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.edViolationPlace;
            this.layoutControlItem42.CustomizationFormText = "Место";
            this.layoutControlItem42.Location = new System.Drawing.Point(259, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(508, 24);
            this.layoutControlItem42.Text = "Место";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(31, 20);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.currentDateWithTimeEdit2;
            this.layoutControlItem85.CustomizationFormText = "Дата и время";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem85.Text = "Дата и время";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.autoCompleteEdit20;
            this.layoutControlItem46.CustomizationFormText = "Технические средства";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem46.Text = "Технические средства";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // allowSeveralViolationsControlItem
            // 
            this.allowSeveralViolationsControlItem.Control = this.allowSeveralViolationsEdit;
            this.allowSeveralViolationsControlItem.CustomizationFormText = "Несколько нарушений";
            this.allowSeveralViolationsControlItem.Location = new System.Drawing.Point(620, 24);
            this.allowSeveralViolationsControlItem.Name = "allowSeveralViolationsControlItem";
            this.allowSeveralViolationsControlItem.Size = new System.Drawing.Size(147, 24);
            this.allowSeveralViolationsControlItem.Text = "Несколько нарушений";
            this.allowSeveralViolationsControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.allowSeveralViolationsControlItem.TextSize = new System.Drawing.Size(113, 13);
            this.allowSeveralViolationsControlItem.TextToControlDistance = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Свидетели";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 180);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(769, 66);
            this.layoutControlGroup10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Text = "Свидетели";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.autoCompleteEdit9;
            this.layoutControlItem49.CustomizationFormText = "Фамилия";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(156, 40);
            this.layoutControlItem49.Text = "Фамилия";
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.autoCompleteEdit10;
            this.layoutControlItem50.CustomizationFormText = "Имя";
            this.layoutControlItem50.Location = new System.Drawing.Point(156, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(150, 40);
            this.layoutControlItem50.Text = "Имя";
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.autoCompleteEdit11;
            this.layoutControlItem51.CustomizationFormText = "Отчество";
            this.layoutControlItem51.Location = new System.Drawing.Point(306, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(146, 40);
            this.layoutControlItem51.Text = "Отчество";
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.addressControl5;
            this.layoutControlItem52.CustomizationFormText = "Место жительства";
            this.layoutControlItem52.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(315, 40);
            this.layoutControlItem52.Text = "Место жительства";
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.autoCompleteEdit12;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(156, 24);
            this.layoutControlItem53.Text = "layoutControlItem53";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextToControlDistance = 0;
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.autoCompleteEdit13;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(156, 40);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem54.Text = "layoutControlItem54";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.autoCompleteEdit14;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(306, 40);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(146, 24);
            this.layoutControlItem55.Text = "layoutControlItem55";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextToControlDistance = 0;
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.addressControl6;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(452, 40);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem57.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem57.Control = this.memoEdit2;
            this.layoutControlItem57.CustomizationFormText = "Объяснение";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(735, 57);
            this.layoutControlItem57.Text = "Объяснение";
            this.layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Изъятые документы (заполняется в случае правонарушения по ст. 9.3 КоАП РФ)";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 303);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(769, 90);
            this.layoutControlGroup8.Text = "Изъятые документы (заполняется в случае правонарушения по ст. 9.3 КоАП РФ)";
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.specialDocumentSerieEdit1;
            this.layoutControlItem58.CustomizationFormText = "Серия";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem58.Text = "Серия";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.specialDocumentNumberEdit1;
            this.layoutControlItem59.CustomizationFormText = "Номер";
            this.layoutControlItem59.Location = new System.Drawing.Point(92, 23);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(149, 24);
            this.layoutControlItem59.Text = "Номер";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.specialDocumentSerieEdit2;
            this.layoutControlItem60.CustomizationFormText = "Серия";
            this.layoutControlItem60.Location = new System.Drawing.Point(241, 23);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(94, 24);
            this.layoutControlItem60.Text = "Серия";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.specialDocumentNumberEdit2;
            this.layoutControlItem61.CustomizationFormText = "Номер";
            this.layoutControlItem61.Location = new System.Drawing.Point(335, 23);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(164, 24);
            this.layoutControlItem61.Text = "Номер";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.currentDateEdit2;
            this.layoutControlItem62.CustomizationFormText = "Дата возврата ГРЗ";
            this.layoutControlItem62.Location = new System.Drawing.Point(499, 23);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItem62.Text = "Дата возврата ГРЗ";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.checkEdit2;
            this.layoutControlItem63.CustomizationFormText = "Удостоверение";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(241, 23);
            this.layoutControlItem63.Text = "Удостоверение";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.checkEdit3;
            this.layoutControlItem64.CustomizationFormText = "Временное разрешение";
            this.layoutControlItem64.Location = new System.Drawing.Point(241, 0);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(258, 23);
            this.layoutControlItem64.Text = "Временное разрешение";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.checkEdit4;
            this.layoutControlItem65.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem65.Location = new System.Drawing.Point(499, 0);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(246, 23);
            this.layoutControlItem65.Text = "Гос. рег. знак";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem65.TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.textEdit21;
            this.layoutControlItem66.CustomizationFormText = "Иные сведения";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 393);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(769, 24);
            this.layoutControlItem66.Text = "Иные сведения";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.textEdit22;
            this.layoutControlItem67.CustomizationFormText = "К протоколу прилагается";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 417);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(769, 24);
            this.layoutControlItem67.Text = "К протоколу прилагается";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(131, 13);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Рассмотрение";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 441);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(769, 17);
            this.simpleLabelItem3.Text = "Рассмотрение";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.addressControl7;
            this.layoutControlItem69.CustomizationFormText = "Адрес";
            this.layoutControlItem69.Location = new System.Drawing.Point(249, 458);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(520, 24);
            this.layoutControlItem69.Text = "Адрес";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem69.TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.checkEdit5;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 506);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(769, 23);
            this.layoutControlItem70.Text = "layoutControlItem70";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextToControlDistance = 0;
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.currentDateWithTimeEdit3;
            this.layoutControlItem20.CustomizationFormText = "Дата и время";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 458);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem20.Text = "Дата и время";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.beSelectExplanation;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem98";
            this.layoutControlItem98.Location = new System.Drawing.Point(735, 258);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(34, 26);
            this.layoutControlItem98.Text = "layoutControlItem98";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(735, 284);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(34, 19);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(735, 246);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(34, 12);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Свидетели";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 162);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(769, 18);
            this.simpleLabelItem1.Text = "Свидетели";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(50, 14);
            // 
            // lcCourtAuthority
            // 
            this.lcCourtAuthority.Control = this.teCourtAuthority;
            this.lcCourtAuthority.CustomizationFormText = "Орган";
            this.lcCourtAuthority.Location = new System.Drawing.Point(0, 482);
            this.lcCourtAuthority.Name = "lcCourtAuthority";
            this.lcCourtAuthority.Size = new System.Drawing.Size(249, 24);
            this.lcCourtAuthority.Text = "Орган";
            this.lcCourtAuthority.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcCourtAuthority.TextSize = new System.Drawing.Size(31, 13);
            this.lcCourtAuthority.TextToControlDistance = 5;
            // 
            // lcCourtExecutive
            // 
            this.lcCourtExecutive.Control = this.teCourtExecutive;
            this.lcCourtExecutive.CustomizationFormText = "Должностное лицо";
            this.lcCourtExecutive.Location = new System.Drawing.Point(249, 482);
            this.lcCourtExecutive.Name = "lcCourtExecutive";
            this.lcCourtExecutive.Size = new System.Drawing.Size(520, 24);
            this.lcCourtExecutive.Text = "Должностное лицо";
            this.lcCourtExecutive.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcCourtExecutive.TextSize = new System.Drawing.Size(96, 13);
            this.lcCourtExecutive.TextToControlDistance = 5;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(789, 668);
            this.xtraTabPage4.Text = "Постановление";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.teLegalAttorneyInfo);
            this.layoutControl3.Controls.Add(this.teAuthAttorneyInfo);
            this.layoutControl3.Controls.Add(this.acLegalRepresentative);
            this.layoutControl3.Controls.Add(this.acAuthRepresentative);
            this.layoutControl3.Controls.Add(this.teRepresentativeNotice);
            this.layoutControl3.Controls.Add(this.tePersonNotice);
            this.layoutControl3.Controls.Add(this.currentDateEdit4);
            this.layoutControl3.Controls.Add(this.checkEdit8);
            this.layoutControl3.Controls.Add(this.deDecisionCourtNumber);
            this.layoutControl3.Controls.Add(this.ceConfiscation);
            this.layoutControl3.Controls.Add(this.worksDurationEdit);
            this.layoutControl3.Controls.Add(this.arrestDurationEdit);
            this.layoutControl3.Controls.Add(this.fsspTransferDateEdit);
            this.layoutControl3.Controls.Add(this.workOnLineViolationTypeEdit);
            this.layoutControl3.Controls.Add(this.cbHalfSumFine);
            this.layoutControl3.Controls.Add(this.imageControl3);
            this.layoutControl3.Controls.Add(this.imageControl2);
            this.layoutControl3.Controls.Add(this.imageControl1);
            this.layoutControl3.Controls.Add(this.btnOpenGISGMPCharge);
            this.layoutControl3.Controls.Add(this.fsspBaseDocumentTextEdit);
            this.layoutControl3.Controls.Add(this.fsspExecutionDateEdit);
            this.layoutControl3.Controls.Add(this.currentDateEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit1);
            this.layoutControl3.Controls.Add(this.cbOKATO);
            this.layoutControl3.Controls.Add(this.ceIsMovedToFSSP);
            this.layoutControl3.Controls.Add(this.ImageControlDecision);
            this.layoutControl3.Controls.Add(this.checkEdit6);
            this.layoutControl3.Controls.Add(this.currentDateWithTimeEdit4);
            this.layoutControl3.Controls.Add(this.btnConsider);
            this.layoutControl3.Controls.Add(this.edGenetivName);
            this.layoutControl3.Controls.Add(this.textEdit24);
            this.layoutControl3.Controls.Add(this.currentDateEdit11);
            this.layoutControl3.Controls.Add(this.currentDateEdit10);
            this.layoutControl3.Controls.Add(this.currentDateEdit9);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit8);
            this.layoutControl3.Controls.Add(this.currentDateEdit8);
            this.layoutControl3.Controls.Add(this.currentDateEdit7);
            this.layoutControl3.Controls.Add(this.currentDateEdit6);
            this.layoutControl3.Controls.Add(this.btnFillPunishment);
            this.layoutControl3.Controls.Add(this.ceFine);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit7);
            this.layoutControl3.Controls.Add(this.edDesicion);
            this.layoutControl3.Controls.Add(this.memoEdit4);
            this.layoutControl3.Controls.Add(this.memoEdit3);
            this.layoutControl3.Controls.Add(this.btnFillDecision);
            this.layoutControl3.Controls.Add(this.dataLookUpEdit5);
            this.layoutControl3.Controls.Add(this.cbResolutionArticle);
            this.layoutControl3.Controls.Add(this.addressControl8);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit17);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit16);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit15);
            this.layoutControl3.Controls.Add(this.issuedSpecialDocumentResolution);
            this.layoutControl3.Controls.Add(this.comboBoxEdit2);
            this.layoutControl3.Controls.Add(this.teForceEntryDate);
            this.layoutControl3.Controls.Add(this.teCessationMotive);
            this.layoutControl3.Controls.Add(this.teJustifyEvidence);
            this.layoutControl3.Controls.Add(this.lePunishmentWording);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(935, 173, 377, 500);
            this.layoutControl3.Root = this.layoutControlGroup11;
            this.layoutControl3.Size = new System.Drawing.Size(789, 668);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // teLegalAttorneyInfo
            // 
            this.teLegalAttorneyInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LegalAttorneyInfo", true));
            this.teLegalAttorneyInfo.Location = new System.Drawing.Point(601, 483);
            this.teLegalAttorneyInfo.Name = "teLegalAttorneyInfo";
            this.teLegalAttorneyInfo.Size = new System.Drawing.Size(164, 20);
            this.teLegalAttorneyInfo.StyleController = this.layoutControl3;
            this.teLegalAttorneyInfo.TabIndex = 34;
            // 
            // teAuthAttorneyInfo
            // 
            this.teAuthAttorneyInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthAttorneyInfo", true));
            this.teAuthAttorneyInfo.Location = new System.Drawing.Point(601, 459);
            this.teAuthAttorneyInfo.Name = "teAuthAttorneyInfo";
            this.teAuthAttorneyInfo.Size = new System.Drawing.Size(164, 20);
            this.teAuthAttorneyInfo.StyleController = this.layoutControl3;
            this.teAuthAttorneyInfo.TabIndex = 34;
            // 
            // acLegalRepresentative
            // 
            this.acLegalRepresentative.AutoCompleteTypeCode = "PersonNameGenitive";
            this.acLegalRepresentative.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "LegalRepresentative", true));
            this.acLegalRepresentative.Location = new System.Drawing.Point(264, 483);
            this.acLegalRepresentative.Name = "acLegalRepresentative";
            this.acLegalRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acLegalRepresentative.Properties.Sorted = true;
            this.acLegalRepresentative.Size = new System.Drawing.Size(255, 20);
            this.acLegalRepresentative.StyleController = this.layoutControl3;
            this.acLegalRepresentative.TabIndex = 32;
            // 
            // acAuthRepresentative
            // 
            this.acAuthRepresentative.AutoCompleteTypeCode = "PersonNameGenitive";
            this.acAuthRepresentative.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AuthRepresentative", true));
            this.acAuthRepresentative.Location = new System.Drawing.Point(264, 459);
            this.acAuthRepresentative.Name = "acAuthRepresentative";
            this.acAuthRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acAuthRepresentative.Properties.Sorted = true;
            this.acAuthRepresentative.Size = new System.Drawing.Size(255, 20);
            this.acAuthRepresentative.StyleController = this.layoutControl3;
            this.acAuthRepresentative.TabIndex = 31;
            // 
            // teRepresentativeNotice
            // 
            this.teRepresentativeNotice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RepresentativeNotice", true));
            this.teRepresentativeNotice.Location = new System.Drawing.Point(264, 507);
            this.teRepresentativeNotice.Name = "teRepresentativeNotice";
            this.teRepresentativeNotice.Size = new System.Drawing.Size(501, 20);
            this.teRepresentativeNotice.StyleController = this.layoutControl3;
            this.teRepresentativeNotice.TabIndex = 34;
            // 
            // tePersonNotice
            // 
            this.tePersonNotice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonNotice", true));
            this.tePersonNotice.Location = new System.Drawing.Point(264, 435);
            this.tePersonNotice.Name = "tePersonNotice";
            this.tePersonNotice.Size = new System.Drawing.Size(501, 20);
            this.tePersonNotice.StyleController = this.layoutControl3;
            this.tePersonNotice.TabIndex = 33;
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "EmployerTransferDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(579, 841);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(91, 20);
            this.currentDateEdit4.StyleController = this.layoutControl3;
            this.currentDateEdit4.TabIndex = 29;
            // 
            // administrationViolationDecisionBindingSource
            // 
            this.administrationViolationDecisionBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrationViolationDecision);
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "IsMovedToEmployerSafe", true));
            this.checkEdit8.Location = new System.Drawing.Point(12, 841);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "Передача постановления для исполнения работодателю";
            this.checkEdit8.Size = new System.Drawing.Size(323, 19);
            this.checkEdit8.StyleController = this.layoutControl3;
            this.checkEdit8.TabIndex = 29;
            this.checkEdit8.CheckedChanged += new System.EventHandler(this.checkEdit8_CheckedChanged);
            // 
            // deDecisionCourtNumber
            // 
            this.deDecisionCourtNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "CourtDecisionNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deDecisionCourtNumber.Location = new System.Drawing.Point(138, 93);
            this.deDecisionCourtNumber.Name = "deDecisionCourtNumber";
            this.deDecisionCourtNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.deDecisionCourtNumber.Size = new System.Drawing.Size(226, 20);
            this.deDecisionCourtNumber.StyleController = this.layoutControl3;
            this.deDecisionCourtNumber.TabIndex = 44;
            // 
            // ceConfiscation
            // 
            this.ceConfiscation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsConfiscation", true));
            this.ceConfiscation.Location = new System.Drawing.Point(13, 655);
            this.ceConfiscation.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ceConfiscation.Name = "ceConfiscation";
            this.ceConfiscation.Properties.Caption = "Конфискация предмета адм. правонарушения";
            this.ceConfiscation.Size = new System.Drawing.Size(764, 19);
            this.ceConfiscation.StyleController = this.layoutControl3;
            this.ceConfiscation.TabIndex = 36;
            // 
            // worksDurationEdit
            // 
            this.worksDurationEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "WorksDuration", true));
            this.worksDurationEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.worksDurationEdit.Location = new System.Drawing.Point(507, 352);
            this.worksDurationEdit.Name = "worksDurationEdit";
            this.worksDurationEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.worksDurationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.worksDurationEdit.Properties.IsFloatValue = false;
            this.worksDurationEdit.Properties.Mask.EditMask = "N00";
            this.worksDurationEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.worksDurationEdit.Size = new System.Drawing.Size(50, 20);
            this.worksDurationEdit.StyleController = this.layoutControl3;
            this.worksDurationEdit.TabIndex = 32;
            // 
            // arrestDurationEdit
            // 
            this.arrestDurationEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ArrestDuration", true));
            this.arrestDurationEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.arrestDurationEdit.Location = new System.Drawing.Point(649, 352);
            this.arrestDurationEdit.Name = "arrestDurationEdit";
            this.arrestDurationEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.arrestDurationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.arrestDurationEdit.Properties.IsFloatValue = false;
            this.arrestDurationEdit.Properties.Mask.EditMask = "N00";
            this.arrestDurationEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.arrestDurationEdit.Size = new System.Drawing.Size(50, 20);
            this.arrestDurationEdit.StyleController = this.layoutControl3;
            this.arrestDurationEdit.TabIndex = 32;
            // 
            // fsspTransferDateEdit
            // 
            this.fsspTransferDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.administrationViolationDecisionBindingSource, "FSSPTransferDate", true));
            this.fsspTransferDateEdit.EditValue = null;
            this.fsspTransferDateEdit.Location = new System.Drawing.Point(504, 882);
            this.fsspTransferDateEdit.Name = "fsspTransferDateEdit";
            this.fsspTransferDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.fsspTransferDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fsspTransferDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.fsspTransferDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
    }
}
