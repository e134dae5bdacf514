using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary> Базовое окно программы: сообщения пользователю и курсор ожидания. </summary>
    public class AbstractWinForm : XtraForm, IView
    {
        public AbstractWinForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        public MessageBoxResult ShowMessage(string text, MessageBoxButton button, MessageBoxImage image)
        {
            return ShowMessage(text, Text, button, image);
        }

        public virtual MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            SetDefaultCursor();
            return MdiManager.ShowMessage(text, caption, button, image);
        }

        public void SetWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.UseWaitCursor = true;
        }

        public void SetDefaultCursor()
        {
            Cursor = Cursors.Default;
            System.Windows.Forms.Application.UseWaitCursor = false;
        }

        /// <summary> Окно, поставленное по центру владельца, не уходит за край экрана (Mono этого не делает). </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            var parent = Owner ?? MdiManager.MainForm;
            if (MdiParent != null || parent == null || StartPosition != FormStartPosition.CenterParent) return;
            var area = Screen.FromControl(parent).WorkingArea;
            var owner = parent.Bounds;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(System.Math.Max(area.Left, System.Math.Min(owner.Left + (owner.Width - Width) / 2, area.Right - Width)),
                                                System.Math.Max(area.Top, System.Math.Min(owner.Top + (owner.Height - Height) / 2, area.Bottom - Height)));
        }

        /// <summary> Показывает окно модально поверх активного окна программы; закрытое окно освобождается. </summary>
        protected DialogResult ShowModal()
        {
            var owner = MdiManager.Owner;
            var result = owner != null && !ReferenceEquals(owner, this) ? ShowDialog(owner) : ShowDialog();
            // окно, показанное модально, закрытием не освобождается: брошенное сборщику мусора, оно роняет программу при выходе
            Dispose();
            // окно-владелец снова активно: первый щелчок по нему не уходит на его активацию
            (owner as Form)?.Activate();
            return result;
        }
    }
}
