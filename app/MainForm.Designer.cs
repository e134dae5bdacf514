namespace IS.DaldeNia
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.violationRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prescriptionRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admonishmentRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workOnLineRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raidRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personCardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportKch6MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDeprivationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportNotPayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportPenaltyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportPenaltyHalfSumMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportControlViolationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presentmentRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articleViolationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.considerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.explanationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.violationTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.establishedTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispatchMethodMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statementTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.registersMenuItem,
            this.directoriesMenuItem,
            this.reportsMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1024, 24);
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "Файл";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Выход";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // registersMenuItem
            // 
            this.registersMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.violationRegisterMenuItem,
            this.prescriptionRegisterMenuItem,
            this.admonishmentRegisterMenuItem,
            this.presentmentRegisterMenuItem,
            this.workOnLineRegisterMenuItem,
            this.raidRegisterMenuItem,
            this.personCardMenuItem});
            this.registersMenuItem.Name = "registersMenuItem";
            this.registersMenuItem.Text = "Реестры";
            // 
            // directoriesMenuItem
            // 
            this.directoriesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.articleViolationsMenuItem,
            this.considerMenuItem,
            this.explanationMenuItem,
            this.violationTemplateMenuItem,
            this.establishedTemplateMenuItem,
            this.eventTypeMenuItem,
            this.dispatchMethodMenuItem,
            this.statementTemplateMenuItem});
            this.directoriesMenuItem.Name = "directoriesMenuItem";
            this.directoriesMenuItem.Text = "Справочники";
            // 
            // reportsMenuItem
            // 
            this.reportsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportKch6MenuItem,
            this.reportDeprivationMenuItem,
            this.reportNotPayMenuItem,
            this.reportPenaltyMenuItem,
            this.reportPenaltyHalfSumMenuItem,
            this.reportControlViolationsMenuItem});
            this.reportsMenuItem.Name = "reportsMenuItem";
            this.reportsMenuItem.Text = "Отчёты";
            // 
            // articleViolationsMenuItem
            // 
            this.articleViolationsMenuItem.Name = "articleViolationsMenuItem";
            this.articleViolationsMenuItem.Text = "Статьи КоАП";
            this.articleViolationsMenuItem.Click += new System.EventHandler(this.articleViolationsMenuItem_Click);
            // 
            // considerMenuItem
            // 
            this.considerMenuItem.Name = "considerMenuItem";
            this.considerMenuItem.Text = "Рассмотрения";
            this.considerMenuItem.Click += new System.EventHandler(this.considerMenuItem_Click);
            // 
            // explanationMenuItem
            // 
            this.explanationMenuItem.Name = "explanationMenuItem";
            this.explanationMenuItem.Text = "Объяснения";
            this.explanationMenuItem.Click += new System.EventHandler(this.explanationMenuItem_Click);
            // 
            // violationTemplateMenuItem
            // 
            this.violationTemplateMenuItem.Name = "violationTemplateMenuItem";
            this.violationTemplateMenuItem.Text = "Шаблоны нарушений";
            this.violationTemplateMenuItem.Click += new System.EventHandler(this.violationTemplateMenuItem_Click);
            // 
            // establishedTemplateMenuItem
            // 
            this.establishedTemplateMenuItem.Name = "establishedTemplateMenuItem";
            this.establishedTemplateMenuItem.Text = "Шаблоны установленных фактов";
            this.establishedTemplateMenuItem.Click += new System.EventHandler(this.establishedTemplateMenuItem_Click);
            // 
            // eventTypeMenuItem
            // 
            this.eventTypeMenuItem.Name = "eventTypeMenuItem";
            this.eventTypeMenuItem.Text = "Типы мероприятий рейдов";
            this.eventTypeMenuItem.Click += new System.EventHandler(this.eventTypeMenuItem_Click);
            // 
            // dispatchMethodMenuItem
            // 
            this.dispatchMethodMenuItem.Name = "dispatchMethodMenuItem";
            this.dispatchMethodMenuItem.Text = "Способы вручения предостережений";
            this.dispatchMethodMenuItem.Click += new System.EventHandler(this.dispatchMethodMenuItem_Click);
            // 
            // statementTemplateMenuItem
            // 
            this.statementTemplateMenuItem.Name = "statementTemplateMenuItem";
            this.statementTemplateMenuItem.Text = "Шаблоны формулировок предостережений";
            this.statementTemplateMenuItem.Click += new System.EventHandler(this.statementTemplateMenuItem_Click);
            // 
            // presentmentRegisterMenuItem
            // 
            this.presentmentRegisterMenuItem.Name = "presentmentRegisterMenuItem";
            this.presentmentRegisterMenuItem.Text = "Реестр представлений";
            this.presentmentRegisterMenuItem.Click += new System.EventHandler(this.presentmentRegisterMenuItem_Click);
            // 
            // reportKch6MenuItem
            // 
            this.reportKch6MenuItem.Name = "reportKch6MenuItem";
            this.reportKch6MenuItem.Text = "Отчёт 6-КЧ";
            this.reportKch6MenuItem.Click += new System.EventHandler(this.reportKch6MenuItem_Click);
            // 
            // reportDeprivationMenuItem
            // 
            this.reportDeprivationMenuItem.Name = "reportDeprivationMenuItem";
            this.reportDeprivationMenuItem.Text = "Лишение права управления";
            this.reportDeprivationMenuItem.Click += new System.EventHandler(this.reportDeprivationMenuItem_Click);
            // 
            // reportNotPayMenuItem
            // 
            this.reportNotPayMenuItem.Name = "reportNotPayMenuItem";
            this.reportNotPayMenuItem.Text = "Неоплаченные штрафы";
            this.reportNotPayMenuItem.Click += new System.EventHandler(this.reportNotPayMenuItem_Click);
            // 
            // reportPenaltyMenuItem
            // 
            this.reportPenaltyMenuItem.Name = "reportPenaltyMenuItem";
            this.reportPenaltyMenuItem.Text = "Штрафы";
            this.reportPenaltyMenuItem.Click += new System.EventHandler(this.reportPenaltyMenuItem_Click);
            // 
            // reportPenaltyHalfSumMenuItem
            // 
            this.reportPenaltyHalfSumMenuItem.Name = "reportPenaltyHalfSumMenuItem";
            this.reportPenaltyHalfSumMenuItem.Text = "Штрафы, оплаченные в половинном размере";
            this.reportPenaltyHalfSumMenuItem.Click += new System.EventHandler(this.reportPenaltyHalfSumMenuItem_Click);
            // 
            // reportControlViolationsMenuItem
            // 
            this.reportControlViolationsMenuItem.Name = "reportControlViolationsMenuItem";
            this.reportControlViolationsMenuItem.Text = "Контроль нарушений";
            this.reportControlViolationsMenuItem.Click += new System.EventHandler(this.reportControlViolationsMenuItem_Click);
            // 
            // workOnLineRegisterMenuItem
            // 
            this.workOnLineRegisterMenuItem.Name = "workOnLineRegisterMenuItem";
            this.workOnLineRegisterMenuItem.Text = "Работа на линии";
            this.workOnLineRegisterMenuItem.Click += new System.EventHandler(this.workOnLineRegisterMenuItem_Click);
            // 
            // raidRegisterMenuItem
            // 
            this.raidRegisterMenuItem.Name = "raidRegisterMenuItem";
            this.raidRegisterMenuItem.Text = "Рейды";
            this.raidRegisterMenuItem.Click += new System.EventHandler(this.raidRegisterMenuItem_Click);
            // 
            // personCardMenuItem
            // 
            this.personCardMenuItem.Name = "personCardMenuItem";
            this.personCardMenuItem.Text = "Карточка лица...";
            this.personCardMenuItem.Click += new System.EventHandler(this.personCardMenuItem_Click);
            // 
            // violationRegisterMenuItem
            // 
            this.violationRegisterMenuItem.Name = "violationRegisterMenuItem";
            this.violationRegisterMenuItem.Text = "Реестр административных правонарушений";
            this.violationRegisterMenuItem.Click += new System.EventHandler(this.violationRegisterMenuItem_Click);
            // 
            // prescriptionRegisterMenuItem
            // 
            this.prescriptionRegisterMenuItem.Name = "prescriptionRegisterMenuItem";
            this.prescriptionRegisterMenuItem.Text = "Реестр административных предписаний";
            this.prescriptionRegisterMenuItem.Click += new System.EventHandler(this.prescriptionRegisterMenuItem_Click);
            // 
            // admonishmentRegisterMenuItem
            // 
            this.admonishmentRegisterMenuItem.Name = "admonishmentRegisterMenuItem";
            this.admonishmentRegisterMenuItem.Text = "Реестр предостережений";
            this.admonishmentRegisterMenuItem.Click += new System.EventHandler(this.admonishmentRegisterMenuItem_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "Административные правонарушения";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directoriesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem violationRegisterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prescriptionRegisterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem admonishmentRegisterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workOnLineRegisterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raidRegisterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personCardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportKch6MenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportDeprivationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportNotPayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportPenaltyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportPenaltyHalfSumMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportControlViolationsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem presentmentRegisterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem articleViolationsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem considerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem explanationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem violationTemplateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem establishedTemplateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eventTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dispatchMethodMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statementTemplateMenuItem;
    }
}
