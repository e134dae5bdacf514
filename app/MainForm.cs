/*
 * Hosts the module's windows: the form is an MDI container whose menu items each open a list form,
 * a person card or a report. List forms go through Open, which starts them with no follow-up
 * action. Reports go through Ask, which shows ReportPeriodForm modally and, only on OK, passes the
 * dialog to a lambda that reads its dates and inspection and calls the report manager. The
 * constructor also installs the shared callback that opens person cards, and the person card item
 * relies on it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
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
            // Registration comes after InitializeComponent, so the form is fully built, with
            // IsMdiContainer already set, before MdiManager holds it.
            MdiManager.RegisterMainForm(this);
            // Any code that calls ShowPersonCallback, including personCardMenuItem_Click below,
            // gets a new PersonCardForm for that person, opened on the given page and shown as an
            // MDI child.
            ShowPersonCallback.CallbackEventHandler = (person, page) => MdiManager.ShowMdiChild(new PersonCardForm(person, page));
        }

        /// <summary> Окно во весь экран и там, где развернуть его некому (X без оконного менеджера). </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer starts the form Maximized; in that case its bounds are set explicitly
            // to the working area of the screen it is on, after base.OnLoad has run.
            if (WindowState == FormWindowState.Maximized)
                Bounds = Screen.FromControl(this).WorkingArea;
        }

        /// <summary> Открывает форму списка дочерним окном. </summary>
        private static void Open<T>(AbstractDataWinForm<T> form) where T : class
        {
            // No follow-up action is supplied; the cast gives the null the delegate type
            // AfterExecuteAction<T>.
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

        #region Реестры

        private void violationRegisterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new RegisterAdministrativeViolationDataWinForm());
        }

        private void prescriptionRegisterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new RegisterAdministrativePrescriptionDataWinForm());
        }

        private void admonishmentRegisterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new RegisterAdministrativeAdmonishmentDataWinForm());
        }

        private void presentmentRegisterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new RegisterAdministrativePresentmentDataWinForm());
        }

        private void workOnLineRegisterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new WorkOnLineDataWinForm());
        }

        private void raidRegisterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new WorkOnLineRaidDataWinForm());
        }

        private void personCardMenuItem_Click(object sender, EventArgs e)
        {
            // A null result is treated as no choice and nothing opens; otherwise the card opens on
            // its Violation page.
            var person = SelectPersonCallback.CallbackEventHandler();
            if (person != null)
                ShowPersonCallback.CallbackEventHandler(person, PersonOperationPage.Violation);
        }

        #endregion

        #region Отчёты

        /// <summary> Спрашивает период (или дату) и инспекцию и, если пользователь не отказался, строит по ним отчёт. </summary>
        private void Ask(string caption, bool period, Action<ReportPeriodForm> report)
        {
            // The dialog is disposed when the using block ends, so the report lambda must read the
            // dates and inspection from the form within this call; Cancel, Escape or closing the
            // dialog skips the report.
            using (var form = new ReportPeriodForm(caption, period))
                if (form.ShowDialog(this) == DialogResult.OK)
                    report(form);
        }

        private void reportKch6MenuItem_Click(object sender, EventArgs e)
        {
            // Passing true asks for a period, so both BeginDate and EndDate go to the report; a
            // null InspectorateId stands for all inspections.
            Ask(reportKch6MenuItem.Text, true, p =>
                AdministrativeViolationReportManager.PrintReportKCH6(p.InspectorateId, p.BeginDate, p.EndDate, ClientOptionManager.TemplatesType));
        }

        private void reportDeprivationMenuItem_Click(object sender, EventArgs e)
        {
            // With period false only one date is shown, and it arrives as BeginDate; EndDate is
            // not used here.
            Ask(reportDeprivationMenuItem.Text, false, p =>
                AdministrativeViolationReportManager.PrintReportDeprivation(p.InspectorateId, p.BeginDate, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType));
        }

        private void reportNotPayMenuItem_Click(object sender, EventArgs e)
        {
            Ask(reportNotPayMenuItem.Text, false, p =>
                AdministrativeViolationReportManager.PrintReportAdministrativeViolationNotPay(p.InspectorateId, p.BeginDate, ClientOptionManager.TemplatesType));
        }

        private void reportPenaltyMenuItem_Click(object sender, EventArgs e)
        {
            Ask(reportPenaltyMenuItem.Text, true, p =>
                AdministrativeViolationReportManager.PrintReportPenalty(p.InspectorateId, p.BeginDate, p.EndDate, ClientOptionManager.TemplatesType));
        }

        private void reportPenaltyHalfSumMenuItem_Click(object sender, EventArgs e)
        {
            Ask(reportPenaltyHalfSumMenuItem.Text, true, p =>
            {
                // Unlike the other reports, the rows are fetched here through the DAO, and the
                // print method receives the ready list along with the period.
                var list = new AdministrativeViolationViewDAO(new UnitOfWork()).GetPenaltyHalfSumReport(p.InspectorateId, p.BeginDate, p.EndDate);
                AdministrativeViolationReportManager.PrintReportPenaltyHalfSum(list, p.BeginDate, p.EndDate, ClientOptionManager.TemplatesType);
            });
        }

        private void reportControlViolationsMenuItem_Click(object sender, EventArgs e)
        {
            // Only the dates are passed; the inspection chosen in the dialog does not reach this
            // report.
            Ask(reportControlViolationsMenuItem.Text, true, p =>
                AdministrativeViolationReportManager.PrintReportControlViolations(p.BeginDate, p.EndDate, ClientOptionManager.TemplatesType));
        }

        #endregion

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // This is the form given to Application.Run, so closing it ends the application's
            // message loop.
            Close();
        }
    }
}
