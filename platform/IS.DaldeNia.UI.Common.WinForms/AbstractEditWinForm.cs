/*
 * Generic modal edit form for a single record. Execute stores the mode and callback, gets a model
 * from the overridable CreateEditViewModel, makes every editor read-only for a read-only model,
 * and shows the form modally. The model's ExecutionFinished event ends the work. A non-null record
 * sets DialogResult to OK and goes to the callback, null means Cancel, and the form closes if it
 * is still visible. CheckMandatoryFields reports empty mandatory fields by their layout captions
 * and moves focus to the first one. Escape runs the model's CancelCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма редактирования записи типа T. Execute создаёт модель (CreateEditViewModel), показывает форму модально,
    /// в режиме просмотра делает поля только для чтения; при сохранении проверяет обязательные поля (MdiManager.SetMandatory),
    /// сохраняет через модель, передаёт сохранённую запись вызывающему и закрывается.
    /// </summary>
    public class AbstractEditWinForm<T> : AbstractWinForm, IExecutableForm<T>, IEditView, IMandatoryFieldsView
    {
        /// <summary>
        /// Protected so that subclasses can bind fields to the model. It is null before Execute
        /// runs or when CreateEditViewModel returned null.
        /// </summary>
        protected IAbstractEditViewModel<T> _viewModel;
        private AfterExecuteAction<T> _afterExecuteAction;
        private ExecuteType _executeType;

        public AbstractEditWinForm()
        {
            // KeyPreview lets OnKeyDown see Escape before the focused editor handles it.
            KeyPreview = true;
        }

        /// <summary> Режим, в котором открыта форма. </summary>
        protected ExecuteType FormExecuteType
        {
            get { return _executeType; }
        }

        /// <summary> Создаёт модель формы и связывает с ней поля. </summary>
        protected virtual IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, params object[] properties)
        {
            // Subclasses must override this method. Returning null makes Execute return without
            // showing the form.
            throw new NotSupportedException("Форма " + GetType().Name + " не создаёт модель редактирования.");
        }

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties)
        {
            _executeType = executeType;
            _afterExecuteAction = afterExecuteAction;
            _viewModel = CreateEditViewModel(executeType, item, properties ?? new object[0]);
            if (_viewModel == null)
                return;
            _viewModel.ExecutionFinished += OnExecutionFinished;
            // Read-only mode is applied before the form is shown.
            if (_viewModel.IsReadOnly)
                SetReadOnly(this);
            try
            {
                ShowModal();
            }
            finally
            {
                // Runs even if ShowModal throws.
                SetDefaultCursor();
            }
        }

        /// <summary> Работа формы завершена (запись сохранена или отменена): закрытие не требует отмены. </summary>
        protected new bool Closed { get; private set; }

        private void OnExecutionFinished(T item)
        {
            Closed = true;
            if (item != null)
            {
                DialogResult = DialogResult.OK;
                _afterExecuteAction?.Invoke(item);
            }
            else
            {
                // A null item means cancellation, so the callback is not invoked.
                DialogResult = DialogResult.Cancel;
            }
            // Close is skipped when the form is not visible.
            if (Visible)
                Close();
        }

        /// <summary> Делает поля формы только для чтения (режим просмотра). </summary>
        protected virtual void SetReadOnly(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // Editors and text boxes are not searched further. Every other control is recursed
                // into, which covers nested panels and layout containers.
                if (control is BaseEdit edit)
                    edit.Properties.ReadOnly = true;
                else if (control is TextBoxBase box)
                    box.ReadOnly = true;
                else
                    SetReadOnly(control);
            }
        }

        /// <summary> Проверяет обязательные поля: при незаполненном сообщает о нём и не даёт сохранить. </summary>
        public virtual bool CheckMandatoryFields()
        {
            var empty = MdiManager.GetEmptyMandatory(this);
            if (empty.Count == 0)
                return true;
            // Captions come from layout items or from AccessibleName. Blank captions are dropped
            // and duplicates merged. With no usable caption, a generic message points to the
            // colour highlight.
            var names = empty.Select(GetCaption).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();
            var text = names.Count > 0
                ? "Не заполнены обязательные поля: " + string.Join(", ", names) + "."
                : "Не заполнены обязательные поля (выделены цветом).";
            ShowMessage(text, MessageBoxButton.OK, MessageBoxImage.Warning);
            if (TabControl != null)
            {
                // Walks up from the first empty field to the nearest page of TabControl and
                // selects it, so the field is on screen before it gets focus.
                for (var parent = empty[0].Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is DevExpress.XtraTab.XtraTabPage page && TabControl.TabPages.Contains(page))
                    {
                        TabControl.SelectedTabPage = page;
                        break;
                    }
                }
            }
            empty[0].Focus();
            return false;
        }

        /// <summary> Вкладки формы: при незаполненном обязательном поле открывается его вкладка. </summary>
        protected virtual DevExpress.XtraTab.XtraTabControl TabControl
        {
            get { return null; }
        }

        private static string GetCaption(Control control)
        {
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is LayoutControl layout)
                {
                    var item = layout.GetItemByControl(control);
                    if (item != null && item.TextVisible && !string.IsNullOrWhiteSpace(item.Text))
                        return item.Text.Trim().TrimEnd(':', '*').Trim();
                    // Only the nearest LayoutControl ancestor is asked. If its item has no visible
                    // caption, AccessibleName is used instead; that may be null, and the caller
                    // then filters it out.
                    break;
                }
            }
            return control.AccessibleName;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && _viewModel != null)
            {
                e.Handled = true;
                // Escape does not close the form itself. The model's CancelCommand decides, and
                // closing follows only if the model raises ExecutionFinished.
                _viewModel.CancelCommand.Execute(null);
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Unsubscribing on close keeps a model that outlives the form from calling back into
            // it.
            if (_viewModel != null)
                _viewModel.ExecutionFinished -= OnExecutionFinished;
        }
    }
}
