/*
 * Edits an admonishment statement template: five memo editors are bound through modelBindingSource
 * to the model's Title, Statement, EventType, NegativeConsequences and Solutions, and two labels
 * explain the {0} and {1} placeholders. The constructor builds the controls, then for any region
 * code other than 38 hides five layout items and shortens the window. CreateEditViewModel creates
 * the view model, hands it to the button strip, makes its Model the binding target and locks the
 * editors when it is read-only.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.DAL.Operation;
using Model = IS.DaldeNia.Core.Data.AdministrativeAdmonishmentStatementTemplate;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Core.Configuration;


namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms 
{
    public class AdmonishmentStatementEditWinForm : FakeAdmonishmentStatementEditWinForm
    {
        public AdmonishmentStatementEditWinForm()
        {
            InitializeComponent();

            // Скрываем не нужные контролы
            if (Current.RegionCode != 38)
            {
                layoutControlStatementComment.Visibility = 
                    layoutControlEventType.Visibility = 
                    layoutControlNegativeConsequences.Visibility = 
                    layoutControlSolutions.Visibility =
                    layoutControlSolutionsComment.Visibility = 
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                
                // Height is the outer window height, lowered to take up the space the hidden rows
                // would fill.
                Height = 500;
            }
        }

        
        protected override IAbstractEditViewModel<Model> CreateEditViewModel(ExecuteType executeType, Model item, params object[] properties)
        {
            // The view model gets this form itself as well as the execute type, item and extra
            // properties, and is kept in _viewModel.
            _viewModel = new AdmonishmentStatementEditViewModel(executeType, item, this, properties);
            editFormButtonsControl1.ViewModel = _viewModel;

            // The designer set only the model type as DataSource, so the editors show no data
            // until this points them at the view model's Model instance; edits then write to that
            // object.
            modelBindingSource.DataSource = _viewModel.Model;

            // Disables every editor and label at once; the button strip lies outside
            // layoutControl1 and stays usable.
            layoutControl1.Enabled = !_viewModel.IsReadOnly;

            return _viewModel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source; child controls are released by the base
            // Dispose.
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
            this.labelControlSolutions = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatement = new DevExpress.XtraEditors.LabelControl();
            this.memoEditEventType = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditSolutions = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditNegativeConsequences = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditStatement = new DevExpress.XtraEditors.MemoEdit();
            this.memoTitle = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNegativeConsequences = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSolutions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEventType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatementComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSolutionsComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSolutions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNegativeConsequences.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNegativeConsequences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSolutions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatementComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSolutionsComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControlSolutions);
            this.layoutControl1.Controls.Add(this.labelControlStatement);
            this.layoutControl1.Controls.Add(this.memoEditEventType);
            this.layoutControl1.Controls.Add(this.memoEditSolutions);
            this.layoutControl1.Controls.Add(this.memoEditNegativeConsequences);
            this.layoutControl1.Controls.Add(this.memoEditStatement);
            this.layoutControl1.Controls.Add(this.memoTitle);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(721, 428);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControlSolutions
            // 
            this.labelControlSolutions.Location = new System.Drawing.Point(12, 403);
            this.labelControlSolutions.Name = "labelControlSolutions";
            this.labelControlSolutions.Size = new System.Drawing.Size(206, 13);
            this.labelControlSolutions.StyleController = this.layoutControl1;
            this.labelControlSolutions.TabIndex = 22;
            this.labelControlSolutions.Text = "{0} - наименование самоходной техники";
            // 
            // labelControlStatement
            // 
            this.labelControlStatement.Location = new System.Drawing.Point(12, 254);
            this.labelControlStatement.Name = "labelControlStatement";
            this.labelControlStatement.Size = new System.Drawing.Size(338, 13);
            this.labelControlStatement.StyleController = this.layoutControl1;
            this.labelControlStatement.TabIndex = 21;
            this.labelControlStatement.Text = "{0} - наименование самоходной техники; {1} - наименование лица";
            // 
            // memoEditEventType
            // 
            this.memoEditEventType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EventType", true));
            this.memoEditEventType.Location = new System.Drawing.Point(145, 271);
            this.memoEditEventType.Name = "memoEditEventType";
            this.memoEditEventType.Size = new System.Drawing.Size(564, 46);
            this.memoEditEventType.StyleController = this.layoutControl1;
            this.memoEditEventType.TabIndex = 20;
            // 
            // memoEditSolutions
            // 
            this.memoEditSolutions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Solutions", true));
            this.memoEditSolutions.Location = new System.Drawing.Point(145, 370);
            this.memoEditSolutions.Name = "memoEditSolutions";
            this.memoEditSolutions.Size = new System.Drawing.Size(564, 29);
            this.memoEditSolutions.StyleController = this.layoutControl1;
            this.memoEditSolutions.TabIndex = 19;
            // 
            // memoEditNegativeConsequences
            // 
            this.memoEditNegativeConsequences.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NegativeConsequences", true));
            this.memoEditNegativeConsequences.Location = new System.Drawing.Point(145, 321);
            this.memoEditNegativeConsequences.Name = "memoEditNegativeConsequences";
            this.memoEditNegativeConsequences.Size = new System.Drawing.Size(564, 45);
            this.memoEditNegativeConsequences.StyleController = this.layoutControl1;
            this.memoEditNegativeConsequences.TabIndex = 19;
            // 
            // memoEditStatement
            // 
            this.memoEditStatement.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Statement", true));
            this.memoEditStatement.Location = new System.Drawing.Point(145, 92);
            this.memoEditStatement.Name = "memoEditStatement";
            this.memoEditStatement.Size = new System.Drawing.Size(564, 158);
            this.memoEditStatement.StyleController = this.layoutControl1;
            this.memoEditStatement.TabIndex = 18;
            // 
            // memoTitle
            // 
            this.memoTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Title", true));
            this.memoTitle.Location = new System.Drawing.Point(145, 12);
            this.memoTitle.Name = "memoTitle";
            this.memoTitle.Size = new System.Drawing.Size(564, 76);
            this.memoTitle.StyleController = this.layoutControl1;
            this.memoTitle.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlTitle,
            this.layoutControlStatement,
            this.layoutControlNegativeConsequences,
            this.layoutControlSolutions,
            this.layoutControlEventType,
            this.layoutControlStatementComment,
            this.layoutControlSolutionsComment});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(721, 428);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlTitle
            // 
            this.layoutControlTitle.Control = this.memoTitle;
            this.layoutControlTitle.CustomizationFormText = "Заголовок";
            this.layoutControlTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTitle.Name = "layoutControlTitle";
            this.layoutControlTitle.Size = new System.Drawing.Size(701, 80);
            this.layoutControlTitle.Text = "Заголовок";
            this.layoutControlTitle.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlStatement
            // 
            this.layoutControlStatement.Control = this.memoEditStatement;
            this.layoutControlStatement.CustomizationFormText = "Формулировка";
            this.layoutControlStatement.Location = new System.Drawing.Point(0, 80);
            this.layoutControlStatement.Name = "layoutControlStatement";
            this.layoutControlStatement.Size = new System.Drawing.Size(701, 162);
            this.layoutControlStatement.Text = "Формулировка";
            this.layoutControlStatement.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlNegativeConsequences
            // 
            this.layoutControlNegativeConsequences.Control = this.memoEditNegativeConsequences;
            this.layoutControlNegativeConsequences.CustomizationFormText = "Негативные последствия";
            this.layoutControlNegativeConsequences.Location = new System.Drawing.Point(0, 309);
            this.layoutControlNegativeConsequences.Name = "layoutControlNegativeConsequences";
            this.layoutControlNegativeConsequences.Size = new System.Drawing.Size(701, 49);
            this.layoutControlNegativeConsequences.Text = "Негативные последствия";
            this.layoutControlNegativeConsequences.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlSolutions
            // 
            this.layoutControlSolutions.Control = this.memoEditSolutions;
            this.layoutControlSolutions.CustomizationFormText = "Способы решения";
            this.layoutControlSolutions.Location = new System.Drawing.Point(0, 358);
            this.layoutControlSolutions.Name = "layoutControlSolutions";
            this.layoutControlSolutions.Size = new System.Drawing.Size(701, 33);
            this.layoutControlSolutions.Text = "Способы решения";
            this.layoutControlSolutions.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlEventType
            // 
            this.layoutControlEventType.Control = this.memoEditEventType;
            this.layoutControlEventType.CustomizationFormText = "Тип мероприятия";
            this.layoutControlEventType.Location = new System.Drawing.Point(0, 259);
            this.layoutControlEventType.Name = "layoutControlEventType";
            this.layoutControlEventType.Size = new System.Drawing.Size(701, 50);
            this.layoutControlEventType.Text = "Тип мероприятия";
            this.layoutControlEventType.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlStatementComment
            // 
            this.layoutControlStatementComment.Control = this.labelControlStatement;
            this.layoutControlStatementComment.CustomizationFormText = "layoutControlStatementComment";
            this.layoutControlStatementComment.Location = new System.Drawing.Point(0, 242);
            this.layoutControlStatementComment.Name = "layoutControlStatementComment";
            this.layoutControlStatementComment.Size = new System.Drawing.Size(701, 17);
            this.layoutControlStatementComment.Text = "layoutControlStatementComment";
            this.layoutControlStatementComment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlStatementComment.TextToControlDistance = 0;
            this.layoutControlStatementComment.TextVisible = false;
            // 
            // layoutControlSolutionsComment
            // 
            this.layoutControlSolutionsComment.Control = this.labelControlSolutions;
            this.layoutControlSolutionsComment.CustomizationFormText = "{0} - наименование самоходной техники";
            this.layoutControlSolutionsComment.Location = new System.Drawing.Point(0, 391);
            this.layoutControlSolutionsComment.Name = "layoutControlSolutionsComment";
            this.layoutControlSolutionsComment.Size = new System.Drawing.Size(701, 17);
            this.layoutControlSolutionsComment.Text = "{0} - наименование самоходной техники";
            this.layoutControlSolutionsComment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSolutionsComment.TextToControlDistance = 0;
            this.layoutControlSolutionsComment.TextVisible = false;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 428);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(721, 36);
            this.editFormButtonsControl1.TabIndex = 14;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeAdmonishmentStatementTemplate);
            // 
            // AdmonishmentStatementEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 464);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AdmonishmentStatementEditWinForm";
            this.Text = "Формулировка предостережения";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSolutions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNegativeConsequences.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNegativeConsequences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSolutions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatementComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSolutionsComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit memoEditStatement;
        private DevExpress.XtraEditors.MemoEdit memoTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatement;
        private EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditSolutions;
        private DevExpress.XtraEditors.MemoEdit memoEditNegativeConsequences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNegativeConsequences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSolutions;
        private DevExpress.XtraEditors.MemoEdit memoEditEventType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEventType;
        private DevExpress.XtraEditors.LabelControl labelControlSolutions;
        private DevExpress.XtraEditors.LabelControl labelControlStatement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatementComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSolutionsComment;
        private BindingSource modelBindingSource;
    }
}
