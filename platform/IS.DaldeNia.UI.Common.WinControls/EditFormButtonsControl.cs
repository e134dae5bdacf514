/*
 * Places Save and Cancel on the right and a Payments button on the left of an edit form, and
 * routes their clicks to the form's view model. Save first validates the form and ends pending
 * edits on ViewModelBindingSource, then runs OkCommand only if it can execute. Cancel runs
 * CancelCommand without any check. UpdateButtons recomputes visibility and captions whenever the
 * model, the payments flag or the control's parent changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary> Кнопки формы редактирования: "Сохранить" (сохранить и закрыть), "Отмена", "Оплаты". </summary>
    public class EditFormButtonsControl : XtraUserControl
    {
        private readonly SimpleButton _btnSave = new SimpleButton();
        private readonly SimpleButton _btnCancel = new SimpleButton();
        private readonly SimpleButton _btnPayments = new SimpleButton();
        private IAbstractEditViewModel _viewModel;
        private bool _hidePayments;

        public EditFormButtonsControl()
        {
            _btnCancel.Text = "Отмена";
            _btnCancel.Dock = DockStyle.Right;
            _btnCancel.Width = 90;
            // With no model the click does nothing; otherwise CancelCommand runs without a
            // CanExecute check.
            _btnCancel.Click += (s, e) => _viewModel?.CancelCommand.Execute(null);
            _btnSave.Text = "Сохранить";
            _btnSave.Dock = DockStyle.Right;
            _btnSave.Width = 90;
            _btnSave.Click += BtnSave_Click;
            _btnPayments.Text = "Оплаты";
            _btnPayments.Dock = DockStyle.Left;
            _btnPayments.Width = 90;
            _btnPayments.Visible = false;
            _btnPayments.Click += BtnPayments_Click;
            Padding = new Padding(6);
            // Both buttons dock Right, and later-added controls dock first, so Cancel sits at the
            // right edge with Save to its left.
            Controls.Add(_btnSave);
            Controls.Add(_btnCancel);
            Controls.Add(_btnPayments);
        }

        /// <summary> Модель формы. </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IAbstractEditViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                UpdateButtons();
            }
        }

        /// <summary> Источник привязки модели: перед сохранением в модель записываются незавершённые правки. </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingSource ViewModelBindingSource { get; set; }

        /// <summary> Скрыть кнопку оплат. </summary>
        public void HidePayments(bool hide)
        {
            _hidePayments = hide;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // A read-only model hides Save and relabels Cancel as "Закрыть". With no model the
            // buttons behave as for an editable record.
            var readOnly = _viewModel != null && _viewModel.IsReadOnly;
            _btnSave.Visible = !readOnly;
            _btnCancel.Text = readOnly ? "Закрыть" : "Отмена";
            // Payments shows only when all four hold: it is not hidden, the host form implements
            // IEditOperationView, a model exists, and the model is not in Create mode.
            _btnPayments.Visible = !_hidePayments && FindForm() is IEditOperationView && _viewModel != null && _viewModel.ExecuteType != ExecuteType.Create;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // FindForm depends on the parent chain, so visibility is recomputed whenever the
            // control is placed in a container or moved between containers.
            UpdateButtons();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (_viewModel == null) return;
            var form = FindForm();
            // Validate commits the focused editor's value before the binding source ends its edit,
            // so a change still being typed reaches the model before OkCommand checks it.
            if (form != null)
                form.Validate();
            ViewModelBindingSource?.EndEdit();
            if (_viewModel.OkCommand.CanExecute(null))
                _viewModel.OkCommand.Execute(null);
        }

        private void BtnPayments_Click(object sender, EventArgs e)
        {
            var view = FindForm() as IEditOperationView;
            var form = view == null ? null : view.ShowPaidActionsForm;
            if (form != null)
                form.Execute(DataFormExecuteType.ViewListOnly, (AfterExecuteAction<PaidAction>)null);
        }
    }
}
