/*
 * Prepares an admonishment for printing by editing its statement text and dispatch method.
 * CreateEditViewModel creates an AdmonishmentPrintViewModel and makes it the data source of
 * viewModelBindingSource. The statement memo and the dispatch-method editor bind to that source
 * and update on each property change. The ellipsis buttons of beStatement and beDispatchMethod ask
 * the view model to take a value from a register and then refresh the bindings. Both handlers use
 * _printViewModel, so they depend on CreateEditViewModel having run first.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using Model = IS.DaldeNia.Core.Data.AdministrativeAdmonishment;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма подготовки предостережения к печати (формулировка и способ вручения)
    /// </summary>
    public class AdmonishmentPrintForm : FakeAdmonishmentPrintForm
    {
        #region Поля

        /// <summary>
        /// Обработчик данных формы
        /// </summary>
        private AdmonishmentPrintViewModel _printViewModel;

        #endregion Поля

        #region Конструктор

        public AdmonishmentPrintForm()
        {
            InitializeComponent();
        }

        #endregion Конструктор

        #region Формы справочников

        /// <summary>
        /// Справочник формулировок предостережений
        /// </summary>
        public IExecutableDataForm<AdministrativeAdmonishmentStatementTemplate> AdmonishmentStatementDataForm
        {
            // Each read creates a new data form, and the same holds for
            // AdmonishmentDispatchMethodDataForm below.
            get { return new AdmonishmentStatementDataWinForm(); }
        }

        /// <summary>
        /// Справочник способов вручения предостережений
        /// </summary>
        public IExecutableDataForm<AdministrativeAdmonishmentDispatchMethod> AdmonishmentDispatchMethodDataForm
        {
            get { return new AdmonishmentDispatchMethodDataWinForm(); }
        }

        #endregion Формы справочников

        #region AbstractEditWinForm

        protected override IAbstractEditViewModel<Model> CreateEditViewModel(ExecuteType executeType, Model item, params object[] properties)
        {
            _printViewModel = new AdmonishmentPrintViewModel(executeType, item, this, properties);
            editFormButtonsControl1.ViewModel = _printViewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;

            viewModelBindingSource.DataSource = _printViewModel;

            // The button strip is docked outside layoutControl1, so it stays enabled when the view
            // model is read-only.
            layoutControl1.Enabled = !_printViewModel.IsReadOnly;

            return _printViewModel;
        }

        #endregion AbstractEditWinForm

        #region Обработчики

        /// <summary>
        /// Выбор формулировки из справочника
        /// </summary>
        private void beStatement_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Commits any value still pending in a bound editor to the view model, so the register
            // call below starts from current data.
            viewModelBindingSource.EndEdit();
            _printViewModel.GetStatementFromRegister();
            // Passing false rereads only the values, not the property list, so the editors show
            // what the register selection wrote into the view model.
            viewModelBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Выбор способа вручения из справочника
        /// </summary>
        private void beDispatchMethod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same order as the statement handler: commit pending edits, update from the register,
            // then refresh the editors.
            viewModelBindingSource.EndEdit();
            _printViewModel.GetDispatchMethodFromRegister();
            viewModelBindingSource.ResetBindings(false);
        }

        #endregion Обработчики

        /// <summary>
        /// Освободить используемые ресурсы
        /// </summary>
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
        /// beStatement has no data binding and its text editor is disabled, so it shows only its
        /// NullText prompt and acts as a button that opens the statement register.
        /// memoEditStatement holds the actual statement text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditStatement = new DevExpress.XtraEditors.MemoEdit();
            this.beStatement = new DevExpress.XtraEditors.ButtonEdit();
            this.beDispatchMethod = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlStatementSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDispatchMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDispatchMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatementSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDispatchMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.beStatement);
            this.layoutControl1.Controls.Add(this.memoEditStatement);
            this.layoutControl1.Controls.Add(this.beDispatchMethod);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(621, 300);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // beStatement
            // 
            this.beStatement.Location = new System.Drawing.Point(145, 12);
            this.beStatement.Name = "beStatement";
            this.beStatement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.beStatement.Properties.NullText = "Выбрать из справочника...";
            this.beStatement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beStatement.Size = new System.Drawing.Size(464, 20);
            this.beStatement.StyleController = this.layoutControl1;
            this.beStatement.TabIndex = 1;
            this.beStatement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beStatement_ButtonClick);
            // 
            // memoEditStatement
            // 
            this.memoEditStatement.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Statement", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEditStatement.Location = new System.Drawing.Point(145, 36);
            this.memoEditStatement.Name = "memoEditStatement";
            this.memoEditStatement.Size = new System.Drawing.Size(464, 228);
            this.memoEditStatement.StyleController = this.layoutControl1;
            this.memoEditStatement.TabIndex = 2;
            // 
            // beDispatchMethod
            // 
            this.beDispatchMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "DispatchMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.beDispatchMethod.Location = new System.Drawing.Point(145, 268);
            this.beDispatchMethod.Name = "beDispatchMethod";
            this.beDispatchMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.beDispatchMethod.Size = new System.Drawing.Size(464, 20);
            this.beDispatchMethod.StyleController = this.layoutControl1;
            this.beDispatchMethod.TabIndex = 3;
            this.beDispatchMethod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDispatchMethod_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlStatementSelect,
            this.layoutControlStatement,
            this.layoutControlDispatchMethod});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(621, 300);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlStatementSelect
            // 
            this.layoutControlStatementSelect.Control = this.beStatement;
            this.layoutControlStatementSelect.CustomizationFormText = "Справочник формулировок";
            this.layoutControlStatementSelect.Location = new System.Drawing.Point(0, 0);
            this.layoutControlStatementSelect.Name = "layoutControlStatementSelect";
            this.layoutControlStatementSelect.Size = new System.Drawing.Size(601, 24);
            this.layoutControlStatementSelect.Text = "Справочник формулировок";
            this.layoutControlStatementSelect.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlStatement
            // 
            this.layoutControlStatement.Control = this.memoEditStatement;
            this.layoutControlStatement.CustomizationFormText = "Формулировка";
            this.layoutControlStatement.Location = new System.Drawing.Point(0, 24);
            this.layoutControlStatement.Name = "layoutControlStatement";
            this.layoutControlStatement.Size = new System.Drawing.Size(601, 232);
            this.layoutControlStatement.Text = "Формулировка";
            this.layoutControlStatement.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlDispatchMethod
            // 
            this.layoutControlDispatchMethod.Control = this.beDispatchMethod;
            this.layoutControlDispatchMethod.CustomizationFormText = "Способ вручения";
            this.layoutControlDispatchMethod.Location = new System.Drawing.Point(0, 256);
            this.layoutControlDispatchMethod.Name = "layoutControlDispatchMethod";
            this.layoutControlDispatchMethod.Size = new System.Drawing.Size(601, 24);
            this.layoutControlDispatchMethod.Text = "Способ вручения";
            this.layoutControlDispatchMethod.TextSize = new System.Drawing.Size(130, 13);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 300);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(621, 36);
            this.editFormButtonsControl1.TabIndex = 14;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdmonishmentPrintViewModel);
            // 
            // AdmonishmentPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 336);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AdmonishmentPrintForm";
            this.Text = "Печать предостережения";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDispatchMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatementSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDispatchMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit memoEditStatement;
        private DevExpress.XtraEditors.ButtonEdit beStatement;
        private DevExpress.XtraEditors.ButtonEdit beDispatchMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatementSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDispatchMethod;
        private EditFormButtonsControl editFormButtonsControl1;
        private BindingSource viewModelBindingSource;
    }
}
