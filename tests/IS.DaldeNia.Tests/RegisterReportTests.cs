/*
 * Integration tests for the administrative-violation registers, the Excel reports, GIS GMP payment
 * checks and the FSSP licence gate. Each test opens a TestData scope and seeds rows through the
 * DAOs, mostly with SaveFine. It then drives a register view model or an
 * AdministrativeViolationReportManager method and asserts either the rows loaded or the cell texts
 * of the workbook that a print writes. Written finds that workbook as the single new .xlsx file in
 * the output folder, so each print must add exactly one file there. The GIS GMP test swaps the
 * static GisGmpServer.Current and restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Реестры за период, отчёты в книги Excel, проверка оплаты в ГИС ГМП, лицензия ФССП. </summary>
    public class RegisterReportTests
    {
        /// <summary>
        /// Test double for the protocol register's view: the payment check ignores its list and
        /// both form properties return null, so the view model runs against it without real forms.
        /// </summary>
        private class RegisterView : TestView<Core.Data.AdministrativeViolation>, IRegisterAdministrativeViolationDataView
        {
            public void CheckGisGmpPayments(List<AdministrativeViolationView> list)
            {
            }

            public IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm { get { return null; } }

            public IExecutableForm<FSSPRequestService> FSSPRequestServiceEditForm { get { return null; } }
        }

        /// <summary> Протокол с постановлением о штрафе; paid - уже внесённая оплата. </summary>
        private static long SaveFine(string serie, DateTime date, decimal sum, decimal? paid = null, string punishment = null)
        {
            // All records for one fine are written in this one unit of work, and the protocol Id
            // is returned for the tests to look up later.
            using (var unitOfWork = new UnitOfWork())
            {
                var person = new PhysicalPerson { Name = "Лицо " + serie };
                // The person is saved first so that person.Id exists for the protocol's Person_Id.
                new PersonDAO(unitOfWork).Save(person);
                // Protocol number 1 and the certificate series and number are fixed, so registers
                // show the series followed by 000001, and the deprivation report can be checked
                // for the certificate text.
                var protocol = new Core.Data.AdministrativeViolation
                {
                    ProtocolSerie = serie, ProtocolNumber = 1, ProtocolCreatingDatetime = date, OperationDate = date,
                    Inspectorate_Id = 1, Person_Id = person.Id, CertificateSerie = "УТ", CertificateNumber = 777
                };
                new AdministrativeViolationDAO(unitOfWork).Save(protocol);
                // The decision needs protocol.Id, which only exists after the protocol has been
                // saved. Its deadline is the date plus 60 days, and WorksDuration is 12 only when
                // a non-default punishment is passed.
                var decision = new AdministrationViolationDecision
                {
                    AdministrativeViolation_Id = protocol.Id, AdministrativeViolation = protocol, ResolutionSerie = serie, ResolutionNumber = 5,
                    ResolutionCreatingDatetime = date, ActivateDate = date, MaxPerfomanceDate = date.AddDays(60), FineSum = sum,
                    Punishment = punishment ?? "Штраф", WorksDuration = punishment == null ? (int?)null : 12
                };
                new AdministrationViolationDecisionDAO(unitOfWork).Save(decision);
                // The protocol is saved a second time so that it points back to its decision.
                protocol.AdministrationViolationDecision = decision;
                new AdministrativeViolationDAO(unitOfWork).Save(protocol);
                // A payment document is written only when paid is given, numbered with a prefix
                // plus the series, for the date of the fine.
                if (paid.HasValue)
                    new PaymentDocumentDAO(unitOfWork).Save(new PaymentDocument { Operation_Id = protocol.Id, Person_Id = person.Id, Number = "П-" + serie, PaymentDate = date, Sum = paid });
                return protocol.Id;
            }
        }

        private static string Output
        {
            // Folder under the test binaries where the print commands are expected to write their
            // workbooks.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "output"); }
        }

        /// <summary> Выполняет печать и читает тексты всех ячеек книги, которую она записала. </summary>
        internal static List<string> Written(Action print)
        {
            // The folder is created first so that the snapshot below can read it even before any
            // print has run.
            Directory.CreateDirectory(Output);
            // Files present before the print are remembered so that the new workbook can be told
            // apart from earlier ones.
            var before = new HashSet<string>(Directory.GetFiles(Output, "*.xlsx"));
            print();
            // Single throws if the print wrote no workbook or more than one, which fails the test.
            var file = Directory.GetFiles(Output, "*.xlsx").Single(x => !before.Contains(x));
            using (var document = SpreadsheetDocument.Open(file, false))
            {
                // Workbooks without a shared string table resolve to an empty list, so only inline
                // or plain values are read.
                var shared = document.WorkbookPart.SharedStringTablePart == null ? new List<string>()
                    : document.WorkbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(x => x.InnerText).ToList();
                // Each cell of every sheet is turned into text: a shared-string cell by its index
                // into the table, an inline-string cell by its inner text, and any other cell by
                // its raw value. Cells without a value are dropped, and the result keeps document
                // order.
                return document.WorkbookPart.WorksheetParts.SelectMany(p => p.Worksheet.Descendants<Cell>()).Select(c =>
                    c.DataType != null && c.DataType.Value == CellValues.SharedString ? shared[int.Parse(c.CellValue.Text)]
                    : c.DataType != null && c.DataType.Value == CellValues.InlineString ? c.InlineString.InnerText
                    : c.CellValue == null ? null : c.CellValue.Text).Where(x => x != null).ToList();
            }
        }

        /// <summary>
        /// Common event date for the seeded records. Most tests query the whole year it falls in.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 10);

        #region Реестры

        [Fact]
        public void ProtocolRegisterShowsOnlyItsPeriodAndPrintsIt()
        {
            using (new TestData())
            {
                // One fine inside the queried year and one on the last day of the year before, so
                // the lower bound of the period is tested.
                SaveFine("ВНУТРИ", March, 1000);
                SaveFine("РАНЬШЕ", new DateTime(2025, 12, 31), 1000);
                var register = new RegisterAdministrativeViolationDataViewModel(new RegisterView())
                {
                    StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31)
                };
                register.RefreshCommand.Execute(null);
                var rows = register.DataCollection.Cast<AdministrativeViolationView>().ToList();
                // The register shows the series and the zero-padded protocol number, 1 becoming
                // 000001.
                Assert.Equal(new[] { "ВНУТРИ 000001" }, rows.Select(x => x.ProtocolSerieNumber));

                // Printing must carry the same filter: the earlier protocol's series may not
                // appear in any cell.
                var cells = Written(() => register.PrintCommand.Execute(null));
                Assert.Contains(cells, x => x.Contains("ВНУТРИ"));
                Assert.DoesNotContain(cells, x => x.Contains("РАНЬШЕ"));
            }
        }

        [Fact]
        public void OnlyExpiredListsAnOverdueFineThatIsNotCancelled()
        {
            using (new TestData())
            {
                // Both fines share the date and the sum, so only their abolition reason tells them
                // apart.
                var open = SaveFine("ДОЛГ", March, 4000);
                var cancelled = SaveFine("ОТМЕНЕН", March, 4000);
                using (var unitOfWork = new UnitOfWork())
                {
                    var dao = new AdministrativeViolationDAO(unitOfWork);
                    dao.GetById(open).AdministrationViolationDecision.PunishmentAbolitionReason_Id = Core.Data.Consts.PunishmentAbolitionReasonConsts.NotCanceled;
                    dao.GetById(cancelled).AdministrationViolationDecision.PunishmentAbolitionReason_Id = Core.Data.Consts.PunishmentAbolitionReasonConsts.DecisionExecutoryProcessFSSPEnd;
                    unitOfWork.SaveChanges();
                }
                // With the last flag set, only the fine whose reason is NotCanceled may remain.
                // The one closed by the end of FSSP enforcement must be left out.
                var rows = new AdministrativeViolationViewDAO(new UnitOfWork()).Get(null, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), true);
                Assert.Equal(new[] { open }, rows.Select(x => x.Id));
            }
        }

        [Fact]
        public void RegisterRefreshShowsAnEditSavedByAnotherForm()
        {
            using (new TestData())
            {
                // The register is loaded once before the edit, so the second refresh has to reread
                // the data rather than keep the rows it already has.
                var id = SaveFine("ПРАВКА", March, 1000);
                var register = new RegisterAdministrativeViolationDataViewModel(new RegisterView()) { StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) };
                register.RefreshCommand.Execute(null);
                using (var unitOfWork = new UnitOfWork())
                {
                    // The deadline is changed through a separate unit of work, in the way another
                    // form would save it.
                    new AdministrativeViolationDAO(unitOfWork).GetById(id).AdministrationViolationDecision.MaxPerfomanceDate = new DateTime(2026, 12, 10);
                    unitOfWork.SaveChanges();
                }
                register.RefreshCommand.Execute(null);
                Assert.Equal(new DateTime(2026, 12, 10), register.DataCollection.Cast<AdministrativeViolationView>().Single().MaxPerfomanceDate);
            }
        }

        [Fact]
        public void PrescriptionRegisterShowsOnlyItsPeriod()
        {
            using (new TestData())
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    // One prescription in the queried year and one a year earlier.
                    new AdministrativePrescriptionDAO(unitOfWork).Save(new AdministrativePrescription { PrescriptionCreatingDate = March, Inspectorate_Id = 1, OperationDate = March });
                    new AdministrativePrescriptionDAO(unitOfWork).Save(new AdministrativePrescription { PrescriptionCreatingDate = March.AddYears(-1), Inspectorate_Id = 1, OperationDate = March.AddYears(-1) });
                }
                var register = new RegisterAdministrativePrescriptionDataViewModel(new TestView<AdministrativePrescription>())
                {
                    StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31)
                };
                register.RefreshCommand.Execute(null);
                // Only the prescription dated March is expected.
                Assert.Equal(new DateTime?[] { March }, register.DataCollection.Cast<AdministrativePrescriptionView>().Select(x => x.PrescriptionCreatingDate));
            }
        }

        [Fact]
        public void PrescriptionRegisterShowsTheFirstMachineAndTheDeadline()
        {
            using (new TestData())
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    // The deadline is the first cell of the expected row in the printed sheet.
                    var prescription = new AdministrativePrescription { PrescriptionCreatingDate = March, Inspectorate_Id = 1, OperationDate = March, PerfomanceDate = new DateTime(2027, 2, 15) };
                    // The lathe is added before the tractor and has TypeMachinery_Id 2.
                    prescription.PrescriptionObjectViolation.Add(new PrescriptionObjectViolation { Name = "Станок", Mark = "С-1", TypeMachinery_Id = 2 });
                    prescription.PrescriptionObjectViolation.Add(new PrescriptionObjectViolation { Name = "Трактор", Mark = "МТЗ-82.1", Grz = "1234 ХВ 27", WorkNumber = "808", TypeMachinery_Id = 1 });
                    new AdministrativePrescriptionDAO(unitOfWork).Save(prescription);
                }
                var register = new RegisterAdministrativePrescriptionDataViewModel(new TestView<AdministrativePrescription>())
                {
                    StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31)
                };
                register.RefreshCommand.Execute(null);
                var cells = Written(() => register.PrintCommand.Execute(null));
                // Five cells starting from the deadline are taken, and they must hold the
                // tractor's name, mark, plate and work number in that order, not the lathe's.
                var row = cells.Skip(cells.IndexOf("15.02.2027")).Take(5).ToList();
                Assert.Equal(new[] { "15.02.2027", "Трактор", "МТЗ-82.1", "1234 ХВ 27", "808" }, row);
            }
        }

        [Fact]
        public void PresentmentRegisterPrintsItsRows()
        {
            using (new TestData())
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    var person = new PhysicalPerson { Name = "Лицо ПРЕДСТАВЛЕНИЯ" };
                    new PersonDAO(unitOfWork).Save(person);
                    // Dated today, and no period is set on this register.
                    var presentment = new Presentment { FormationDate = DateTime.Today, Inspectorate_Id = 1, Person_Id = person.Id };
                    presentment.PresentmentObjectViolation.Add(new PresentmentObjectViolation { Name = "Экскаватор", TypeMachinery_Id = 1 });
                    new PresentmentDAO(unitOfWork).Save(presentment);
                }
                var register = new RegisterAdministrativePresentmentDataViewModel(new TestView<Presentment>());
                // The toolbar is built first, then the print command is found by its caption.
                // Single requires exactly one such command.
                register.EnsureToolBar();
                var cells = Written(() => register.Bars.SelectMany(b => b.Commands).Single(c => c.Caption == "Печать").Execute(null));
                Assert.Contains("Лицо ПРЕДСТАВЛЕНИЯ", cells);
                Assert.Contains("Экскаватор", cells);
            }
        }

        #endregion

        #region Отчёты

        [Fact]
        public void PenaltyReportListsTheFinesOfThePeriod()
        {
            using (new TestData())
            {
                SaveFine("ШТРАФ", March, 2500);
                // The fine from a year earlier falls outside the period and must not be listed by
                // its resolution number.
                SaveFine("ПРОШЛЫЙ", March.AddYears(-1), 2500);
                var cells = Written(() => AdministrativeViolationReportManager.PrintReportPenalty(1, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "1"));
                // Resolution number 5 from SaveFine prints as 000005 after the series.
                Assert.Contains("ШТРАФ 000005", cells);
                Assert.Contains("Лицо ШТРАФ", cells);
                Assert.DoesNotContain("ПРОШЛЫЙ 000005", cells);
            }
        }

        [Fact]
        public void HalfSumReportTakesOnlyFinesPaidByHalf()
        {
            using (new TestData())
            {
                // Three fines of 3000: paid 1500, paid 3000, and no payment. Only the first, paid
                // exactly half, is expected in the list.
                SaveFine("ПОЛОВИНА", March, 3000, 1500);
                SaveFine("ПОЛНОСТЬЮ", March, 3000, 3000);
                SaveFine("НЕОПЛАЧЕН", March, 3000);
                var list = new AdministrativeViolationViewDAO(new UnitOfWork()).GetPenaltyHalfSumReport(1, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                Assert.Equal(new[] { "ПОЛОВИНА 000005" }, list.Select(x => x.ResolutionSerieNumber));

                // The printed report is built from the list already read, so it must hold the
                // half-paid fine and not the fully paid one.
                var cells = Written(() => AdministrativeViolationReportManager.PrintReportPenaltyHalfSum(list, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "1"));
                Assert.Contains("ПОЛОВИНА 000005", cells);
                Assert.DoesNotContain("ПОЛНОСТЬЮ 000005", cells);
            }
        }

        [Fact]
        public void NotPaidReportListsOverdueFines()
        {
            using (new TestData())
            {
                // Both deadlines are sixty days after March, and the report is run at March plus
                // 90 days, so both are overdue. Only the unpaid fine's person is checked.
                SaveFine("ДОЛГ", March, 4000);
                SaveFine("ОПЛАЧЕН", March, 4000, 4000);
                var cells = Written(() => AdministrativeViolationReportManager.PrintReportAdministrativeViolationNotPay(1, March.AddDays(90), "1"));
                Assert.Contains("Лицо ДОЛГ", cells);
            }
        }

        [Fact]
        public void DeprivationReportListsDeprivedPersons()
        {
            using (new TestData())
            {
                // A zero fine with a deprivation punishment, so SaveFine also sets WorksDuration
                // to 12.
                SaveFine("ЛИШЕН", March, 0, null, "Лишение специального права");
                // Run a month after the decision date. The certificate series and number saved on
                // the protocol must appear within a cell.
                var cells = Written(() => AdministrativeViolationReportManager.PrintReportDeprivation(1, March.AddMonths(1), false, "1"));
                Assert.Contains("Лицо ЛИШЕН", cells);
                Assert.Contains(cells, x => x.Contains("УТ 777"));
            }
        }

        [Fact]
        public void Kch6ReportCountsTheProtocolsOfThePeriod()
        {
            using (new TestData())
            {
                // Fines of 1000 and 2000 with 700 paid on the second, so the report is expected to
                // show a total of 3000 and 700 paid.
                SaveFine("А", March, 1000);
                SaveFine("Б", March, 2000, 700);
                var cells = Written(() => AdministrativeViolationReportManager.PrintReportKCH6(1, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "1"));
                // The expected text is formatted with the current culture, with group separators
                // and two decimals.
                Assert.Contains(string.Format("{0:#,#0.00}", 3000m), cells);
                Assert.Contains(string.Format("{0:#,#0.00}", 700m), cells);
            }
        }

        [Fact]
        public void ControlViolationsReportCountsProtocolsByInspectorate()
        {
            using (new TestData())
            {
                SaveFine("А", March, 1000);
                SaveFine("Б", March, 1000);
                // Two protocols fall in the period and one a year earlier. The whole cell texts 2
                // and 3 are checked, so the count must be 2, not 3.
                SaveFine("В", March.AddYears(-1), 1000);
                var cells = Written(() => AdministrativeViolationReportManager.PrintReportControlViolations(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "1"));
                Assert.Contains("2", cells);
                Assert.DoesNotContain("3", cells);
            }
        }

        #endregion

        #region Оплата

        [Fact]
        public void PaymentEnteredForAFineShowsInTheRegister()
        {
            using (var data = new TestData())
            {
                var id = SaveFine("ОПЛАТА", March, 1000, 1000);
                // The data scope is reopened before reading, so the payment must come back from
                // stored data.
                data.Reopen();
                var row = new AdministrativeViolationViewDAO(new UnitOfWork()).Get(null, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)).Single(x => x.Id == id);
                Assert.Equal(1000m, row.Paid);
                // The register row lists the payment document by the number SaveFine gave it.
                Assert.Contains("П-ОПЛАТА", row.PaymentDocument);
            }
        }

        [Fact]
        public void PaymentRegisteredInGisGmpMarksTheProtocolPaid()
        {
            // The static server is kept so that the finally block can put it back for other tests.
            var server = GisGmp.GisGmpServer.Current;
            try
            {
                GisGmp.GisGmpServer.Current = new GisGmp.GisGmpServer(null);
                using (var data = new TestData())
                {
                    var id = SaveFine("ГИС", March, 1200);
                    using (var unitOfWork = new UnitOfWork())
                        new GISGMPChargeDAO(unitOfWork).Save(new GISGMPCharge { Operation_Id = id, BillSupplierBillID = "18810000000000000001", Money = 1200 });
                    // The server records a payment on that bill three days after March. The
                    // database row itself is not touched.
                    GisGmp.GisGmpServer.Current.RegisterPayment(new GisGmp.GisGmpPayment { SupplierBillID = "18810000000000000001", Amount = 1200, PaymentDate = March.AddDays(3) });

                    var view = new RegisterView();
                    var register = new RegisterAdministrativeViolationDataViewModel(view) { StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) };
                    register.RefreshCommand.Execute(null);
                    register.SelectedItem = register.DataCollection.Cast<AdministrativeViolationView>().Single(x => x.Id == id);
                    // Before the check the register sees no payment.
                    Assert.Equal(0m, register.SelectedItem.Paid);
                    register.EnsureToolBar();
                    // The check command sits inside a group command on the toolbar and is found by
                    // its caption.
                    var check = register.Bars.SelectMany(b => b.Commands).OfType<IS.DaldeNia.UI.Common.ViewModels.MyGroupCommand>()
                        .SelectMany(g => g.Commands).First(c => c.Caption == "Проверить оплату в ГИС ГМП");
                    check.Execute(null);
                    // Running the check must report something through the view's messages.
                    Assert.NotEmpty(view.Messages);

                    data.Reopen();
                    var row = new AdministrativeViolationViewDAO(new UnitOfWork()).Get(null, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)).Single(x => x.Id == id);
                    // After reopening, the row shows the full 1200 paid, and the performance date
                    // equals the payment date.
                    Assert.Equal(1200m, row.Paid);
                    Assert.Equal(March.AddDays(3), row.PerfomanceDate);
                    // Running the check a second time must not add a second payment document for
                    // the same protocol.
                    check.Execute(null);
                    Assert.Single(new PaymentDocumentDAO(new UnitOfWork()).GetAll(), x => x.Operation_Id == id);
                }
            }
            finally
            {
                // Restoring the server even when an assertion fails keeps the replacement from
                // leaking into other tests.
                GisGmp.GisGmpServer.Current = server;
            }
        }

        [Fact]
        public void FsspRequestIsRefusedByTheLicence()
        {
            using (new TestData())
            {
                // Precondition: the licence grants the FSSP module to no entry with the current
                // database region code.
                Assert.DoesNotContain(SMEVServiceLicense.FSSPModule.AllowFsspModule, x => x.CodeRegion == Current.DbRegionCode.Value);
                var register = new RegisterAdministrativeViolationDataViewModel(new RegisterView());
                register.EnsureToolBar();
                // The toolbar is built, since printing is offered, yet the FSSP send command
                // appears neither on the toolbar nor in the search bars.
                Assert.Contains(register.Bars.SelectMany(b => b.Commands), c => c.Caption == "Печать");
                Assert.DoesNotContain(register.Bars.SelectMany(b => b.Commands), c => c.Caption == "Отправить в ФССП");
                Assert.DoesNotContain(register.BarsSearch.SelectMany(b => b.Commands), c => c.Caption == "Отправить в ФССП");
            }
        }

        #endregion
    }
}
