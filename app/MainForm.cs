using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia
{
    /// <summary> Главное окно: MDI-контейнер, меню которого открывает реестры, справочники и отчёты модуля. </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            MdiManager.RegisterMainForm(this);
        }

        /// <summary> Открывает форму списка дочерним окном. </summary>
        private static void Open<T>(AbstractDataWinForm<T> form) where T : class
        {
            form.Execute(DataFormExecuteType.None, (AfterExecuteAction<T>)null);
        }

        #region Справочники

        private void articleViolationsMenuItem_Click(object sender, EventArgs e)
        {
            Open(new ArticleViolationDataWinForm());
        }

        private void considerMenuItem_Click(object sender, EventArgs e)
        {
            Open(new ConsiderDataWinForm());
        }

        private void explanationMenuItem_Click(object sender, EventArgs e)
        {
            Open(new ExplanationDataWinForm());
        }

        private void violationTemplateMenuItem_Click(object sender, EventArgs e)
        {
            Open(new ViolationTemplateDataWinForm());
        }

        private void establishedTemplateMenuItem_Click(object sender, EventArgs e)
        {
            Open(new EstablishedTemplateDataWinForm());
        }

        private void eventTypeMenuItem_Click(object sender, EventArgs e)
        {
            Open(new EventTypeDataWinForm());
        }

        private void dispatchMethodMenuItem_Click(object sender, EventArgs e)
        {
            Open(new AdmonishmentDispatchMethodDataWinForm());
        }

        private void statementTemplateMenuItem_Click(object sender, EventArgs e)
        {
            Open(new AdmonishmentStatementDataWinForm());
        }

        #endregion

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
