/*
 * Checks the payment state of a list of administrative violations through the GIS GMP payment DAO,
 * counts the result code returned for each violation and shows a summary message. The constructor
 * stores the list in the static Violations field, which both processing paths read. When the form
 * is shown, region code 50 runs the form's own CheckPayments on the UI thread. Every other region
 * hands a nested loader to a BackgroundWorker, and the loader sends its progress and final
 * messages back through ReportProgress with a LoaderState, using negative percentages as message
 * signals. The worker's completion closes the form, and closing the form requests cancellation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IS.Core.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    /// <summary>
    /// Окно прогресса обновления платежей ГИСГМП
    /// </summary>
    public partial class CheckGisGmpPaymentProgress : AbstractWinForm
    {
        /// <summary>
        /// Список правонарушений
        /// </summary>
        public static List<AdministrativeViolationView> Violations = new List<AdministrativeViolationView>();

        /// <summary>
        /// Сервис получения квитанций/платежей
        /// </summary>
        private class GisGmpPaymentsLoader
        {
            /// <summary>
            /// BackgroundWorker
            /// </summary>
            private BackgroundWorker worker;

            /// <summary>
            /// Is true once the form has asked the worker to cancel, and false before Start has
            /// stored a worker. It is polled once per violation, so a cancellation takes effect
            /// between two DAO calls, not during one.
            /// </summary>
            private bool _totalstop
            {
                get
                {
                    if (worker == null) return false;
                    return worker.CancellationPending;
                }
            }

            /// <summary>
            /// Запуск
            /// </summary>
            public void Start(BackgroundWorker _worker, DoWorkEventArgs e)
            {
                // The worker is kept in a field because CheckPayments polls its
                // CancellationPending through _totalstop and sends every progress report and final
                // message through its ReportProgress.
                worker = _worker;
                // If cancellation was already requested before the worker thread got here, the run
                // is marked cancelled and no database work is done.
                if (_worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                CheckPayments();
            }

            /// <summary>
            /// Состояние прогресса загрузчика
            /// </summary>
            public class LoaderState
            {
                /// <summary>
                /// Label text for a normal progress report, or the message-box caption when the
                /// percentage is -1 or -2.
                /// </summary>
                public string Caption;

                /// <summary>
                /// Message body. Only the final -1 and -2 reports fill it; progress reports leave
                /// it null.
                /// </summary>
                public string Log;
            }

            /// <summary>
            /// Обработка платежей
            /// </summary>
            private void CheckPayments()
            {
                // Any exception, including one from the option lookups or the DAO, becomes a -2
                // report that the UI thread shows as an error. Nothing is rethrown to the worker.
                try
                {
                    // These are the tallies for the summary. Each result code from
                    // CheckGisgmpPayment adds to one or two of them, while code 21 adds counts
                    // read from CheckResult instead.
                    var countPaymentsNotExists = 0;
                    var countCreatedPayments = 0;
                    var countAlreadyExistsPayments = 0;
                    var countAlreadyExistsGisgmpPayments = 0;
                    var countErrorCreatedExpertPayments = 0;
                    var countErrorCreatedGisGmpPayments = 0;
                    var countWithoutCharge = 0;
                    var countErrorGetCharge = 0;
                    var countErrorGetPayment = 0;

                    // Read from the shared static list that the constructor replaced; the loop
                    // below walks the same list. An empty list skips the loop, so no division by
                    // zero occurs and the summary shows zeros.
                    var countViolations = CheckGisGmpPaymentProgress.Violations.Count();
                    // Counts violations that never reach the DAO. They are added to the "expert
                    // payments that already exist" line of the summary.
                    var skipCount = 0;

                    var message = string.Format("Обработка адм. правонарушений завершена. {0}", Environment.NewLine);

                    // One-based position, used both for the caption and for the percentage.
                    var i = 1;

                    // A single unit of work serves both option lookups and every DAO created
                    // inside the loop.
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        // The regional option 118 must hold exactly "1". Any other stored value
                        // takes the error branch at the bottom.
                        var workGisGmpInExpert = new RegionOptionDAO(unitOfWork).Get(118L).ValueData == "1";
                        // The raw value of option 221 goes to CheckGisgmpPayment and to both
                        // version checks below.
                        var versionSmev = new RegionOptionDAO(unitOfWork).Get(221L).ValueData;
                        if (workGisGmpInExpert)
                        {
                            foreach (var violation in CheckGisGmpPaymentProgress.Violations)
                            {
                                // When cancellation is pending, the method returns without any
                                // final report. DoWork then ends and RunWorkerCompleted closes the
                                // form.
                                if (_totalstop) return;
                                // A violation with a performance date, or one whose paid amount
                                // already covers the fine, is not checked. For example, FineSum
                                // 500 and Paid 500 gives 500 <= 500, so the violation is skipped.
                                if (violation.PerfomanceDate.HasValue || (violation.FineSum <= violation.Paid))
                                {
                                    skipCount++;
                                    // Skipped violations still advance the bar, so the last item
                                    // reaches 100. Integer division gives 33, 66 and 100 for three
                                    // violations.
                                    worker.ReportProgress(Convert.ToInt32(100 * i / countViolations), new LoaderState { Caption = string.Format("Правонарушение {0} из {1}", i, countViolations) });
                                    i++;
                                    continue;
                                }
                                // Filled by reference by the DAO; only case 21 reads it.
                                var checkResult = new CheckResult();

                                // Returns a numeric result code for this violation, which the
                                // switch maps onto the counters.
                                var checkPayment = new GISGMPPaymentDAO(unitOfWork).CheckGisgmpPayment(violation, Current.Inspector_Id, ref checkResult, versionSmev);

                                // The counters change only when this version check passes.
                                // Otherwise the code is ignored and only progress is reported.
                                if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(versionSmev, true))
                                    switch (checkPayment)
                                    {
                                        // Codes 1 to 3 each add to two counters, so one violation
                                        // can appear in two summary lines.
                                        case 1:
                                            {
                                                countPaymentsNotExists++;
                                                countCreatedPayments++;
                                                break;
                                            }
                                        case 2:
                                            {
                                                countAlreadyExistsGisgmpPayments++;
                                                countPaymentsNotExists++;
                                                break;
                                            }
                                        case 3:
                                            {
                                                countAlreadyExistsPayments++;
                                                countCreatedPayments++;
                                                break;
                                            }
                                        // These six codes are counted as unsuitable for
                                        // processing. The summary subtracts them from both the
                                        // "processed" line and the "charges found" line.
                                        case 4:
                                        case 6:
                                        case 17:
                                        case 18:
                                        case 19:
                                        case 20:
                                            {
                                                countErrorGetCharge++;
                                                break;
                                            }
                                        // Code 5 is the only source of the "no charges found"
                                        // count, which is also subtracted from "charges found".
                                        case 5:
                                            {
                                                countWithoutCharge++;
                                                break;
                                            }
                                        // These codes count as an already existing GIS GMP payment
                                        // and, at the same time, as an expert payment that failed
                                        // to be created.
                                        case 7:
                                        case 8:
                                        case 9:
                                        case 11:
                                        case 13:
                                            {
                                                countAlreadyExistsGisgmpPayments++;
                                                countErrorCreatedExpertPayments++;
                                                break;
                                            }
                                        // Code 10 alone feeds the "no GIS GMP payments found for
                                        // charges" line.
                                        case 10:
                                            {
                                                countErrorGetPayment++;
                                                break;
                                            }
                                        // These codes count as failures on both sides: a GIS GMP
                                        // payment that was not created and an expert payment that
                                        // was not created.
                                        case 12:
                                        case 14:
                                        case 15:
                                        case 16:
                                            {
                                                countErrorCreatedGisGmpPayments++;
                                                countErrorCreatedExpertPayments++;
                                                break;
                                            }
                                        // Code 21 carries several counts at once, and a null field
                                        // adds nothing. CreatedGisgmpPayment feeds
                                        // countCreatedPayments, and CreatedPayment feeds
                                        // countPaymentsNotExists, which the summary prints as new
                                        // expert payments.
                                        case 21:
                                            {
                                                countAlreadyExistsGisgmpPayments += checkResult.AlreadyExistsGisgmpPayment ?? 0;
                                                countCreatedPayments += checkResult.CreatedGisgmpPayment ?? 0;
                                                countPaymentsNotExists += checkResult.CreatedPayment ?? 0;
                                                countAlreadyExistsPayments += checkResult.AlreadyExistsPayment ?? 0;
                                                break;
                                            }
                                    }
                                // This is the same step as for skipped violations, so each
                                // violation is reported exactly once.
                                worker.ReportProgress(Convert.ToInt32(100 * i / countViolations), new LoaderState { Caption = string.Format("Правонарушение {0} из {1}", i, countViolations) });
                                i++;
                            }
                            // When this second version check passes, a short notice that the
                            // requests were sent replaces the summary, and the counters are not
                            // shown.
                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(versionSmev, false, true)) 
                                message = "Запрос платежей и квитанций завершен. Ожидайте получение ответа.";
                            else
                            {
                                // Two lines are derived from the counters: processed = selected -
                                // unsuitable, and charges found = selected - unsuitable - without
                                // charge. For example, 10, 2 and 3 give 8 processed and 5 found.
                                // The existing expert payments line adds skipCount.
                                message = message +
                                      "Выбрано правонарушений: " + countViolations + Environment.NewLine +
                                      "Из них обработано: " + (countViolations - countErrorGetCharge) + Environment.NewLine +
                                      "Не подходит для обработки: " + countErrorGetCharge + Environment.NewLine +
                                      "Не найдено начислений ГИС ГМП: " + countWithoutCharge + Environment.NewLine +
                                      "Найдено начислений ГИС ГМП: " + (countViolations - countErrorGetCharge - countWithoutCharge) + Environment.NewLine +
                                      "Не найдено платежей ГИС ГМП по начислениям ГИС ГМП: " + countErrorGetPayment + Environment.NewLine +
                                      "Найдено платежей ГИС ГМП, которые уже существуют: " + countAlreadyExistsGisgmpPayments + Environment.NewLine +
                                      "Найдено платежей ГИС ГМП и сохранено в базу: " + countCreatedPayments + Environment.NewLine +
                                      "Найдено платежей ГИС ГМП, которые не созданы из-за ошибок: " + countErrorCreatedGisGmpPayments + Environment.NewLine +
                                      "Платежи эксперта, которые уже существуют: " + (countAlreadyExistsPayments + skipCount) + Environment.NewLine +
                                      "Создано новых платежей эксперта: " + countPaymentsNotExists + Environment.NewLine +
                                      "Не создано платежей эксперта из-за ошибок: " + countErrorCreatedExpertPayments + Environment.NewLine;
                            }

                            // -1 is not a percentage. ProgressChanged treats it as the finished
                            // signal and shows Log as an information message instead of moving the
                            // bar.
                            worker.ReportProgress(-1, new LoaderState
                            {
                                Caption = "Обработка платежей завершена",
                                Log = message
                            });
                        }
                        else
                        {
                            // -2 marks an error, which ProgressChanged shows with the error icon.
                            // The text names the regional option that is switched off.
                            worker.ReportProgress(-2, new LoaderState
                            {
                                Caption = "Ошибка",
                                Log = "Загрузка платежей невозможна, т.к. отключена областная опция \"Формирование начислений ГИС ГМП из адм. практики\""
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception uses the same -2 path, with the full exception text as the
                    // message.
                    worker.ReportProgress(-2, new LoaderState { Caption = "Ошибка", Log = ExceptionHelper.GetFullMessage(ex) });
                }
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="list">Список правонарушений</param>
        public CheckGisGmpPaymentProgress(List<AdministrativeViolationView> list)
        {
            // The controls must exist before Output writes to the bar and the label.
            InitializeComponent();
            // Replaces the static list shared with the loader; both CheckPayments implementations
            // read it.
            Violations = list;
            // Sets the bar to 0 and shows a start caption before Shown begins the work.
            Output(0, "Начало проверки платежей");
            // Processes pending window messages before the constructor returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Обработка платежей
        /// </summary>
        private void CheckPayments()
        {
            // Runs on the UI thread on the region-50 path, so it shows results directly with
            // ShowMessage. Unlike the loader, it does not skip violations that have a performance
            // date or a fully paid fine, and its summary has no skip count.
            try
            {
                // This loop blocks the UI thread, so pumping messages keeps the window painted and
                // lets a Cancel click run.
                Application.DoEvents();

                var countPaymentsNotExists = 0;
                var countCreatedPayments = 0;
                var countAlreadyExistsPayments = 0;
                var countAlreadyExistsGisgmpPayments = 0;
                var countErrorCreatedExpertPayments = 0;
                var countErrorCreatedGisGmpPayments = 0;
                var countWithoutCharge = 0;
                var countErrorGetCharge = 0;
                var countErrorGetPayment = 0;

                // Read from the shared static list; an empty list goes straight to the summary
                // with zeros.
                var countViolations = CheckGisGmpPaymentProgress.Violations.Count();

                var message = string.Format("Обработка адм. правонарушений завершена. {0}", Environment.NewLine);

                var i = 1;

                using (var unitOfWork = new UnitOfWork(false))
                {
                    // The same option gate as in the loader: the stored value must be exactly "1".
                    var workGisGmpInExpert = new RegionOptionDAO(unitOfWork).Get(118L).ValueData == "1";
                    // The version value is used only by the two version checks below, not by the
                    // DAO call.
                    var versionSmev = new RegionOptionDAO(unitOfWork).Get(221L).ValueData;
                    if (workGisGmpInExpert)
                    {
                        foreach (var violation in CheckGisGmpPaymentProgress.Violations)
                        {
                            // Pumping messages between violations lets the Cancel button's Close
                            // run while this loop is active.
                            Application.DoEvents();
                            // Once Close has run, the form is disposed, hidden or holds a dialog
                            // result, so the loop returns without a summary.
                            if (IsDisposed || !Visible || DialogResult != DialogResult.None) return;

                            var checkResult = new CheckResult();

                            // Null is passed as the version argument here, whereas the loader
                            // passes the value of option 221.
                            var checkPayment = new GISGMPPaymentDAO(unitOfWork)
                                .CheckGisgmpPayment(violation, Current.Inspector_Id, ref checkResult, null);

                            // As in the loader, the result code updates the counters only when
                            // this version check passes.
                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(versionSmev, true))
                                switch (checkPayment)
                                {
                                    case 1:
                                        {
                                            countPaymentsNotExists++;
                                            countCreatedPayments++;
                                            break;
                                        }
                                    case 2:
                                        {
                                            countAlreadyExistsGisgmpPayments++;
                                            countPaymentsNotExists++;
                                            break;
                                        }
                                    case 3:
                                        {
                                            countAlreadyExistsPayments++;
                                            countCreatedPayments++;
                                            break;
                                        }
                                    case 4:
                                    case 6:
                                    case 17:
                                    case 18:
                                    case 19:
                                    case 20:
                                        {
                                            countErrorGetCharge++;
                                            break;
                                        }
                                    case 5:
                                        {
                                            countWithoutCharge++;
                                            break;
                                        }
                                    case 7:
                                    case 8:
                                    case 9:
                                    case 11:
                                    case 13:
                                        {
                                            countAlreadyExistsGisgmpPayments++;
                                            countErrorCreatedExpertPayments++;
                                            break;
                                        }
                                    case 10:
                                        {
                                            countErrorGetPayment++;
                                            break;
                                        }
                                    case 12:
                                    case 14:
                                    case 15:
                                    case 16:
                                        {
                                            countErrorCreatedGisGmpPayments++;
                                            countErrorCreatedExpertPayments++;
                                            break;
                                        }
                                    case 21:
                                        {
                                            countAlreadyExistsGisgmpPayments += checkResult.AlreadyExistsGisgmpPayment ?? 0;
                                            countCreatedPayments += checkResult.CreatedGisgmpPayment ?? 0;
                                            countPaymentsNotExists += checkResult.CreatedPayment ?? 0;
                                            countAlreadyExistsPayments += checkResult.AlreadyExistsPayment ?? 0;
                                            break;
                                        }
                                }
                            // Updates the bar directly, with the same integer percentage as the
                            // loader; for example, the second of four violations gives 50.
                            Output(Convert.ToInt32(100 * i / countViolations), string.Format("Правонарушение {0} из {1}", i, countViolations));
                            i++;
                        }
                        // When this check passes, the short request notice replaces the counter
                        // summary.
                        if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(versionSmev, false, true))
                            message = "Запрос платежей и квитанций завершен. Ожидайте получение ответа.";
                        else
                        {
                            // Same derived lines as in the loader, except that the existing expert
                            // payments line has no skip count added.
                            message = message +
                                      "Выбрано правонарушений: " + countViolations + Environment.NewLine +
                                      "Из них обработано: " + (countViolations - countErrorGetCharge) + Environment.NewLine +
                                      "Не подходит для обработки: " + countErrorGetCharge + Environment.NewLine +
                                      "Не найдено начислений ГИС ГМП: " + countWithoutCharge + Environment.NewLine +
                                      "Найдено начислений ГИС ГМП: " + (countViolations - countErrorGetCharge - countWithoutCharge) + Environment.NewLine +
                                      "Не найдено платежей ГИС ГМП по начислениям ГИС ГМП: " + countErrorGetPayment + Environment.NewLine +
                                      "Найдено платежей ГИС ГМП, которые уже существуют: " + countAlreadyExistsGisgmpPayments + Environment.NewLine +
                                      "Найдено платежей ГИС ГМП и сохранено в базу: " + countCreatedPayments + Environment.NewLine +
                                      "Найдено платежей ГИС ГМП, которые не созданы из-за ошибок: " + countErrorCreatedGisGmpPayments + Environment.NewLine +
                                      "Платежи эксперта, которые уже существуют: " + countAlreadyExistsPayments + Environment.NewLine +
                                      "Создано новых платежей эксперта: " + countPaymentsNotExists + Environment.NewLine +
                                      "Не создано платежей эксперта из-за ошибок: " + countErrorCreatedExpertPayments + Environment.NewLine;
                        }

                        // Shown with the information icon. This path neither sets DialogResult nor
                        // closes the form.
                        ShowMessage("Обработка платежей завершена", message, false);
                    }
                    else
                    {
                        // Shown with the error icon when option 118 does not hold "1".
                        ShowMessage("Ошибка", "Загрузка платежей невозможна, т.к. отключена областная опция \"Формирование начислений ГИС ГМП из адм. практики\"", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with the error icon, using its full message text.
                ShowMessage("Ошибка", ExceptionHelper.GetFullMessage(ex), true);
            }
        }

        /// <summary>
        /// Событие обработки BackgroundWorker
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The argument is the loader that Shown passed to
            // RunWorkerAsync, and passing e lets Start set e.Cancel.
            var worker = (BackgroundWorker)sender;
            ((GisGmpPaymentsLoader)e.Argument).Start(worker, e);
        }

        /// <summary>
        /// Событие прогресса
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call comes from the loader and carries a LoaderState, so the
            // cast holds.
            var state = (GisGmpPaymentsLoader.LoaderState)e.UserState;
            // Negative codes go to a message box and never reach the bar: -2 uses the error icon,
            // -1 the information icon, and any other value is a percentage.
            if (e.ProgressPercentage == -2) ShowMessage(state.Caption, state.Log, true);
            else
            if (e.ProgressPercentage == -1) ShowMessage(state.Caption, state.Log, false);
            else Output(e.ProgressPercentage, state.Caption);
        }

        /// <summary>
        /// Событие завершения BackgroundWorker
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, whether the run finished, was cancelled or reported an
            // error through -2. In every case the form closes with Yes.
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Вывод прогресса
        /// </summary>
        /// <param name="progress">Процент выполнения</param>
        /// <param name="caption">Заголовок</param>
        private void Output(int progress, string caption)
        {
            // Receives a 0 to 100 percentage, because negative codes are handled before this call.
            progressBarControl1.Position = progress;
            // Shows the caption, for example "violation 2 of 4", above the bar.
            label1.Text = caption;
        }

        /// <summary>
        /// Вывод сообщения
        /// </summary>
        /// <param name="caption">Заголовок</param>
        /// <param name="message">Сообщение</param>
        /// <param name="isError">Ошибка?</param>
        private void ShowMessage(string caption, string message, bool isError)
        {
            // The arguments are reordered because the base method takes the message first and the
            // caption second. isError chooses between the Error and Information icons.
            base.ShowMessage(message, caption, System.Windows.MessageBoxButton.OK, isError ? System.Windows.MessageBoxImage.Error : System.Windows.MessageBoxImage.Information);
        }

        /// <summary>
        /// Событие клика по кнопке "ОТМЕНА"
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which cancels the worker. On the synchronous path, the
            // loop's visibility and dialog-result check stops the work.
            Close();
        }

        /// <summary>
        /// Событие закрытия
        /// </summary>
        private void CheckGisGmpPaymentProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
           // This only requests cancellation. The loader notices it at its next _totalstop check,
           // so the DAO call in progress finishes first.
           backgroundWorker1.CancelAsync();
        }

        /// <summary>
        /// Событие отображения формы
        /// </summary>
        private void CheckGisGmpPaymentProgress_Shown(object sender, EventArgs e)
        {
            // Region code 50 runs the form's CheckPayments on the UI thread and returns without
            // starting the worker.
            if (Current.RegionCode == 50)
            {
                // Shown does not return until every violation is processed or the form is closed.
                CheckPayments();
                return;
            }
            // Every other region gets a new loader, passed as the DoWork argument, which processes
            // the list on the worker thread.
            var loader = new GisGmpPaymentsLoader();
            backgroundWorker1.RunWorkerAsync(loader);
        }
    }
}
