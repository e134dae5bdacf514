/*
 * Places the authorized-person fields and builds the violation tab, binding its editors to the
 * model and view-model sources.
 */
#pragma warning disable 108

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, Views.IAdministrativeViolationEditView
    {
		private void InitializeComponentPart4()
        {
			lgAuthorized.Text = "Уполномоченное лицо";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.autoCompleteEdit4;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(262, 24);
			this.layoutControlItem8.Text = "Фамилия";
			this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(85, 20);
			this.layoutControlItem8.TextToControlDistance = 5;
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.Control = this.autoCompleteEdit5;
			this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
			this.layoutControlItem24.Location = new System.Drawing.Point(262, 0);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(241, 24);
			this.layoutControlItem24.Text = "Имя";
			this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem24.TextSize = new System.Drawing.Size(50, 13);
			this.layoutControlItem24.TextToControlDistance = 5;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.autoCompleteEdit6;
			this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
			this.layoutControlItem25.Location = new System.Drawing.Point(503, 0);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new System.Drawing.Size(242, 24);
			this.layoutControlItem25.Text = "Отчество";
			this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem25.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItem25.TextToControlDistance = 5;
			// 
			// layoutControlItem27
			// 
			this.layoutControlItem27.Control = this.currentDateEdit3;
			this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
			this.layoutControlItem27.Location = new System.Drawing.Point(503, 24);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Size = new System.Drawing.Size(242, 24);
			this.layoutControlItem27.Text = "Дата рождения";
			this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem27.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItem27.TextToControlDistance = 5;
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.autoCompleteEdit7;
			this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(262, 24);
			this.layoutControlItem28.Text = "Должность";
			this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem28.TextSize = new System.Drawing.Size(85, 20);
			this.layoutControlItem28.TextToControlDistance = 5;
			// 
			// layoutControlItem29
			// 
			this.layoutControlItem29.Control = this.textEdit13;
			this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
			this.layoutControlItem29.Location = new System.Drawing.Point(262, 48);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Size = new System.Drawing.Size(241, 24);
			this.layoutControlItem29.Text = "Телефон";
			this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 13);
			this.layoutControlItem29.TextToControlDistance = 5;
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.textEdit14;
			this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
			this.layoutControlItem30.Location = new System.Drawing.Point(503, 48);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Size = new System.Drawing.Size(242, 24);
			this.layoutControlItem30.Text = "Иные сведения";
			this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem30.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItem30.TextToControlDistance = 5;
			// 
			// layoutControlItem97
			// 
			this.layoutControlItem97.Control = this.birthplaceControl2;
			this.layoutControlItem97.CustomizationFormText = "Место рождения";
			this.layoutControlItem97.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem97.Name = "layoutControlItem97";
			this.layoutControlItem97.Size = new System.Drawing.Size(503, 24);
			this.layoutControlItem97.Text = "Место рождения";
			this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem97.TextSize = new System.Drawing.Size(85, 20);
			this.layoutControlItem97.TextToControlDistance = 5;
			// 
			// layoutControlItem68
			// 
			this.layoutControlItem68.Control = this.currentDateWithTimeEdit1;
			this.layoutControlItem68.CustomizationFormText = "Дата и время";
			this.layoutControlItem68.Location = new System.Drawing.Point(0, 59);
			this.layoutControlItem68.Name = "layoutControlItem68";
			this.layoutControlItem68.Size = new System.Drawing.Size(257, 24);
			this.layoutControlItem68.Text = "Дата и время";
			this.layoutControlItem68.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem68.TextSize = new System.Drawing.Size(68, 13);
			this.layoutControlItem68.TextToControlDistance = 5;
			// 
			// layoutControlItem40
			// 
			this.layoutControlItem40.Control = this.edClause;
			this.layoutControlItem40.CustomizationFormText = "Статья";
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 107);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(292, 24);
			this.layoutControlItem40.Text = "Статья";
			this.layoutControlItem40.TextSize = new System.Drawing.Size(123, 13);
			// 
			// layoutControlItem71
			// 
			this.layoutControlItem71.Control = this.dataLookUpEdit3;
			this.layoutControlItem71.CustomizationFormText = "Решение";
			this.layoutControlItem71.Location = new System.Drawing.Point(292, 107);
			this.layoutControlItem71.Name = "layoutControlItem71";
			this.layoutControlItem71.Size = new System.Drawing.Size(477, 24);
			this.layoutControlItem71.Text = "Решение";
			this.layoutControlItem71.TextSize = new System.Drawing.Size(123, 13);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.imageControlProtocol;
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
			this.layoutControlItem9.Location = new System.Drawing.Point(742, 0);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
			this.layoutControlItem9.Size = new System.Drawing.Size(27, 33);
			this.layoutControlItem9.Text = "layoutControlItem9";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextToControlDistance = 0;
			this.layoutControlItem9.TextVisible = false;
			// 
			// isCarDataRequiredControlItem
			// 
			this.isCarDataRequiredControlItem.Control = this.isCarDataRequired;
			this.isCarDataRequiredControlItem.CustomizationFormText = "Не требуется информация о машине";
			this.isCarDataRequiredControlItem.Location = new System.Drawing.Point(0, 409);
			this.isCarDataRequiredControlItem.Name = "isCarDataRequiredControlItem";
			this.isCarDataRequiredControlItem.Size = new System.Drawing.Size(236, 24);
			this.isCarDataRequiredControlItem.Text = "Не требуется информация о машине";
			this.isCarDataRequiredControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.isCarDataRequiredControlItem.TextSize = new System.Drawing.Size(184, 13);
			this.isCarDataRequiredControlItem.TextToControlDistance = 5;
			// 
			// liDateToCourt
			// 
			this.liDateToCourt.Control = this.deDateToCourt;
			this.liDateToCourt.CustomizationFormText = "Дата передачи в суд";
			this.liDateToCourt.Location = new System.Drawing.Point(0, 131);
			this.liDateToCourt.Name = "liDateToCourt";
			this.liDateToCourt.Size = new System.Drawing.Size(292, 24);
			this.liDateToCourt.Text = "Дата передачи в суд";
			this.liDateToCourt.TextSize = new System.Drawing.Size(123, 13);
			// 
			// liCourtName
			// 
			this.liCourtName.Control = this.aeCourtName;
			this.liCourtName.CustomizationFormText = "Наименование суда";
			this.liCourtName.Location = new System.Drawing.Point(292, 131);
			this.liCourtName.Name = "liCourtName";
			this.liCourtName.Size = new System.Drawing.Size(477, 24);
			this.liCourtName.Text = "Наименование суда";
			this.liCourtName.TextSize = new System.Drawing.Size(123, 13);
			// 
			// liTypeMachinery
			// 
			this.liTypeMachinery.Control = this.deTypeMachinery;
			this.liTypeMachinery.CustomizationFormText = "liTypeMachinery";
			this.liTypeMachinery.Location = new System.Drawing.Point(236, 409);
			this.liTypeMachinery.Name = "liTypeMachinery";
			this.liTypeMachinery.Size = new System.Drawing.Size(266, 24);
			this.liTypeMachinery.Text = "Тип объекта";
			this.liTypeMachinery.TextSize = new System.Drawing.Size(123, 13);
			// 
			// emptySpaceItem9
			// 
			this.emptySpaceItem9.AllowHotTrack = false;
			this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
			this.emptySpaceItem9.Location = new System.Drawing.Point(502, 409);
			this.emptySpaceItem9.Name = "emptySpaceItem9";
			this.emptySpaceItem9.Size = new System.Drawing.Size(267, 24);
			this.emptySpaceItem9.Text = "emptySpaceItem9";
			this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
			//
			// emptySpaceItem6
			//
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
			this.emptySpaceItem6.Location = new System.Drawing.Point(0, 572);
			this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 14);
			this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 14);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(769, 73);
			this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem6.Text = "emptySpaceItem6";
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.layoutControl2);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(789, 668);
			this.xtraTabPage2.Text = "Протокол нарушение";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.teCourtExecutive);
			this.layoutControl2.Controls.Add(this.teCourtAuthority);
			this.layoutControl2.Controls.Add(this.allowSeveralViolationsEdit);
			this.layoutControl2.Controls.Add(this.beSelectExplanation);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit20);
			this.layoutControl2.Controls.Add(this.currentDateWithTimeEdit3);
			this.layoutControl2.Controls.Add(this.currentDateWithTimeEdit2);
			this.layoutControl2.Controls.Add(this.checkEdit5);
			this.layoutControl2.Controls.Add(this.addressControl7);
			this.layoutControl2.Controls.Add(this.textEdit22);
			this.layoutControl2.Controls.Add(this.textEdit21);
			this.layoutControl2.Controls.Add(this.checkEdit4);
			this.layoutControl2.Controls.Add(this.checkEdit3);
			this.layoutControl2.Controls.Add(this.checkEdit2);
			this.layoutControl2.Controls.Add(this.currentDateEdit2);
			this.layoutControl2.Controls.Add(this.specialDocumentNumberEdit2);
			this.layoutControl2.Controls.Add(this.specialDocumentSerieEdit2);
			this.layoutControl2.Controls.Add(this.specialDocumentNumberEdit1);
			this.layoutControl2.Controls.Add(this.specialDocumentSerieEdit1);
			this.layoutControl2.Controls.Add(this.memoEdit2);
			this.layoutControl2.Controls.Add(this.addressControl6);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit14);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit13);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit12);
			this.layoutControl2.Controls.Add(this.addressControl5);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit11);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit10);
			this.layoutControl2.Controls.Add(this.autoCompleteEdit9);
			this.layoutControl2.Controls.Add(this.memoEdit1);
			this.layoutControl2.Controls.Add(this.btnFillViolation);
			this.layoutControl2.Controls.Add(this.textEdit19);
			this.layoutControl2.Controls.Add(this.textEdit18);
			this.layoutControl2.Controls.Add(this.dataLookUpEdit2);
			this.layoutControl2.Controls.Add(this.edViolationPlace);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1118, 317, 250, 350);
			this.layoutControl2.Root = this.layoutControlGroup7;
			this.layoutControl2.Size = new System.Drawing.Size(789, 549);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// teCourtExecutive
			// 
			this.teCourtExecutive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CourtExecutive", true));
			this.teCourtExecutive.Location = new System.Drawing.Point(362, 494);
			this.teCourtExecutive.Name = "teCourtExecutive";
			this.teCourtExecutive.Size = new System.Drawing.Size(415, 20);
			this.teCourtExecutive.StyleController = this.layoutControl2;
			this.teCourtExecutive.TabIndex = 41;
			// 
			// teCourtAuthority
			// 
			this.teCourtAuthority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CourtAuthority", true));
			this.teCourtAuthority.Location = new System.Drawing.Point(48, 494);
			this.teCourtAuthority.Name = "teCourtAuthority";
			this.teCourtAuthority.Size = new System.Drawing.Size(209, 20);
			this.teCourtAuthority.StyleController = this.layoutControl2;
			this.teCourtAuthority.TabIndex = 41;
			// 
			// allowSeveralViolationsEdit
			// 
			this.allowSeveralViolationsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsAllowedSeveralViolations", true));
			this.allowSeveralViolationsEdit.Location = new System.Drawing.Point(751, 37);
			this.allowSeveralViolationsEdit.Name = "allowSeveralViolationsEdit";
			this.allowSeveralViolationsEdit.Properties.Caption = "";
			this.allowSeveralViolationsEdit.Size = new System.Drawing.Size(25, 19);
			this.allowSeveralViolationsEdit.StyleController = this.layoutControl2;
			this.allowSeveralViolationsEdit.TabIndex = 30;
			// 
			// beSelectExplanation
			// 
			this.beSelectExplanation.Location = new System.Drawing.Point(747, 270);
			this.beSelectExplanation.Name = "beSelectExplanation";
			this.beSelectExplanation.Size = new System.Drawing.Size(30, 22);
			this.beSelectExplanation.StyleController = this.layoutControl2;
			this.beSelectExplanation.TabIndex = 43;
			this.beSelectExplanation.Text = "...";
			// 
			// autoCompleteEdit20
			// 
			this.autoCompleteEdit20.AutoCompleteTypeCode = "ViolationEngine";
			this.autoCompleteEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationEngine", true));
			this.autoCompleteEdit20.Location = new System.Drawing.Point(133, 85);
			this.autoCompleteEdit20.MenuManager = this.barManager1;
			this.autoCompleteEdit20.Name = "autoCompleteEdit20";
			this.autoCompleteEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit20.Properties.Sorted = true;
			this.autoCompleteEdit20.Size = new System.Drawing.Size(536, 20);
			this.autoCompleteEdit20.StyleController = this.layoutControl2;
			this.autoCompleteEdit20.TabIndex = 42;
			// 
			// currentDateWithTimeEdit3
			// 
			this.currentDateWithTimeEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "ConsiderationDate", true));
			this.currentDateWithTimeEdit3.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 32, 0, 0);
			this.currentDateWithTimeEdit3.Location = new System.Drawing.Point(85, 470);
			this.currentDateWithTimeEdit3.Name = "currentDateWithTimeEdit3";
			this.currentDateWithTimeEdit3.Size = new System.Drawing.Size(172, 20);
			this.currentDateWithTimeEdit3.TabIndex = 41;
			// 
			// currentDateWithTimeEdit2
			// 
			this.currentDateWithTimeEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "ViolationDate", true));
			this.currentDateWithTimeEdit2.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 28, 0, 0);
			this.currentDateWithTimeEdit2.Location = new System.Drawing.Point(86, 13);
			this.currentDateWithTimeEdit2.Name = "currentDateWithTimeEdit2";
			this.currentDateWithTimeEdit2.Size = new System.Drawing.Size(182, 20);
			this.currentDateWithTimeEdit2.TabIndex = 40;
			// 
			// checkEdit5
			// 
			this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsAttend", true));
			this.checkEdit5.Location = new System.Drawing.Point(12, 518);
			this.checkEdit5.Name = "checkEdit5";
			this.checkEdit5.Properties.Caption = "Присутствие нарушителя при рассмотрении";
			this.checkEdit5.Size = new System.Drawing.Size(765, 19);
			this.checkEdit5.StyleController = this.layoutControl2;
			this.checkEdit5.TabIndex = 34;
			// 
			// addressControl7
			// 
			this.addressControl7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "ConsiderationAddress", true));
			this.addressControl7.IsEPGU = false;
			this.addressControl7.IsObject = false;
			this.addressControl7.IsPersonAddress = false;
			this.addressControl7.Location = new System.Drawing.Point(316, 470);
			this.addressControl7.Name = "addressControl7";
			this.addressControl7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl7.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.addressControl7.Size = new System.Drawing.Size(461, 20);
			this.addressControl7.StyleController = this.layoutControl2;
			this.addressControl7.TabIndex = 33;
			this.addressControl7.Value = null;
			// 
			// textEdit22
			// 
			this.textEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ProtocolAddIns", true));
			this.textEdit22.Location = new System.Drawing.Point(146, 429);
			this.textEdit22.Name = "textEdit22";
			this.textEdit22.Size = new System.Drawing.Size(631, 20);
			this.textEdit22.StyleController = this.layoutControl2;
			this.textEdit22.TabIndex = 31;
			// 
			// textEdit21
			// 
			this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherInformation", true));
			this.textEdit21.Location = new System.Drawing.Point(146, 405);
			this.textEdit21.Name = "textEdit21";
			this.textEdit21.Size = new System.Drawing.Size(631, 20);
			this.textEdit21.StyleController = this.layoutControl2;
			this.textEdit21.TabIndex = 30;
			// 
			// checkEdit4
			// 
			this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GrzIsConfiscation", true));
			this.checkEdit4.Location = new System.Drawing.Point(628, 346);
			this.checkEdit4.Name = "checkEdit4";
			this.checkEdit4.Properties.Caption = "изъят";
			this.checkEdit4.Size = new System.Drawing.Size(137, 19);
			this.checkEdit4.StyleController = this.layoutControl2;
			this.checkEdit4.TabIndex = 29;
			// 
			// checkEdit3
			// 
			this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TempResolutionIsIssue", true));
			this.checkEdit3.Location = new System.Drawing.Point(399, 346);
			this.checkEdit3.Name = "checkEdit3";
			this.checkEdit3.Properties.Caption = "выдано";
			this.checkEdit3.Size = new System.Drawing.Size(120, 19);
			this.checkEdit3.StyleController = this.layoutControl2;
			this.checkEdit3.TabIndex = 28;
			// 
			// checkEdit2
			// 
			this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateIsConfiscation", true));
			this.checkEdit2.Location = new System.Drawing.Point(158, 346);
			this.checkEdit2.Name = "checkEdit2";
			this.checkEdit2.Properties.Caption = "изъято";
			this.checkEdit2.Size = new System.Drawing.Size(103, 19);
			this.checkEdit2.StyleController = this.layoutControl2;
			this.checkEdit2.TabIndex = 27;
			// 
			// currentDateEdit2
			// 
			this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GrzReturnDate", true));
			this.currentDateEdit2.EditValue = null;
			this.currentDateEdit2.Location = new System.Drawing.Point(628, 369);
			this.currentDateEdit2.Name = "currentDateEdit2";
			this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currentDateEdit2.Size = new System.Drawing.Size(137, 20);
			this.currentDateEdit2.StyleController = this.layoutControl2;
			this.currentDateEdit2.TabIndex = 26;
			// 
			// specialDocumentNumberEdit2
			// 
			this.specialDocumentNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TempResolutionNumber", true));
			this.specialDocumentNumberEdit2.Location = new System.Drawing.Point(395, 369);
			this.specialDocumentNumberEdit2.Name = "specialDocumentNumberEdit2";
			this.specialDocumentNumberEdit2.Properties.Mask.EditMask = "000000";
			this.specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.specialDocumentNumberEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.specialDocumentNumberEdit2.Size = new System.Drawing.Size(124, 20);
			this.specialDocumentNumberEdit2.StyleController = this.layoutControl2;
			this.specialDocumentNumberEdit2.TabIndex = 25;
			// 
			// specialDocumentSerieEdit2
			// 
			this.specialDocumentSerieEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TempResolutionSerie", true));
			this.specialDocumentSerieEdit2.Location = new System.Drawing.Point(301, 369);
			this.specialDocumentSerieEdit2.Name = "specialDocumentSerieEdit2";
			this.specialDocumentSerieEdit2.Properties.Mask.EditMask = "[А-Я][А-Я]";
			this.specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.specialDocumentSerieEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.specialDocumentSerieEdit2.Size = new System.Drawing.Size(54, 20);
			this.specialDocumentSerieEdit2.StyleController = this.layoutControl2;
			this.specialDocumentSerieEdit2.TabIndex = 24;
			// 
			// specialDocumentNumberEdit1
			// 
			this.specialDocumentNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateNumber", true));
			this.specialDocumentNumberEdit1.Location = new System.Drawing.Point(152, 369);
			this.specialDocumentNumberEdit1.Name = "specialDocumentNumberEdit1";
			this.specialDocumentNumberEdit1.Properties.Mask.EditMask = "000000";
			this.specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.specialDocumentNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.specialDocumentNumberEdit1.Size = new System.Drawing.Size(109, 20);
			this.specialDocumentNumberEdit1.StyleController = this.layoutControl2;
			this.specialDocumentNumberEdit1.TabIndex = 23;
			// 
			// specialDocumentSerieEdit1
			// 
			this.specialDocumentSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateSerie", true));
			this.specialDocumentSerieEdit1.Location = new System.Drawing.Point(60, 369);
			this.specialDocumentSerieEdit1.Name = "specialDocumentSerieEdit1";
			this.specialDocumentSerieEdit1.Properties.Mask.EditMask = "[А-Я][А-Я]";
			this.specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.specialDocumentSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.specialDocumentSerieEdit1.Size = new System.Drawing.Size(52, 20);
			this.specialDocumentSerieEdit1.StyleController = this.layoutControl2;
			this.specialDocumentSerieEdit1.TabIndex = 22;
			// 
			// memoEdit2
			// 
			this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Explanation", true));
			this.memoEdit2.Location = new System.Drawing.Point(12, 274);
			this.memoEdit2.Name = "memoEdit2";
			this.memoEdit2.Size = new System.Drawing.Size(731, 37);
			this.memoEdit2.StyleController = this.layoutControl2;
			this.memoEdit2.TabIndex = 21;
			// 
			// addressControl6
			// 
			this.addressControl6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "Witness2Address", true));
			this.addressControl6.IsEPGU = false;
			this.addressControl6.IsObject = false;
			this.addressControl6.IsPersonAddress = false;
			this.addressControl6.Location = new System.Drawing.Point(465, 233);
			this.addressControl6.Name = "addressControl6";
			this.addressControl6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.addressControl6.Size = new System.Drawing.Size(311, 20);
			this.addressControl6.StyleController = this.layoutControl2;
			this.addressControl6.TabIndex = 20;
			this.addressControl6.Value = null;
			// 
			// autoCompleteEdit14
			// 
			this.autoCompleteEdit14.AutoCompleteTypeCode = "Middlename";
			this.autoCompleteEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Witness2Middlename", true));
			this.autoCompleteEdit14.Location = new System.Drawing.Point(319, 233);
			this.autoCompleteEdit14.Name = "autoCompleteEdit14";
			this.autoCompleteEdit14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit14.Properties.Sorted = true;
			this.autoCompleteEdit14.Size = new System.Drawing.Size(142, 20);
			this.autoCompleteEdit14.StyleController = this.layoutControl2;
			this.autoCompleteEdit14.TabIndex = 19;
			// 
			// autoCompleteEdit13
			// 
			this.autoCompleteEdit13.AutoCompleteTypeCode = "Name";
			this.autoCompleteEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Witness2Firstname", true));
			this.autoCompleteEdit13.Location = new System.Drawing.Point(169, 233);
			this.autoCompleteEdit13.Name = "autoCompleteEdit13";
			this.autoCompleteEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit13.Properties.Sorted = true;
			this.autoCompleteEdit13.Size = new System.Drawing.Size(146, 20);
			this.autoCompleteEdit13.StyleController = this.layoutControl2;
			this.autoCompleteEdit13.TabIndex = 18;
			// 
			// autoCompleteEdit12
			// 
			this.autoCompleteEdit12.AutoCompleteTypeCode = "Surname";
			this.autoCompleteEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Witness2Surname", true));
			this.autoCompleteEdit12.Location = new System.Drawing.Point(13, 233);
			this.autoCompleteEdit12.Name = "autoCompleteEdit12";
			this.autoCompleteEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit12.Properties.Sorted = true;
			this.autoCompleteEdit12.Size = new System.Drawing.Size(152, 20);
			this.autoCompleteEdit12.StyleController = this.layoutControl2;
			this.autoCompleteEdit12.TabIndex = 17;
			// 
			// addressControl5
			// 
			this.addressControl5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.modelBindingSource, "Witness1Address", true));
			this.addressControl5.IsEPGU = false;
			this.addressControl5.IsObject = false;
			this.addressControl5.IsPersonAddress = false;
			this.addressControl5.Location = new System.Drawing.Point(465, 209);
			this.addressControl5.Name = "addressControl5";
			this.addressControl5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.addressControl5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.addressControl5.Size = new System.Drawing.Size(311, 20);
			this.addressControl5.StyleController = this.layoutControl2;
			this.addressControl5.TabIndex = 16;
			this.addressControl5.Value = null;
			// 
			// autoCompleteEdit11
			// 
			this.autoCompleteEdit11.AutoCompleteTypeCode = "Middlename";
			this.autoCompleteEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Witness1Middlename", true));
			this.autoCompleteEdit11.Location = new System.Drawing.Point(319, 209);
			this.autoCompleteEdit11.Name = "autoCompleteEdit11";
			this.autoCompleteEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit11.Properties.Sorted = true;
			this.autoCompleteEdit11.Size = new System.Drawing.Size(142, 20);
			this.autoCompleteEdit11.StyleController = this.layoutControl2;
			this.autoCompleteEdit11.TabIndex = 15;
			// 
			// autoCompleteEdit10
			// 
			this.autoCompleteEdit10.AutoCompleteTypeCode = "Name";
			this.autoCompleteEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Witness1Firstname", true));
			this.autoCompleteEdit10.Location = new System.Drawing.Point(169, 209);
			this.autoCompleteEdit10.Name = "autoCompleteEdit10";
			this.autoCompleteEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit10.Properties.Sorted = true;
			this.autoCompleteEdit10.Size = new System.Drawing.Size(146, 20);
			this.autoCompleteEdit10.StyleController = this.layoutControl2;
			this.autoCompleteEdit10.TabIndex = 14;
			// 
			// autoCompleteEdit9
			// 
			this.autoCompleteEdit9.AutoCompleteTypeCode = "Surname";
			this.autoCompleteEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Witness1Surname", true));
			this.autoCompleteEdit9.Location = new System.Drawing.Point(13, 209);
			this.autoCompleteEdit9.Name = "autoCompleteEdit9";
			this.autoCompleteEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.autoCompleteEdit9.Properties.Sorted = true;
			this.autoCompleteEdit9.Size = new System.Drawing.Size(152, 20);
			this.autoCompleteEdit9.StyleController = this.layoutControl2;
			this.autoCompleteEdit9.TabIndex = 13;
			// 
			// memoEdit1
			// 
			this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Violation", true));
			this.memoEdit1.Location = new System.Drawing.Point(13, 111);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(763, 58);
			this.memoEdit1.StyleController = this.layoutControl2;
			this.memoEdit1.TabIndex = 12;
			// 
			// btnFillViolation
			// 
			this.btnFillViolation.Location = new System.Drawing.Point(673, 85);
			this.btnFillViolation.Name = "btnFillViolation";
			this.btnFillViolation.Size = new System.Drawing.Size(103, 22);
			this.btnFillViolation.StyleController = this.layoutControl2;
			this.btnFillViolation.TabIndex = 11;
			this.btnFillViolation.Text = "Заполнить";
			this.btnFillViolation.Click += new System.EventHandler(this.btnFillViolation_Click);
			// 
			// textEdit19
			// 
			this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationFact", true));
			this.textEdit19.Location = new System.Drawing.Point(466, 61);
			this.textEdit19.Name = "textEdit19";
			this.textEdit19.Size = new System.Drawing.Size(310, 20);
			this.textEdit19.StyleController = this.layoutControl2;
			this.textEdit19.TabIndex = 9;
			// 
			// textEdit18
			// 
			this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationNorm", true));
			this.textEdit18.Location = new System.Drawing.Point(133, 61);
			this.textEdit18.Name = "textEdit18";
			this.textEdit18.Size = new System.Drawing.Size(293, 20);
			this.textEdit18.StyleController = this.layoutControl2;
			this.textEdit18.TabIndex = 8;
			// 
			// dataLookUpEdit2
			// 
			this.dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationTemplateCollectionSelectedItem", true));
			this.dataLookUpEdit2.EditValue = "<Null>";
			this.dataLookUpEdit2.Location = new System.Drawing.Point(133, 37);
			this.dataLookUpEdit2.Name = "dataLookUpEdit2";
			this.dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.dataLookUpEdit2.Properties.DataSource = this.violationTemplateBindingSource;
			this.dataLookUpEdit2.Properties.DisplayMember = "Name";
			this.dataLookUpEdit2.Properties.ShowHeader = false;
			this.dataLookUpEdit2.Size = new System.Drawing.Size(496, 20);
			this.dataLookUpEdit2.StyleController = this.layoutControl2;
			this.dataLookUpEdit2.TabIndex = 7;
			// 
			// violationTemplateBindingSource
			// 
			this.violationTemplateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationTemplate);
			// 
			// edViolationPlace
			// 
			this.edViolationPlace.AutoCompleteTypeCode = "ViolationPlace";
			this.edViolationPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ViolationPlace", true));
			this.edViolationPlace.Location = new System.Drawing.Point(308, 13);
			this.edViolationPlace.Name = "edViolationPlace";
			this.edViolationPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edViolationPlace.Properties.Sorted = true;
			this.edViolationPlace.Size = new System.Drawing.Size(468, 20);
			this.edViolationPlace.StyleController = this.layoutControl2;
			this.edViolationPlace.TabIndex = 6;
			// 
			// layoutControlGroup7
			// 
			this.layoutControlGroup7.CustomizationFormText = "Root";
			this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup7.GroupBordersVisible = false;
			this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup9,
			this.layoutControlGroup10,
			this.layoutControlItem57,
			this.layoutControlGroup8,
			this.layoutControlItem66,
			this.layoutControlItem67,
			this.simpleLabelItem3,
			this.layoutControlItem69,
			this.layoutControlItem70,
			this.layoutControlItem20,
			this.layoutControlItem98,
			this.emptySpaceItem2,
			this.emptySpaceItem5,
			this.simpleLabelItem1,
			this.lcCourtAuthority,
			this.lcCourtExecutive});
			this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup7.Name = "Root";
			this.layoutControlGroup7.Size = new System.Drawing.Size(789, 549);
			this.layoutControlGroup7.Text = "Root";
			this.layoutControlGroup7.TextVisible = false;
			// 
			// layoutControlGroup9
			// 
			this.layoutControlGroup9.CustomizationFormText = "Описание нарушения";
			this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem43,
			this.layoutControlItem44,
			this.layoutControlItem45,
			this.layoutControlItem47,
			this.layoutControlItem48,
			this.layoutControlItem42,
			this.layoutControlItem85,
			this.layoutControlItem46,
			this.allowSeveralViolationsControlItem});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(769, 162);
            this.layoutControlGroup9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Text = "Описание нарушения";
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.dataLookUpEdit2;
            this.layoutControlItem43.CustomizationFormText = "Существо нарушения";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem43.Name = "layoutControlItem43";
		}
    }
}
