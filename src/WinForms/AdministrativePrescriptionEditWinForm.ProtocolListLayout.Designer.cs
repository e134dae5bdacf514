namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class AdministrativePrescriptionEditWinForm
    {
        private void InitializeComponentPart4()
        {
            this.layoutControlItem63.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.comboBoxEdit2;
            this.layoutControlItem64.CustomizationFormText = "Принятое решение";
            this.layoutControlItem64.Location = new System.Drawing.Point(313, 72);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem64.Text = "Принятое решение";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.calcEdit2;
            this.layoutControlItem65.CustomizationFormText = "Штраф";
            this.layoutControlItem65.Location = new System.Drawing.Point(586, 72);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(155, 24);
            this.layoutControlItem65.Text = "Штраф";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem65.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.ceToOfficial;
            this.layoutControlItem50.CustomizationFormText = "К должностному лицу";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(743, 23);
            this.layoutControlItem50.Text = "К должностному лицу";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextToControlDistance = 0;
            this.layoutControlItem50.TextVisible = false;
            // 
            // lgAdministrativeViolationJuridical
            // 
            this.lgAdministrativeViolationJuridical.CustomizationFormText = "Протокол об административном правонарушении";
            this.lgAdministrativeViolationJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForJuridicalEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgAdministrativeViolationJuridical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49});
            this.lgAdministrativeViolationJuridical.Location = new System.Drawing.Point(0, 141);
            this.lgAdministrativeViolationJuridical.Name = "lgAdministrativeViolationJuridical";
            this.lgAdministrativeViolationJuridical.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolationJuridical.Size = new System.Drawing.Size(743, 117);
            this.lgAdministrativeViolationJuridical.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolationJuridical.Text = "Протокол об административном правонарушении";
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.teArticle;
            this.layoutControlItem41.CustomizationFormText = "Статья";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem41.Text = "Статья";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.currentDateWithTimeEdit2;
            this.layoutControlItem42.CustomizationFormText = "Дата составления";
            this.layoutControlItem42.Location = new System.Drawing.Point(197, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem42.Text = "Дата составления";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.checkEdit3;
            this.layoutControlItem43.CustomizationFormText = "Присутствие нарушителя";
            this.layoutControlItem43.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem43.Text = "Присутствие нарушителя";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.autoCompleteEdit4;
            this.layoutControlItem44.CustomizationFormText = "Направлен на рассмотрение";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem44.Text = "Направлен на рассмотрение";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(143, 13);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.currentDateWithTimeEdit9;
            this.layoutControlItem45.CustomizationFormText = "Дата направления";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(222, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(313, 24);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "Дата направления";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.currentDateWithTimeEdit7;
            this.layoutControlItem46.CustomizationFormText = "Дата постановления";
            this.layoutControlItem46.Location = new System.Drawing.Point(313, 48);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(222, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "Дата постановления";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEdit18;
            this.layoutControlItem47.CustomizationFormText = "Номер постановления";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(313, 24);
            this.layoutControlItem47.Text = "Номер постановления";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.comboBoxEdit1;
            this.layoutControlItem48.CustomizationFormText = "Принятое решение";
            this.layoutControlItem48.Location = new System.Drawing.Point(313, 72);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem48.Text = "Принятое решение";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.calcEdit1;
            this.layoutControlItem49.CustomizationFormText = "Штраф";
            this.layoutControlItem49.Location = new System.Drawing.Point(586, 72);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(155, 24);
            this.layoutControlItem49.Text = "Штраф";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // lgObjectViolationData
            // 
            this.lgObjectViolationData.CustomizationFormText = "Перечень выявленных нарушений при эксплуатации машин (прицепов к ним), оборудовани" +
                "я АПК и аттракционов";
            this.lgObjectViolationData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem7});
            this.lgObjectViolationData.Location = new System.Drawing.Point(0, 129);
            this.lgObjectViolationData.Name = "lgObjectViolationData";
            this.lgObjectViolationData.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgObjectViolationData.Size = new System.Drawing.Size(747, 234);
            this.lgObjectViolationData.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgObjectViolationData.Text = "Перечень выявленных нарушений при эксплуатации машин (прицепов к ним), оборудовани" +
                "я АПК и аттракционов";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gcData;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(295, 180);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(745, 180);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.standaloneBarDockControl1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(745, 33);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem68,
            this.layoutControlItem28,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lcPrescriptionCreationPlace,
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(747, 129);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.issuedSpecialDocumentPrescription;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(747, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.currentDateWithTimeEdit1;
            this.layoutControlItem68.CustomizationFormText = "Дата и время";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem68.Text = "Дата и время составления";
            this.layoutControlItem68.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(135, 13);
            this.layoutControlItem68.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.currentDateWithTimeEdit3;
            this.layoutControlItem28.CustomizationFormText = "Дата и время нарушения";
            this.layoutControlItem28.Location = new System.Drawing.Point(373, 33);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem28.Text = "Дата и время нарушения";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(127, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.autoCompleteEdit2;
            this.layoutControlItem4.CustomizationFormText = "Должность";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(116, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Должность";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteEdit3;
            this.layoutControlItem5.CustomizationFormText = "ФИО составившего";
            this.layoutControlItem5.Location = new System.Drawing.Point(373, 105);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(172, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "ФИО составившего";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(97, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // lcPrescriptionCreationPlace
            // 
            this.lcPrescriptionCreationPlace.Control = this.dtCreationPlace;
            this.lcPrescriptionCreationPlace.CustomizationFormText = "Место составления";
            this.lcPrescriptionCreationPlace.Location = new System.Drawing.Point(0, 57);
            this.lcPrescriptionCreationPlace.Name = "lcPrescriptionCreationPlace";
            this.lcPrescriptionCreationPlace.Size = new System.Drawing.Size(747, 24);
            this.lcPrescriptionCreationPlace.Text = "Место составления";
            this.lcPrescriptionCreationPlace.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcPrescriptionCreationPlace.TextSize = new System.Drawing.Size(135, 20);
            this.lcPrescriptionCreationPlace.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataTextEdit4;
            this.layoutControlItem3.CustomizationFormText = "Тип мероприятия";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem3.Text = "Тип мероприятия";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(135, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deDateReceipt;
            this.layoutControlItem2.CustomizationFormText = "Дата получения";
            this.layoutControlItem2.Location = new System.Drawing.Point(299, 504);
            this.layoutControlItem2.Name = "layoutControlItem30";
            this.layoutControlItem2.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem2.Text = "Дата получения";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(784, 0);
            this.barDockControl12.Size = new System.Drawing.Size(0, 775);
            // 
            // AdministrativePrescriptionEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 775);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.barDockControl12);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdministrativePrescriptionEditWinForm";
            this.Text = "Предписание";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentAbolitionReasonbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.punishmentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.establishedTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBarPrescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredPersonPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreationPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bePlaceman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToOfficial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArticle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceToJuridicalPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescriptionObjectViolationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDoneDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDoneDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateReceipt.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edClause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgWorkplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPrescriptionIsDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEmpoweredPersonPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liProtocolToCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolToJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateJuridicalAdmViol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDeleteAdmViolJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemJuridicalPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOnProtocolOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnCreateOfficialAdmViol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBtnDelAdmViolOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgNoteOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeVioalationOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgAdministrativeViolationJuridical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgObjectViolationData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrescriptionCreationPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
