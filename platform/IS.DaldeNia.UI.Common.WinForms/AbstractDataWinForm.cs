/*
 * Holds a generic list form and a small text-input dialog. AbstractDataWinForm gets its model from
 * the overridable CreateDataViewModel and attaches a DataBarManager, unless the subclass already
 * holds one that has a model. In select mode it adds Select/Cancel buttons, unless the form
 * already has dialog-result buttons, and then shows itself modally or as an MDI child. The model's
 * ExecutionFinished and ExecutionFinishedList events hand the chosen record or records to the
 * stored callback and close the form. On close the handlers are removed, the toolbar is detached
 * and the model is disposed. TextBoxWinForm is a memo editor with OK and Cancel buttons that set
 * the dialog result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма списка записей типа T. Execute создаёт модель (CreateDataViewModel), строит по её панелям панель инструментов
    /// и открывает форму: для выбора записи - модально с кнопками "Выбрать"/"Отмена" (выбранная запись передаётся
    /// вызывающему), иначе (DataFormExecuteType.None без действия) - дочерним окном главного окна.
    /// </summary>
    public class AbstractDataWinForm<T> : AbstractWinForm, IExecutableDataForm<T>
    {
        /// <summary>
        /// Set by Open; null until an Execute call creates it.
        /// </summary>
        private IAbstractDataViewModel<T> _dataViewModel;
        private DataBarManager _barManager;
        /// <summary>
        /// Each Execute overload sets only one of these two callback fields, and
        /// OnExecutionFinished checks both.
        /// </summary>
        private AfterExecuteAction<T> _afterExecuteAction;
        private AfterExecuteActionList<T> _afterExecuteActionList;

        /// <summary> Модель списка формы. </summary>
        protected IAbstractDataViewModel<T> DataViewModel
        {
            get { return _dataViewModel; }
        }

        /// <summary> Создаёт модель списка и связывает с ней таблицу формы. </summary>
        protected virtual IAbstractDataViewModel<T> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // Subclasses must override this method. Returning null makes Execute return without
            // showing the form.
            throw new NotSupportedException("Форма " + GetType().Name + " не создаёт модель списка.");
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, params object[] properties)
        {
            _afterExecuteAction = afterExecuteAction;
            // If no model is created, the form is never shown, even though the callback has
            // already been stored.
            if (!Open(executeType, properties))
                return;
            _dataViewModel.ExecutionFinished += OnExecutionFinished;
            // With no callback and not in select mode, the list is only browsed, so it opens as a
            // child of the main window. A callback or select mode needs a modal dialog whose
            // result returns to the caller.
            if (afterExecuteAction == null && !_dataViewModel.IsSelectMode)
                MdiManager.ShowMdiChild(this);
            else
                ShowModal();
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            _afterExecuteActionList = afterExecuteAction;
            if (!Open(executeType, properties))
                return;
            // Both events are subscribed so that the single-record event also reaches the list
            // callback, which OnExecutionFinished wraps in a one-item list.
            _dataViewModel.ExecutionFinishedList += OnExecutionFinishedList;
            _dataViewModel.ExecutionFinished += OnExecutionFinished;
            ShowModal();
        }

        private bool Open(DataFormExecuteType executeType, object[] properties)
        {
            // A null properties array is replaced with an empty one, so CreateDataViewModel never
            // receives null.
            _dataViewModel = CreateDataViewModel(executeType, properties ?? new object[0]);
            if (_dataViewModel == null)
                return false;
            // The default toolbar is skipped when the subclass already wires one, so no second bar
            // binds to the same model.
            if (!HasOwnToolbar())
            {
                _barManager = new DataBarManager { Form = this };
                _barManager.ViewModel = _dataViewModel;
            }
            if (_dataViewModel.IsSelectMode && !HasDialogButtons(this))
                AddSelectButtons();
            return true;
        }

        /// <summary> Форма сама держит панель инструментов модели (свой DataBarManager с заданной моделью). </summary>
        private bool HasOwnToolbar()
        {
            // Scans the instance fields of the form's runtime type and looks for any
            // DataBarManager-typed field that is non-null and has a model.
            return GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                .Where(f => typeof(DataBarManager).IsAssignableFrom(f.FieldType))
                .Select(f => f.GetValue(this) as DataBarManager)
                .Any(b => b != null && b.ViewModel != null);
        }

        /// <summary> Форма сама держит кнопки выбора (кнопка с результатом диалога). </summary>
        private static bool HasDialogButtons(Control parent)
        {
            // Recurses through every nested container. Any button whose DialogResult is not None
            // counts, whatever its purpose.
            return parent.Controls.Cast<Control>().Any(c => c is IButtonControl b && b.DialogResult != DialogResult.None || HasDialogButtons(c));
        }

        private void AddSelectButtons()
        {
            var panel = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            var cancel = new SimpleButton { Text = "Отмена", Dock = DockStyle.Right, Width = 90 };
            cancel.Click += (s, e) => Close();
            var select = new SimpleButton { Text = "Выбрать", Dock = DockStyle.Right, Width = 90 };
            // Select runs SelectCommand only when it can execute; otherwise it shows a hint and
            // the form stays open.
            select.Click += (s, e) =>
            {
                if (_dataViewModel.SelectCommand.CanExecute(null))
                    _dataViewModel.SelectCommand.Execute(null);
                else
                    ShowMessage("Не выбрана запись.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            };
            panel.Controls.Add(select);
            panel.Controls.Add(cancel);
            // Added last, the panel docks first and takes the bottom strip before the
            // earlier-added docked controls are laid out.
            Controls.Add(panel);
            // Enter triggers Select and Escape closes the form through these buttons.
            AcceptButton = select;
            CancelButton = cancel;
        }

        private void OnExecutionFinished(T item)
        {
            // A browsed MDI list with no callback ignores the event and stays open.
            if (_afterExecuteAction == null && _afterExecuteActionList == null && !Modal)
                return;
            // DialogResult becomes OK and the form closes even when item is null. A callback runs
            // only for a non-null item, and the single-record callback takes priority over the
            // list callback.
            DialogResult = DialogResult.OK;
            if (_afterExecuteAction != null && item != null)
                _afterExecuteAction(item);
            else if (_afterExecuteActionList != null && item != null)
                _afterExecuteActionList(new System.Collections.Generic.List<T> { item });
            Close();
        }

        private void OnExecutionFinishedList(System.Collections.Generic.List<T> items)
        {
            DialogResult = DialogResult.OK;
            // The list is passed to the callback exactly as received.
            _afterExecuteActionList?.Invoke(items);
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (_dataViewModel != null)
            {
                // Handlers are removed and the toolbar detached before Dispose, so nothing reacts
                // to the disposed model.
                _dataViewModel.ExecutionFinished -= OnExecutionFinished;
                _dataViewModel.ExecutionFinishedList -= OnExecutionFinishedList;
                if (_barManager != null)
                    _barManager.ViewModel = null;
                _dataViewModel.Dispose();
            }
        }
    }

    /// <summary> Ввод текста (например, перечня документов). </summary>
    public class TextBoxWinForm : XtraForm, ITextForm
    {
        private readonly LabelControl _header = new LabelControl();
        private readonly MemoEdit _memo = new MemoEdit();

        public TextBoxWinForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 260);
            _header.Dock = DockStyle.Top;
            _header.Padding = new Padding(6);
            _memo.Dock = DockStyle.Fill;
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 36, Padding = new Padding(6) };
            var ok = new SimpleButton { Text = "ОК", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.OK };
            var cancel = new SimpleButton { Text = "Отмена", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.Cancel };
            panel.Controls.Add(ok);
            panel.Controls.Add(cancel);
            // The memo is added first so that the Bottom panel and the Top header claim their
            // space before the memo fills what is left.
            Controls.Add(_memo);
            Controls.Add(_header);
            Controls.Add(panel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Header
        {
            get { return _header.Text; }
            set { _header.Text = value; }
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Value
        {
            // Falls back to the editor's Text when EditValue is not a string.
            get { return _memo.EditValue as string ?? _memo.Text; }
            set { _memo.EditValue = value; }
        }
    }
}
