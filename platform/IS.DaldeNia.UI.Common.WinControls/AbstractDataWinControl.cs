using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Список операций в составе другой формы (карточки лица): модель задаёт владелец через свойство ViewModel
    /// наследника, таблица (DataGridControl.ViewModel) и панель (DataBarManager.ViewModel) берут данные и команды из неё.
    /// </summary>
    public class AbstractDataWinControl<T> : XtraUserControl, IView, ISaveForm
    {
        /// <summary> Заголовок списка (в сообщениях пользователю). </summary>
        protected new virtual string Text
        {
            get { return base.Text; }
        }

        public MessageBoxResult ShowMessage(string text, MessageBoxButton button, MessageBoxImage image)
        {
            return ShowMessage(text, Text, button, image);
        }

        public MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            SetDefaultCursor();
            return MdiManager.ShowMessage(text, caption, button, image);
        }

        public void SetWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        public void SetDefaultCursor()
        {
            Cursor = Cursors.Default;
        }
    }
}
