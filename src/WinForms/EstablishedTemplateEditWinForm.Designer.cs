namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class EstablishedTemplateEditWinForm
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
            this.leArticleViolations = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lciArticleViolations = new DevExpress.XtraLayout.LayoutControlItem();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lciName = new DevExpress.XtraLayout.LayoutControlItem();
            this.meTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.lciTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTemplateLegend = new DevExpress.XtraEditors.LabelControl();
            this.lciTemplateLegend = new DevExpress.XtraLayout.LayoutControlItem();
            this.ceHasNorm = new DevExpress.XtraEditors.CheckEdit();
            this.lciHasNorm = new DevExpress.XtraLayout.LayoutControlItem();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleViolationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leArticleViolations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciArticleViolations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTemplateLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHasNorm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasNorm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.leArticleViolations);
            this.layoutControl1.Controls.Add(this.teName);
            this.layoutControl1.Controls.Add(this.meTemplate);
            this.layoutControl1.Controls.Add(this.lcTemplateLegend);
            this.layoutControl1.Controls.Add(this.ceHasNorm);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 234);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // leArticleViolations
            // 
            this.leArticleViolations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedArticleViolations", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.leArticleViolations.Location = new System.Drawing.Point(157, 12);
            this.leArticleViolations.Name = "leArticleViolations";
            this.leArticleViolations.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.leArticleViolations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leArticleViolations.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Number", "Number", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leArticleViolations.Properties.DataSource = this.articleViolationsBindingSource;
            this.leArticleViolations.Properties.DisplayMember = "Number";
            this.leArticleViolations.Properties.ShowHeader = false;
            this.leArticleViolations.Size = new System.Drawing.Size(431, 20);
            this.leArticleViolations.StyleController = this.layoutControl1;
            this.leArticleViolations.TabIndex = 4;
            // 
            // lciArticleViolations
            // 
            this.lciArticleViolations.Control = this.leArticleViolations;
            this.lciArticleViolations.CustomizationFormText = "Статья";
            this.lciArticleViolations.Location = new System.Drawing.Point(0, 0);
            this.lciArticleViolations.Name = "lciArticleViolations";
            this.lciArticleViolations.Size = new System.Drawing.Size(580, 24);
            this.lciArticleViolations.Text = "Статья";
            this.lciArticleViolations.TextSize = new System.Drawing.Size(140, 13);
            // 
            // teName
            // 
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teName.Location = new System.Drawing.Point(157, 36);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(431, 20);
            this.teName.StyleController = this.layoutControl1;
            this.teName.TabIndex = 5;
            // 
            // lciName
            // 
            this.lciName.Control = this.teName;
            this.lciName.CustomizationFormText = "Наименование";
            this.lciName.Location = new System.Drawing.Point(0, 24);
            this.lciName.Name = "lciName";
            this.lciName.Size = new System.Drawing.Size(580, 24);
            this.lciName.Text = "Наименование";
            this.lciName.TextSize = new System.Drawing.Size(140, 13);
            // 
            // meTemplate
            // 
            this.meTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Template", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.meTemplate.Location = new System.Drawing.Point(157, 60);
            this.meTemplate.Name = "meTemplate";
            this.meTemplate.Size = new System.Drawing.Size(431, 120);
            this.meTemplate.StyleController = this.layoutControl1;
            this.meTemplate.TabIndex = 6;
            // 
            // lciTemplate
            // 
            this.lciTemplate.Control = this.meTemplate;
            this.lciTemplate.CustomizationFormText = "Шаблон";
            this.lciTemplate.Location = new System.Drawing.Point(0, 48);
            this.lciTemplate.Name = "lciTemplate";
            this.lciTemplate.Size = new System.Drawing.Size(580, 124);
            this.lciTemplate.Text = "Шаблон";
            this.lciTemplate.TextSize = new System.Drawing.Size(140, 13);
            // 
            // lcTemplateLegend
            // 
            this.lcTemplateLegend.Location = new System.Drawing.Point(12, 184);
            this.lcTemplateLegend.Name = "lcTemplateLegend";
            this.lcTemplateLegend.Text = "{0} - машина; {3} - дата и время; {4} - место; {5} - нарушитель; {6} - № двигателя; {7} - год выпуска";
            this.lcTemplateLegend.Size = new System.Drawing.Size(576, 13);
            this.lcTemplateLegend.StyleController = this.layoutControl1;
            this.lcTemplateLegend.TabIndex = 7;
            // 
            // lciTemplateLegend
            // 
            this.lciTemplateLegend.Control = this.lcTemplateLegend;
            this.lciTemplateLegend.CustomizationFormText = "lciTemplateLegend";
            this.lciTemplateLegend.Location = new System.Drawing.Point(0, 172);
            this.lciTemplateLegend.Name = "lciTemplateLegend";
            this.lciTemplateLegend.Size = new System.Drawing.Size(580, 17);
            this.lciTemplateLegend.Text = "lciTemplateLegend";
            this.lciTemplateLegend.TextSize = new System.Drawing.Size(0, 0);
            this.lciTemplateLegend.TextToControlDistance = 0;
            this.lciTemplateLegend.TextVisible = false;
            // 
            // ceHasNorm
            // 
            this.ceHasNorm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "HasNorm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceHasNorm.Location = new System.Drawing.Point(157, 201);
            this.ceHasNorm.Name = "ceHasNorm";
            this.ceHasNorm.Properties.Caption = "";
            this.ceHasNorm.Size = new System.Drawing.Size(431, 19);
            this.ceHasNorm.StyleController = this.layoutControl1;
            this.ceHasNorm.TabIndex = 8;
            // 
            // lciHasNorm
            // 
            this.lciHasNorm.Control = this.ceHasNorm;
            this.lciHasNorm.CustomizationFormText = "Норма и факт";
            this.lciHasNorm.Location = new System.Drawing.Point(0, 189);
            this.lciHasNorm.Name = "lciHasNorm";
            this.lciHasNorm.Size = new System.Drawing.Size(580, 23);
            this.lciHasNorm.Text = "Норма и факт";
            this.lciHasNorm.TextSize = new System.Drawing.Size(140, 13);
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EstablishedTemplate);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.EstablishedTemplateEditViewModel);
            // 
            // articleViolationsBindingSource
            // 
            this.articleViolationsBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciArticleViolations,
            this.lciName,
            this.lciTemplate,
            this.lciTemplateLegend,
            this.lciHasNorm});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 234);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 234);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(600, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // EstablishedTemplateEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 270);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "EstablishedTemplateEditWinForm";
            this.Text = "Шаблон «Установил»";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leArticleViolations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciArticleViolations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTemplateLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHasNorm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHasNorm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleViolationsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leArticleViolations;
        private DevExpress.XtraLayout.LayoutControlItem lciArticleViolations;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraLayout.LayoutControlItem lciName;
        private DevExpress.XtraEditors.MemoEdit meTemplate;
        private DevExpress.XtraLayout.LayoutControlItem lciTemplate;
        private DevExpress.XtraEditors.LabelControl lcTemplateLegend;
        private DevExpress.XtraLayout.LayoutControlItem lciTemplateLegend;
        private DevExpress.XtraEditors.CheckEdit ceHasNorm;
        private DevExpress.XtraLayout.LayoutControlItem lciHasNorm;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource articleViolationsBindingSource;
    }
}
