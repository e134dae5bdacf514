namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class AdmonishmentDispatchMethodEditWinForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.lciTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.meMethod = new DevExpress.XtraEditors.MemoEdit();
            this.lciMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teTitle);
            this.layoutControl1.Controls.Add(this.meMethod);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(520, 130);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teTitle
            // 
            this.teTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Title", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teTitle.Location = new System.Drawing.Point(157, 12);
            this.teTitle.Name = "teTitle";
            this.teTitle.Size = new System.Drawing.Size(351, 20);
            this.teTitle.StyleController = this.layoutControl1;
            this.teTitle.TabIndex = 4;
            // 
            // lciTitle
            // 
            this.lciTitle.Control = this.teTitle;
            this.lciTitle.CustomizationFormText = "Заголовок";
            this.lciTitle.Location = new System.Drawing.Point(0, 0);
            this.lciTitle.Name = "lciTitle";
            this.lciTitle.Size = new System.Drawing.Size(500, 24);
            this.lciTitle.Text = "Заголовок";
            this.lciTitle.TextSize = new System.Drawing.Size(140, 13);
            // 
            // meMethod
            // 
            this.meMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Method", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.meMethod.Location = new System.Drawing.Point(157, 36);
            this.meMethod.Name = "meMethod";
            this.meMethod.Size = new System.Drawing.Size(351, 80);
            this.meMethod.StyleController = this.layoutControl1;
            this.meMethod.TabIndex = 5;
            // 
            // lciMethod
            // 
            this.lciMethod.Control = this.meMethod;
            this.lciMethod.CustomizationFormText = "Метод вручения";
            this.lciMethod.Location = new System.Drawing.Point(0, 24);
            this.lciMethod.Name = "lciMethod";
            this.lciMethod.Size = new System.Drawing.Size(500, 84);
            this.lciMethod.Text = "Метод вручения";
            this.lciMethod.TextSize = new System.Drawing.Size(140, 13);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdmonishmentDispatchMethodEditViewModel);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTitle,
            this.lciMethod});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(520, 130);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 130);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(520, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // AdmonishmentDispatchMethodEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 166);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AdmonishmentDispatchMethodEditWinForm";
            this.Text = "Метод вручения предостережения";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraLayout.LayoutControlItem lciTitle;
        private DevExpress.XtraEditors.MemoEdit meMethod;
        private DevExpress.XtraLayout.LayoutControlItem lciMethod;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
    }
}
