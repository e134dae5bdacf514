namespace IS.DaldeNia
{
    partial class ReportPeriodForm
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
            this.lblBegin = new System.Windows.Forms.Label();
            this.dtBegin = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblInspectorate = new System.Windows.Forms.Label();
            this.cbInspectorate = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBegin
            // 
            this.lblBegin.Location = new System.Drawing.Point(12, 15);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(120, 20);
            // 
            // dtBegin
            // 
            this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBegin.Location = new System.Drawing.Point(140, 12);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(12, 45);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(120, 20);
            this.lblEnd.Text = "Конец периода";
            // 
            // dtEnd
            // 
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(140, 42);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(200, 20);
            // 
            // lblInspectorate
            // 
            this.lblInspectorate.Location = new System.Drawing.Point(12, 75);
            this.lblInspectorate.Name = "lblInspectorate";
            this.lblInspectorate.Size = new System.Drawing.Size(120, 20);
            this.lblInspectorate.Text = "Инспекция";
            // 
            // cbInspectorate
            // 
            this.cbInspectorate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInspectorate.Location = new System.Drawing.Point(140, 72);
            this.cbInspectorate.Name = "cbInspectorate";
            this.cbInspectorate.Size = new System.Drawing.Size(200, 21);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(140, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(119, 25);
            this.btnOk.Text = "Сформировать";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Отмена";
            // 
            // ReportPeriodForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(352, 145);
            this.Controls.Add(this.lblBegin);
            this.Controls.Add(this.dtBegin);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.lblInspectorate);
            this.Controls.Add(this.cbInspectorate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportPeriodForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.DateTimePicker dtBegin;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lblInspectorate;
        private System.Windows.Forms.ComboBox cbInspectorate;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
