using System;
using System.Windows.Forms;

namespace IS.DaldeNia
{
    /// <summary> Главное окно: MDI-контейнер, меню которого открывает реестры, справочники и отчёты модуля. </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
