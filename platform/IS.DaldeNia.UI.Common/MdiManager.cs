using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Главное окно программы и его дочерние окна: открытие форм, сообщения пользователю, обязательные поля.
    /// </summary>
    public static class MdiManager
    {
        /// <summary> Цвет фона обязательного для заполнения поля. </summary>
        public static readonly Color MandatoryColor = Color.FromArgb(255, 255, 210);

        private static readonly ConditionalWeakTable<Control, object> _mandatory = new ConditionalWeakTable<Control, object>();

        /// <summary> Главное окно (родитель MDI). </summary>
        public static Form MainForm { get; private set; }

        /// <summary> Главное окно регистрирует себя родителем дочерних окон. </summary>
        public static void RegisterMainForm(Form mainForm)
        {
            mainForm.IsMdiContainer = true;
            MainForm = mainForm;
        }

        /// <summary> Открывает форму дочерним окном главного (если главного нет - обычным окном). </summary>
        public static void ShowMdiChild(Form form)
        {
            if (MainForm != null && !MainForm.IsDisposed)
            {
                form.MdiParent = MainForm;
            }
            form.Show();
            form.Activate();
        }

        /// <summary> Окно-владелец для модальных окон. </summary>
        public static IWin32Window Owner
        {
            get
            {
                var active = Form.ActiveForm;
                if (active != null && !active.IsDisposed) return active;
                return MainForm != null && !MainForm.IsDisposed ? MainForm : null;
            }
        }

        #region Сообщения

        /// <summary> Показывает сообщение и возвращает ответ пользователя. </summary>
        public static MessageBoxResult ShowMessage(string text, string caption = "Сообщение",
                                                   MessageBoxButton buttons = MessageBoxButton.OK,
                                                   MessageBoxImage icon = MessageBoxImage.Information)
        {
            var active = Form.ActiveForm;
            var result = System.Windows.MessageBox.Show(text ?? string.Empty, caption ?? string.Empty, buttons, icon);
            // окно, над которым было сообщение, снова активно: первый щелчок по нему не уходит на его активацию
            if (active != null && !active.IsDisposed) active.Activate();
            return result;
        }

        /// <summary> Показывает сообщение об ошибке с её текстом. </summary>
        public static MessageBoxResult ShowMessage(string text, Exception exception)
        {
            var message = text;
            for (var e = exception; e != null; e = e.InnerException)
                message += Environment.NewLine + e.Message;
            return ShowMessage(message, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        #endregion

        #region Обязательные поля

        /// <summary> Отмечает поле обязательным: цвет фона; форма редактирования проверяет его при сохранении. </summary>
        public static void SetMandatory(Control control)
        {
            SetMandatory(control, true);
        }

        public static void SetMandatory(Control control, bool mandatory)
        {
            if (control == null) return;
            _mandatory.Remove(control);
            if (mandatory)
            {
                _mandatory.Add(control, null);
                control.BackColor = MandatoryColor;
            }
            else
            {
                control.BackColor = Color.Empty;
            }
        }

        public static bool IsMandatory(Control control)
        {
            object dummy;
            return control != null && _mandatory.TryGetValue(control, out dummy);
        }

        /// <summary> Незаполнено ли поле. </summary>
        public static bool IsEmpty(Control control)
        {
            var edit = control as BaseEdit;
            object value = edit != null ? edit.EditValue : control.Text;
            if (value == null || value is DBNull) return true;
            var s = value as string;
            return s != null && s.Trim().Length == 0;
        }

        /// <summary> Видимость самого элемента, без его родителей (в Mono - поле is_visible); где её нет, берётся Visible. </summary>
        private static readonly FieldInfo _ownVisible = typeof(Control).GetField("is_visible", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Отмеченные обязательными видимые и доступные поля внутри control, которые не заполнены.
        /// Невыбранная вкладка прячет свои поля лишь до её выбора: они проверяются так же.
        /// </summary>
        public static List<Control> GetEmptyMandatory(Control control)
        {
            var result = new List<Control>();
            foreach (Control child in control.Controls)
            {
                if (!(child is TabPage) && !(_ownVisible == null ? child.Visible : (bool)_ownVisible.GetValue(child)))
                    continue;
                if (IsMandatory(child) && child.Enabled && IsEmpty(child))
                    result.Add(child);
                result.AddRange(GetEmptyMandatory(child));
            }
            return result;
        }

        #endregion
    }
}
