namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class WorkOnLineRaidEditWinForm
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
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eventTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.edNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblRaidDate = new DevExpress.XtraEditors.LabelControl();
            this.dtRaidDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lblEventType = new DevExpress.XtraEditors.LabelControl();
            this.leEventType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lblTaskNumber = new DevExpress.XtraEditors.LabelControl();
            this.edTaskNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblTaskDate = new DevExpress.XtraEditors.LabelControl();
            this.dtTaskDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lblGibddCount = new DevExpress.XtraEditors.LabelControl();
            this.seGibddCount = new DevExpress.XtraEditors.SpinEdit();
            this.lblSmiCount = new DevExpress.XtraEditors.LabelControl();
            this.seSmiCount = new DevExpress.XtraEditors.SpinEdit();
            this.lblOtherCount = new DevExpress.XtraEditors.LabelControl();
            this.seOtherCount = new DevExpress.XtraEditors.SpinEdit();
            this.chkIsJointly = new DevExpress.XtraEditors.CheckEdit();
            this.lblOtherInspectors = new DevExpress.XtraEditors.LabelControl();
            this.btnAddInspector = new DevExpress.XtraEditors.SimpleButton();
            this.pnlOtherInspectors = new System.Windows.Forms.Panel();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRaidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTaskNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaskDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGibddCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSmiCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOtherCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsJointly.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.WorkOnLineRaid);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.WorkOnLineRaidEditViewModel);
            // 
            // eventTypeBindingSource
            // 
            this.eventTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.WorkOnLineRaidEventType);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblNumber);
            this.panelControl1.Controls.Add(this.edNumber);
            this.panelControl1.Controls.Add(this.lblRaidDate);
            this.panelControl1.Controls.Add(this.dtRaidDate);
            this.panelControl1.Controls.Add(this.lblEventType);
            this.panelControl1.Controls.Add(this.leEventType);
            this.panelControl1.Controls.Add(this.lblTaskNumber);
            this.panelControl1.Controls.Add(this.edTaskNumber);
            this.panelControl1.Controls.Add(this.lblTaskDate);
            this.panelControl1.Controls.Add(this.dtTaskDate);
            this.panelControl1.Controls.Add(this.lblGibddCount);
            this.panelControl1.Controls.Add(this.seGibddCount);
            this.panelControl1.Controls.Add(this.lblSmiCount);
            this.panelControl1.Controls.Add(this.seSmiCount);
            this.panelControl1.Controls.Add(this.lblOtherCount);
            this.panelControl1.Controls.Add(this.seOtherCount);
            this.panelControl1.Controls.Add(this.chkIsJointly);
            this.panelControl1.Controls.Add(this.lblOtherInspectors);
            this.panelControl1.Controls.Add(this.btnAddInspector);
            this.panelControl1.Controls.Add(this.pnlOtherInspectors);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(514, 290);
            this.panelControl1.TabIndex = 0;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(12, 15);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(140, 13);
            this.lblNumber.TabIndex = 0;
            this.lblNumber.Text = "№ рейда:";
            // 
            // edNumber
            // 
            this.edNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true));
            this.edNumber.Location = new System.Drawing.Point(160, 12);
            this.edNumber.Name = "edNumber";
            this.edNumber.Properties.ReadOnly = true;
            this.edNumber.Size = new System.Drawing.Size(130, 20);
            this.edNumber.TabIndex = 1;
            // 
            // lblRaidDate
            // 
            this.lblRaidDate.Location = new System.Drawing.Point(12, 41);
            this.lblRaidDate.Name = "lblRaidDate";
            this.lblRaidDate.Size = new System.Drawing.Size(140, 13);
            this.lblRaidDate.TabIndex = 2;
            this.lblRaidDate.Text = "Дата рейда:";
            // 
            // dtRaidDate
            // 
            this.dtRaidDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RaidDate", true));
            this.dtRaidDate.Location = new System.Drawing.Point(160, 38);
            this.dtRaidDate.Name = "dtRaidDate";
            this.dtRaidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRaidDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtRaidDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtRaidDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtRaidDate.Size = new System.Drawing.Size(130, 20);
            this.dtRaidDate.TabIndex = 3;
            // 
            // lblEventType
            // 
            this.lblEventType.Location = new System.Drawing.Point(12, 67);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(140, 13);
            this.lblEventType.TabIndex = 4;
            this.lblEventType.Text = "Вид мероприятия:";
            // 
            // leEventType
            // 
            this.leEventType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EventType", true));
            this.leEventType.Location = new System.Drawing.Point(160, 64);
            this.leEventType.Name = "leEventType";
            this.leEventType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.leEventType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leEventType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.leEventType.Properties.DataSource = this.eventTypeBindingSource;
            this.leEventType.Properties.DisplayMember = "Name";
            this.leEventType.Properties.ShowHeader = false;
            this.leEventType.Size = new System.Drawing.Size(340, 20);
            this.leEventType.TabIndex = 5;
            // 
            // lblTaskNumber
            // 
            this.lblTaskNumber.Location = new System.Drawing.Point(12, 93);
            this.lblTaskNumber.Name = "lblTaskNumber";
            this.lblTaskNumber.Size = new System.Drawing.Size(140, 13);
            this.lblTaskNumber.TabIndex = 6;
            this.lblTaskNumber.Text = "№ задания:";
            // 
            // edTaskNumber
            // 
            this.edTaskNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TaskNumber", true));
            this.edTaskNumber.Location = new System.Drawing.Point(160, 90);
            this.edTaskNumber.Name = "edTaskNumber";
            this.edTaskNumber.Size = new System.Drawing.Size(340, 20);
            this.edTaskNumber.TabIndex = 7;
            // 
            // lblTaskDate
            // 
            this.lblTaskDate.Location = new System.Drawing.Point(12, 119);
            this.lblTaskDate.Name = "lblTaskDate";
            this.lblTaskDate.Size = new System.Drawing.Size(140, 13);
            this.lblTaskDate.TabIndex = 8;
            this.lblTaskDate.Text = "Дата задания:";
            // 
            // dtTaskDate
            // 
            this.dtTaskDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TaskDate", true));
            this.dtTaskDate.Location = new System.Drawing.Point(160, 116);
            this.dtTaskDate.Name = "dtTaskDate";
            this.dtTaskDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTaskDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTaskDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtTaskDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtTaskDate.Size = new System.Drawing.Size(130, 20);
            this.dtTaskDate.TabIndex = 9;
            // 
            // lblGibddCount
            // 
            this.lblGibddCount.Location = new System.Drawing.Point(12, 171);
            this.lblGibddCount.Name = "lblGibddCount";
            this.lblGibddCount.Size = new System.Drawing.Size(140, 13);
            this.lblGibddCount.TabIndex = 10;
            this.lblGibddCount.Text = "Сотрудников ГИБДД:";
            // 
            // seGibddCount
            // 
            this.seGibddCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "GibddCount", true));
            this.seGibddCount.Location = new System.Drawing.Point(160, 168);
            this.seGibddCount.Name = "seGibddCount";
            this.seGibddCount.Properties.IsFloatValue = false;
            this.seGibddCount.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seGibddCount.Properties.MinValue = 0;
            this.seGibddCount.Size = new System.Drawing.Size(130, 20);
            this.seGibddCount.TabIndex = 11;
            // 
            // lblSmiCount
            // 
            this.lblSmiCount.Location = new System.Drawing.Point(12, 197);
            this.lblSmiCount.Name = "lblSmiCount";
            this.lblSmiCount.Size = new System.Drawing.Size(140, 13);
            this.lblSmiCount.TabIndex = 12;
            this.lblSmiCount.Text = "Представителей СМИ:";
            // 
            // seSmiCount
            // 
            this.seSmiCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SmiCount", true));
            this.seSmiCount.Location = new System.Drawing.Point(160, 194);
            this.seSmiCount.Name = "seSmiCount";
            this.seSmiCount.Properties.IsFloatValue = false;
            this.seSmiCount.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seSmiCount.Properties.MinValue = 0;
            this.seSmiCount.Size = new System.Drawing.Size(130, 20);
            this.seSmiCount.TabIndex = 13;
            // 
            // lblOtherCount
            // 
            this.lblOtherCount.Location = new System.Drawing.Point(12, 223);
            this.lblOtherCount.Name = "lblOtherCount";
            this.lblOtherCount.Size = new System.Drawing.Size(140, 13);
            this.lblOtherCount.TabIndex = 14;
            this.lblOtherCount.Text = "Других организаций:";
            // 
            // seOtherCount
            // 
            this.seOtherCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherCount", true));
            this.seOtherCount.Location = new System.Drawing.Point(160, 220);
            this.seOtherCount.Name = "seOtherCount";
            this.seOtherCount.Properties.IsFloatValue = false;
            this.seOtherCount.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seOtherCount.Properties.MinValue = 0;
            this.seOtherCount.Size = new System.Drawing.Size(130, 20);
            this.seOtherCount.TabIndex = 15;
            // 
            // chkIsJointly
            // 
            this.chkIsJointly.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsJointly", true));
            this.chkIsJointly.Location = new System.Drawing.Point(10, 142);
            this.chkIsJointly.Name = "chkIsJointly";
            this.chkIsJointly.Properties.Caption = "Совместный рейд";
            this.chkIsJointly.Size = new System.Drawing.Size(300, 19);
            this.chkIsJointly.TabIndex = 10;
            this.chkIsJointly.CheckedChanged += new System.EventHandler(this.chkIsJointly_CheckedChanged);
            // 
            // lblOtherInspectors
            // 
            this.lblOtherInspectors.Location = new System.Drawing.Point(12, 251);
            this.lblOtherInspectors.Name = "lblOtherInspectors";
            this.lblOtherInspectors.Size = new System.Drawing.Size(300, 13);
            this.lblOtherInspectors.TabIndex = 17;
            this.lblOtherInspectors.Text = "Инспекторы, совместно с которыми проводился рейд:";
            // 
            // btnAddInspector
            // 
            this.btnAddInspector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddInspector.Location = new System.Drawing.Point(342, 246);
            this.btnAddInspector.Name = "btnAddInspector";
            this.btnAddInspector.Size = new System.Drawing.Size(158, 23);
            this.btnAddInspector.TabIndex = 18;
            this.btnAddInspector.Text = "Добавить инспектора";
            this.btnAddInspector.Click += new System.EventHandler(this.btnAddInspector_Click);
            // 
            // pnlOtherInspectors
            // 
            this.pnlOtherInspectors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOtherInspectors.Location = new System.Drawing.Point(12, 276);
            this.pnlOtherInspectors.Name = "pnlOtherInspectors";
            this.pnlOtherInspectors.Size = new System.Drawing.Size(488, 4);
            this.pnlOtherInspectors.TabIndex = 19;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 290);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(514, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // WorkOnLineRaidEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 326);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkOnLineRaidEditWinForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Рейд";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRaidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTaskNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaskDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGibddCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSmiCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOtherCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsJointly.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource eventTypeBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DevExpress.XtraEditors.TextEdit edNumber;
        private DevExpress.XtraEditors.LabelControl lblRaidDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtRaidDate;
        private DevExpress.XtraEditors.LabelControl lblEventType;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leEventType;
        private DevExpress.XtraEditors.LabelControl lblTaskNumber;
        private DevExpress.XtraEditors.TextEdit edTaskNumber;
        private DevExpress.XtraEditors.LabelControl lblTaskDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtTaskDate;
        private DevExpress.XtraEditors.LabelControl lblGibddCount;
        private DevExpress.XtraEditors.SpinEdit seGibddCount;
        private DevExpress.XtraEditors.LabelControl lblSmiCount;
        private DevExpress.XtraEditors.SpinEdit seSmiCount;
        private DevExpress.XtraEditors.LabelControl lblOtherCount;
        private DevExpress.XtraEditors.SpinEdit seOtherCount;
        private DevExpress.XtraEditors.CheckEdit chkIsJointly;
        private DevExpress.XtraEditors.LabelControl lblOtherInspectors;
        private DevExpress.XtraEditors.SimpleButton btnAddInspector;
        private System.Windows.Forms.Panel pnlOtherInspectors;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
