namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class ArticleViolationEditWinForm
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leKBK = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.KBKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.articlePartTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.typePersonDataLookUpEdit = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.typePersonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.isTaxiСheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isAttractionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fineTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.allowHalfFineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.numberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.numberLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fineLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.allowHalfFineLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.readonlyLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.isAttractionLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.orderNumberLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.typePersonLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.isTaxiLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.articlePartLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.articleNumberLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIsActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KBKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePartTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePersonDataLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePersonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isTaxiСheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAttractionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fineTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowHalfFineCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fineLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowHalfFineLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readonlyLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAttractionLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderNumberLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePersonLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isTaxiLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePartLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleNumberLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsActive)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ceIsActive);
            this.layoutControl1.Controls.Add(this.leKBK);
            this.layoutControl1.Controls.Add(this.articleNumberTextEdit);
            this.layoutControl1.Controls.Add(this.articlePartTextEdit);
            this.layoutControl1.Controls.Add(this.typePersonDataLookUpEdit);
            this.layoutControl1.Controls.Add(this.orderNumberTextEdit);
            this.layoutControl1.Controls.Add(this.isTaxiСheckEdit);
            this.layoutControl1.Controls.Add(this.isAttractionCheckEdit);
            this.layoutControl1.Controls.Add(this.fineTextEdit);
            this.layoutControl1.Controls.Add(this.allowHalfFineCheckEdit);
            this.layoutControl1.Controls.Add(this.numberTextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(513, 84, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(458, 293);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ceIsActive
            // 
            this.ceIsActive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsActive.Location = new System.Drawing.Point(205, 249);
            this.ceIsActive.Name = "ceIsActive";
            this.ceIsActive.Properties.Caption = "";
            this.ceIsActive.Properties.ReadOnly = true;
            this.ceIsActive.Size = new System.Drawing.Size(241, 19);
            this.ceIsActive.StyleController = this.layoutControl1;
            this.ceIsActive.TabIndex = 8;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ArticleViolations);
            // 
            // leKBK
            // 
            this.leKBK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "KBK", true));
            this.leKBK.Location = new System.Drawing.Point(205, 225);
            this.leKBK.Name = "leKBK";
            this.leKBK.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.leKBK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.leKBK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leKBK.Properties.DataSource = this.KBKBindingSource;
            this.leKBK.Properties.DisplayMember = "Code";
            this.leKBK.Properties.ShowHeader = false;
            this.leKBK.Properties.ValueMember = "Code";
            this.leKBK.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.leKBK_Properties_ButtonClick);
            this.leKBK.Size = new System.Drawing.Size(241, 20);
            this.leKBK.StyleController = this.layoutControl1;
            this.leKBK.TabIndex = 20;
            // 
            // KBKBindingSource
            // 
            this.KBKBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.KBK);
            // 
            // articleNumberTextEdit
            // 
            this.articleNumberTextEdit.EditValue = "";
            this.articleNumberTextEdit.Location = new System.Drawing.Point(205, 36);
            this.articleNumberTextEdit.Name = "articleNumberTextEdit";
            this.articleNumberTextEdit.Properties.Mask.EditMask = "\\d+";
            this.articleNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.articleNumberTextEdit.Size = new System.Drawing.Size(241, 20);
            this.articleNumberTextEdit.StyleController = this.layoutControl1;
            this.articleNumberTextEdit.TabIndex = 8;
            this.articleNumberTextEdit.Leave += new System.EventHandler(this.articleNumberTextEdit_Leave);
            // 
            // articlePartTextEdit
            // 
            this.articlePartTextEdit.EditValue = "";
            this.articlePartTextEdit.Location = new System.Drawing.Point(205, 60);
            this.articlePartTextEdit.Name = "articlePartTextEdit";
            this.articlePartTextEdit.Properties.Mask.EditMask = "[1-9]{0,1}";
            this.articlePartTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.articlePartTextEdit.Size = new System.Drawing.Size(241, 20);
            this.articlePartTextEdit.StyleController = this.layoutControl1;
            this.articlePartTextEdit.TabIndex = 7;
            this.articlePartTextEdit.Leave += new System.EventHandler(this.articlePartTextEdit_Leave);
            // 
            // typePersonDataLookUpEdit
            // 
            this.typePersonDataLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TypePerson", true));
            this.typePersonDataLookUpEdit.Location = new System.Drawing.Point(205, 12);
            this.typePersonDataLookUpEdit.Name = "typePersonDataLookUpEdit";
            this.typePersonDataLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.typePersonDataLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typePersonDataLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.typePersonDataLookUpEdit.Properties.DataSource = this.typePersonBindingSource;
            this.typePersonDataLookUpEdit.Properties.DisplayMember = "Name";
            this.typePersonDataLookUpEdit.Properties.ShowHeader = false;
            this.typePersonDataLookUpEdit.Size = new System.Drawing.Size(241, 20);
            this.typePersonDataLookUpEdit.StyleController = this.layoutControl1;
            this.typePersonDataLookUpEdit.TabIndex = 52;
            // 
            // typePersonBindingSource
            // 
            this.typePersonBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.TypePerson);
            // 
            // orderNumberTextEdit
            // 
            this.orderNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OrderNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.orderNumberTextEdit.Location = new System.Drawing.Point(205, 108);
            this.orderNumberTextEdit.Name = "orderNumberTextEdit";
            this.orderNumberTextEdit.Properties.ReadOnly = true;
            this.orderNumberTextEdit.Size = new System.Drawing.Size(241, 20);
            this.orderNumberTextEdit.StyleController = this.layoutControl1;
            this.orderNumberTextEdit.TabIndex = 5;
            this.orderNumberTextEdit.TabStop = false;
            // 
            // isTaxiСheckEdit
            // 
            this.isTaxiСheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsTaxi", true));
            this.isTaxiСheckEdit.Location = new System.Drawing.Point(205, 202);
            this.isTaxiСheckEdit.Name = "isTaxiСheckEdit";
            this.isTaxiСheckEdit.Properties.Caption = "";
            this.isTaxiСheckEdit.Properties.ReadOnly = true;
            this.isTaxiСheckEdit.Size = new System.Drawing.Size(241, 19);
            this.isTaxiСheckEdit.StyleController = this.layoutControl1;
            this.isTaxiСheckEdit.TabIndex = 7;
            // 
            // isAttractionCheckEdit
            // 
            this.isAttractionCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsAttraction", true));
            this.isAttractionCheckEdit.Location = new System.Drawing.Point(205, 179);
            this.isAttractionCheckEdit.Name = "isAttractionCheckEdit";
            this.isAttractionCheckEdit.Properties.Caption = "";
            this.isAttractionCheckEdit.Properties.ReadOnly = true;
            this.isAttractionCheckEdit.Size = new System.Drawing.Size(241, 19);
            this.isAttractionCheckEdit.StyleController = this.layoutControl1;
            this.isAttractionCheckEdit.TabIndex = 6;
            // 
            // fineTextEdit
            // 
            this.fineTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Fine", true));
            this.fineTextEdit.EditValue = "";
            this.fineTextEdit.Location = new System.Drawing.Point(205, 132);
            this.fineTextEdit.Name = "fineTextEdit";
            this.fineTextEdit.Size = new System.Drawing.Size(241, 20);
            this.fineTextEdit.StyleController = this.layoutControl1;
            this.fineTextEdit.TabIndex = 6;
            // 
            // allowHalfFineCheckEdit
            // 
            this.allowHalfFineCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AllowHalfFine", true));
            this.allowHalfFineCheckEdit.Location = new System.Drawing.Point(205, 156);
            this.allowHalfFineCheckEdit.Name = "allowHalfFineCheckEdit";
            this.allowHalfFineCheckEdit.Properties.Caption = "";
            this.allowHalfFineCheckEdit.Size = new System.Drawing.Size(241, 19);
            this.allowHalfFineCheckEdit.StyleController = this.layoutControl1;
            this.allowHalfFineCheckEdit.TabIndex = 5;
            // 
            // numberTextEdit
            // 
            this.numberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PersonTypeArticleViolationsNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numberTextEdit.Location = new System.Drawing.Point(205, 84);
            this.numberTextEdit.Name = "numberTextEdit";
            this.numberTextEdit.Properties.ReadOnly = true;
            this.numberTextEdit.Size = new System.Drawing.Size(241, 20);
            this.numberTextEdit.StyleController = this.layoutControl1;
            this.numberTextEdit.TabIndex = 4;
            this.numberTextEdit.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.numberLayoutControlItem,
            this.fineLayoutControlItem,
            this.allowHalfFineLayoutControlItem,
            this.emptySpaceItem1,
            this.readonlyLayoutControlGroup,
            this.orderNumberLayoutControlItem,
            this.typePersonLayoutControlItem,
            this.isTaxiLayoutControlItem,
            this.articlePartLayoutControlItem,
            this.articleNumberLayoutControlItem,
            this.layoutControlItem1,
            this.liIsActive});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(458, 293);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // numberLayoutControlItem
            // 
            this.numberLayoutControlItem.Control = this.numberTextEdit;
            this.numberLayoutControlItem.CustomizationFormText = "Номер статьи";
            this.numberLayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.numberLayoutControlItem.MaxSize = new System.Drawing.Size(0, 24);
            this.numberLayoutControlItem.MinSize = new System.Drawing.Size(247, 24);
            this.numberLayoutControlItem.Name = "numberLayoutControlItem";
            this.numberLayoutControlItem.Size = new System.Drawing.Size(438, 24);
            this.numberLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.numberLayoutControlItem.Text = "Номер статьи";
            this.numberLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // fineLayoutControlItem
            // 
            this.fineLayoutControlItem.Control = this.fineTextEdit;
            this.fineLayoutControlItem.CustomizationFormText = "Наказание";
            this.fineLayoutControlItem.Location = new System.Drawing.Point(0, 120);
            this.fineLayoutControlItem.MaxSize = new System.Drawing.Size(0, 24);
            this.fineLayoutControlItem.MinSize = new System.Drawing.Size(247, 24);
            this.fineLayoutControlItem.Name = "fineLayoutControlItem";
            this.fineLayoutControlItem.Size = new System.Drawing.Size(438, 24);
            this.fineLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.fineLayoutControlItem.Text = "Наказание";
            this.fineLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // allowHalfFineLayoutControlItem
            // 
            this.allowHalfFineLayoutControlItem.Control = this.allowHalfFineCheckEdit;
            this.allowHalfFineLayoutControlItem.CustomizationFormText = "Разрешить оплату половины штрафа";
            this.allowHalfFineLayoutControlItem.Location = new System.Drawing.Point(0, 144);
            this.allowHalfFineLayoutControlItem.MaxSize = new System.Drawing.Size(0, 23);
            this.allowHalfFineLayoutControlItem.MinSize = new System.Drawing.Size(220, 23);
            this.allowHalfFineLayoutControlItem.Name = "allowHalfFineLayoutControlItem";
            this.allowHalfFineLayoutControlItem.Size = new System.Drawing.Size(438, 23);
            this.allowHalfFineLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.allowHalfFineLayoutControlItem.Text = "Разрешить оплату половины штрафа";
            this.allowHalfFineLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Default;
            this.allowHalfFineLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 260);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(438, 13);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // readonlyLayoutControlGroup
            // 
            this.readonlyLayoutControlGroup.CustomizationFormText = "readonlyLayoutControlGroup";
            this.readonlyLayoutControlGroup.GroupBordersVisible = false;
            this.readonlyLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.isAttractionLayoutControlItem});
            this.readonlyLayoutControlGroup.Location = new System.Drawing.Point(0, 167);
            this.readonlyLayoutControlGroup.Name = "readonlyLayoutControlGroup";
            this.readonlyLayoutControlGroup.Size = new System.Drawing.Size(438, 23);
            this.readonlyLayoutControlGroup.Text = "readonlyLayoutControlGroup";
            // 
            // isAttractionLayoutControlItem
            // 
            this.isAttractionLayoutControlItem.Control = this.isAttractionCheckEdit;
            this.isAttractionLayoutControlItem.CustomizationFormText = "Для аттракционов";
            this.isAttractionLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.isAttractionLayoutControlItem.MaxSize = new System.Drawing.Size(0, 23);
            this.isAttractionLayoutControlItem.MinSize = new System.Drawing.Size(27, 23);
            this.isAttractionLayoutControlItem.Name = "isAttractionLayoutControlItem";
            this.isAttractionLayoutControlItem.Size = new System.Drawing.Size(438, 23);
            this.isAttractionLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.isAttractionLayoutControlItem.Text = "Для аттракционов";
            this.isAttractionLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // orderNumberLayoutControlItem
            // 
            this.orderNumberLayoutControlItem.Control = this.orderNumberTextEdit;
            this.orderNumberLayoutControlItem.CustomizationFormText = "Номер по порядку";
            this.orderNumberLayoutControlItem.Location = new System.Drawing.Point(0, 96);
            this.orderNumberLayoutControlItem.Name = "orderNumberLayoutControlItem";
            this.orderNumberLayoutControlItem.Size = new System.Drawing.Size(438, 24);
            this.orderNumberLayoutControlItem.Text = "Номер по порядку";
            this.orderNumberLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // typePersonLayoutControlItem
            // 
            this.typePersonLayoutControlItem.Control = this.typePersonDataLookUpEdit;
            this.typePersonLayoutControlItem.CustomizationFormText = "Тип";
            this.typePersonLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.typePersonLayoutControlItem.Name = "typePersonLayoutControlItem";
            this.typePersonLayoutControlItem.Size = new System.Drawing.Size(438, 24);
            this.typePersonLayoutControlItem.Text = "Тип";
            this.typePersonLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // isTaxiLayoutControlItem
            // 
            this.isTaxiLayoutControlItem.Control = this.isTaxiСheckEdit;
            this.isTaxiLayoutControlItem.CustomizationFormText = "Для такси";
            this.isTaxiLayoutControlItem.Location = new System.Drawing.Point(0, 190);
            this.isTaxiLayoutControlItem.Name = "isTaxiLayoutControlItem";
            this.isTaxiLayoutControlItem.Size = new System.Drawing.Size(438, 23);
            this.isTaxiLayoutControlItem.Text = "Для такси";
            this.isTaxiLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // articlePartLayoutControlItem
            // 
            this.articlePartLayoutControlItem.Control = this.articlePartTextEdit;
            this.articlePartLayoutControlItem.CustomizationFormText = "Часть";
            this.articlePartLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.articlePartLayoutControlItem.Name = "articlePartLayoutControlItem";
            this.articlePartLayoutControlItem.Size = new System.Drawing.Size(438, 24);
            this.articlePartLayoutControlItem.Text = "Часть";
            this.articlePartLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // articleNumberLayoutControlItem
            // 
            this.articleNumberLayoutControlItem.Control = this.articleNumberTextEdit;
            this.articleNumberLayoutControlItem.CustomizationFormText = "Статья";
            this.articleNumberLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.articleNumberLayoutControlItem.Name = "articleNumberLayoutControlItem";
            this.articleNumberLayoutControlItem.Size = new System.Drawing.Size(438, 24);
            this.articleNumberLayoutControlItem.Text = "Статья";
            this.articleNumberLayoutControlItem.TextSize = new System.Drawing.Size(190, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.leKBK;
            this.layoutControlItem1.CustomizationFormText = "КБК";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(438, 24);
            this.layoutControlItem1.Text = "КБК";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(190, 13);
            // 
            // liIsActive
            // 
            this.liIsActive.Control = this.ceIsActive;
            this.liIsActive.CustomizationFormText = "Активна";
            this.liIsActive.Location = new System.Drawing.Point(0, 237);
            this.liIsActive.Name = "liIsActive";
            this.liIsActive.Size = new System.Drawing.Size(438, 23);
            this.liIsActive.Text = "Активна";
            this.liIsActive.TextSize = new System.Drawing.Size(190, 13);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 293);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(458, 36);
            this.editFormButtonsControl1.TabIndex = 1;
            this.editFormButtonsControl1.Load += new System.EventHandler(this.editFormButtonsControl1_Load);
            // 
            // ArticleViolationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 329);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "ArticleViolationEditWinForm";
            this.Text = "Изменение статьи";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KBKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePartTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePersonDataLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePersonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isTaxiСheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAttractionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fineTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowHalfFineCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fineLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowHalfFineLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readonlyLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAttractionLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderNumberLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typePersonLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isTaxiLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePartLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleNumberLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsActive)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraEditors.CheckEdit allowHalfFineCheckEdit;
        private DevExpress.XtraEditors.TextEdit numberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem numberLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem allowHalfFineLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit fineTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem fineLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit orderNumberTextEdit;
        private DevExpress.XtraEditors.CheckEdit isTaxiСheckEdit;
        private DevExpress.XtraEditors.CheckEdit isAttractionCheckEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup readonlyLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem isAttractionLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem isTaxiLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem orderNumberLayoutControlItem;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit typePersonDataLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem typePersonLayoutControlItem;
        private System.Windows.Forms.BindingSource typePersonBindingSource;
        private DevExpress.XtraEditors.TextEdit articlePartTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem articlePartLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit articleNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem articleNumberLayoutControlItem;
        private System.Windows.Forms.BindingSource KBKBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leKBK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit ceIsActive;
        private DevExpress.XtraLayout.LayoutControlItem liIsActive;
    }
}
