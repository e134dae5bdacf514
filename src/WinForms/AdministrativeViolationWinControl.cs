/*
 * A one-row control that shows one protocol's series, number and creation date, with Edit and
 * Delete buttons beside it. Both buttons pass the current _item and the violator type from
 * construction to the shared work-on-line view model. Edit also passes UpdateCaption as a callback
 * that replaces _item and rewrites the caption.
 */
using System;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Протокол нарушителя в карточке работы на линии: описание, изменение и удаление.
    /// </summary>
    public class AdministrativeViolationWinControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Not readonly because UpdateCaption replaces it, so a later Delete uses the latest item
        /// passed to that callback.
        /// </summary>
        private Core.Data.AdministrativeViolation _item;
        private readonly WorkOnLineEditViewModel _viewModel;
        private readonly WorkOnlineViolatorType _violatorType;

        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;

        #endregion

        #region ctor

        public AdministrativeViolationWinControl(Core.Data.AdministrativeViolation item, WorkOnLineEditViewModel viewModel, WorkOnlineViolatorType violatorType)
        {
            InitializeComponent();
            _item = item;
            _viewModel = viewModel;
            _violatorType = violatorType;
            UpdateCaption(item);
        }

        #endregion

        private void InitializeComponent()
        {
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Name = "lblCaption";
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 24);
            this.btnEdit.Text = "Изменить";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 24);
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // AdministrativeViolationWinControl
            // 
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Name = "AdministrativeViolationWinControl";
            this.Size = new System.Drawing.Size(400, 24);
            this.ResumeLayout(false);
        }

        private void UpdateCaption(Core.Data.AdministrativeViolation item)
        {
            _item = item;
            lblCaption.Text = string.Format("Протокол {0} {1} от {2:dd.MM.yyyy}", item.ProtocolSerie, item.ProtocolNumber, item.ProtocolCreatingDatetime);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            _viewModel.EditAdministrativeViolation(_item, _violatorType, UpdateCaption);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            _viewModel.DeleteAdministrativeViolation(_item, this, _violatorType);
        }
    }
}
