// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework): shows the message in a WinForms message box.
using Forms = System.Windows.Forms;

namespace System.Windows
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) =>
            Show(messageBoxText, string.Empty, MessageBoxButton.OK, MessageBoxImage.None);

        public static MessageBoxResult Show(string messageBoxText, string caption) =>
            Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None);

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button) =>
            Show(messageBoxText, caption, button, MessageBoxImage.None);

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            // Unlike WPF, a WinForms message box is shown; buttons and icons are passed by number,
            // since the two share these values.
            var result = Forms.MessageBox.Show(messageBoxText, caption, (Forms.MessageBoxButtons)(int)button, (Forms.MessageBoxIcon)(int)icon);
            switch (result)
            {
                case Forms.DialogResult.OK: return MessageBoxResult.OK;
                case Forms.DialogResult.Cancel: return MessageBoxResult.Cancel;
                case Forms.DialogResult.Yes: return MessageBoxResult.Yes;
                case Forms.DialogResult.No: return MessageBoxResult.No;
                default: return MessageBoxResult.None;
            }
        }
    }
}
