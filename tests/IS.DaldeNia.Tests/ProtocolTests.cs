/*
 * Tests the administrative violation protocol edit model with its decision, blank numbering, fine
 * charge, validation refusals, printing, register and person card, plus a presentment that opens a
 * protocol for a firm. ProtocolView and PresentmentView implement the view interfaces with mostly
 * null forms, except a real charge form and pickers that return every row the DAOs load.
 * NewProtocol and Fill build a protocol filled as a user would, optionally with a decision
 * carrying a 500 fine. Results are checked through the register model, DAO reads after
 * data.Reopen(), generated documents read back with the OpenXml SDK, and the messages the views
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enums;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.GISGMP.WinForms;
using IS.DaldeNia.UI.AdministrativeViolation.WinControls;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common.WinControls;
using DevExpress.XtraGrid.Columns;
using Xunit;
using Violation = IS.DaldeNia.Core.Data.AdministrativeViolation;

namespace IS.DaldeNia.Tests
{
    /// <summary> Форма протокола, которая не показывается: начисление ГИС ГМП идёт через настоящую форму начисления. </summary>
    public class ProtocolView : TestView<Violation>, IAdministrativeViolationEditView, IRegisterAdministrativeViolationDataView
    {
        public object Person { get; set; }
        public long IDPersonType { get; set; }
        public void AddDeleteDesicion(string s) { }
        public void SetButtonAddDeleteDesicionToDelete() { }
        public void SetMaskToGrz() { }
        public void DeleteMaskFromGrz() { }
        public void Set0ToFine() { }
        public void Set0ToKBK() { }
        public void Set0ToArrestDuration() { }
        public void Set0ToWorksDuration() { }
        public void SetVisibleGrzTooltip(bool found, string grz) { }
        public void Set0ToIsConfiscation() { }
        /// <summary>
        /// These form getters return null, except GISGMPChargeEditForm, which builds a new
        /// GISGMPChargeEditWinForm on every read.
        /// </summary>
        public IExecutableDataForm<PersonView> SelectPersonDataForm { get { return null; } }
        public IExecutableDataForm<Explanation> ExplanationDataForm { get { return null; } }
        public IExecutableDataForm<Consider> ConsiderDataForm { get { return null; } }
        public IExecutableForm<GISGMPChargeView> GISGMPChargeEditForm { get { return new GISGMPChargeEditWinForm(); } }
        public ITextForm DocumentsForm { get { return null; } }
        public IExecutableForm<Presentment> PresentmentEditWinForm { get { return null; } }
        public void CheckGisGmpPayments(List<AdministrativeViolationView> list) { }
        public IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm { get { return null; } }
        public IExecutableForm<FSSPRequestService> FSSPRequestServiceEditForm { get { return null; } }
    }

    /// <summary> Форма представления: выбор машин отдаёт машины лица, протокол заводится через модель формы протокола. </summary>
    public class PresentmentView : TestView<Presentment>, IPresentmentEditView
    {
        public void SetIsShowGroupViolationsCar(bool isshow) { }
        public void SetIsShowGroupViolationsEquipment(bool isshow) { }
        /// <summary>
        /// Each picker property builds a new Picker and a new UnitOfWork on every read, and the
        /// picker hands back every row of the view, not only the person's.
        /// </summary>
        public IExecutableDataForm<ViolationCarView> SelectCarViewDataForm { get { return new Picker<ViolationCarView>(() => new ViolationCarViewDAO(new UnitOfWork()).GetAll()); } }
        public IExecutableForm<PresentmentObjectViolation> SelectCarByGrzDataForm { get { return null; } }
        public IExecutableForm<PresentmentObjectViolation> PresentmentEquipmentEditWinForm { get { return null; } }
        public IExecutableDataForm<ViolationEquipmentView> SelectEquipmentViewDataForm { get { return new Picker<ViolationEquipmentView>(() => new ViolationEquipmentViewDAO(new UnitOfWork()).GetAll()); } }
        /// <summary>
        /// Resolves to the namespace-level ProtocolForm, not the nested one inside ProtocolTests,
        /// because this class lies outside that scope.
        /// </summary>
        public IExecutableForm<Violation> AddAdministrativeViolation { get { return new ProtocolForm(); } }
        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get { return null; } }
        public IExecutableForm<PresentmentObjectViolation> AddAttractionDataWinForm { get { return null; } }
        public IExecutableDataForm<ViolationAttractionView> SelectAttractiontViewDataForm { get { return new Picker<ViolationAttractionView>(() => new ViolationAttractionViewDAO(new UnitOfWork()).GetAll()); } }
    }

    /// <summary> Окно выбора, в котором пользователь отметил все строки. </summary>
    public class Picker<T> : IExecutableDataForm<T>
    {
        /// <summary>
        /// A delegate, so rows are loaded when the selection runs, not when the picker is built.
        /// </summary>
        private readonly Func<List<T>> _rows;
        public Picker(Func<List<T>> rows) { _rows = rows; }
        /// <summary>
        /// The single-item overload never calls back; only callers that take a list receive rows.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, params object[] properties) { }
        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            // Passes every loaded row at once, as if all were ticked.
            afterExecuteAction(_rows());
        }
    }

    /// <summary> Форма протокола, открытая из представления: заполняется и сохраняется. </summary>
    public class ProtocolForm : IExecutableForm<Violation>
    {
        /// <summary>
        /// Ignores executeType and item and always creates a new protocol from the passed
        /// properties, fills article, violation and machine, saves, then invokes
        /// afterExecuteAction. The callback must not be null, and it runs even when the save
        /// recorded a refusal in its own ProtocolView.
        /// </summary>
        public void Execute(ExecuteType executeType, Violation item, AfterExecuteAction<Violation> afterExecuteAction = null, params object[] properties)
        {
            var model = new AdministrativeViolationEditViewModel(ExecuteType.Create, null, new ProtocolView(), properties);
            model.Model.ArticleViolations = model.ArticleViolationsCollectionProtocol.Cast<ArticleViolations>().First();
            model.Model.Violation = "не устранены нарушения";
            model.Model.GrzNumber = "5678ХА27";
            model.Model.MarkName = "МТЗ-82";
            model.Model.CarName = "Трактор";
            model.SaveCommand.Execute(null);
            afterExecuteAction(model.Model);
        }
    }

    public class ProtocolTests
    {
        /// <summary>
        /// Saves a physical person with an address and returns its PersonView row, the shape the
        /// models take as their first argument.
        /// </summary>
        private static PersonView NewPerson()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var person = new PhysicalPerson { Name = "Иванов Иван Иванович", FullAddress = "г. Хабаровск, ул. Ленина, 1", Inspectorate_Id = 1, Number = 1 };
                new PersonDAO(unitOfWork).Save(person);
                return new PersonViewDAO(unitOfWork).GetById(person.Id);
            }
        }

        /// <summary> Новый протокол на физическое лицо, заполненный как в форме: статья, нарушение, машина, постановление со штрафом. </summary>
        private static AdministrativeViolationEditViewModel NewProtocol(ProtocolView view, PersonView person, bool withFine)
        {
            // The second argument 3L is the person-type id passed with a physical person;
            // JuridicalProtocolOnA4PrintsItsBlankNumber passes 2L with a firm.
            return Fill(new AdministrativeViolationEditViewModel(ExecuteType.Create, null, view, new object[] { person, 3L }), withFine);
        }

        private static AdministrativeViolationEditViewModel Fill(AdministrativeViolationEditViewModel model, bool withFine)
        {
            // Fills what the save checks: the first article, the violation text, and the plate,
            // mark and name of the machine.
            model.Model.ArticleViolations = model.ArticleViolationsCollectionProtocol.Cast<ArticleViolations>().First();
            model.Model.Violation = "эксплуатация машины без регистрации";
            model.Model.GrzNumber = "1234ХА27";
            model.Model.MarkName = "МТЗ-82";
            model.Model.CarName = "Трактор";
            if (withFine)
            {
                // AddDeleteDesicion adds a decision, the fine sum is set, and
                // FillPunishmentCommand builds the punishment; later tests expect one charge of
                // 500 and a resolution printing the amount in words.
                model.AddDeleteDesicion();
                model.FineSum = 500;
                model.FillPunishmentCommand.Execute(null);
            }
            return model;
        }

        private static List<AdministrativeViolationView> Register(ProtocolView view)
        {
            // Refreshes with the register's default filter and returns the rows as
            // AdministrativeViolationView.
            var register = new RegisterAdministrativeViolationDataViewModel(view);
            register.RefreshCommand.Execute(null);
            return register.DataCollection.Cast<AdministrativeViolationView>().ToList();
        }

        [Fact]
        public void ProtocolIsCreatedSavedReopenedAndListedInTheRegister()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var person = NewPerson();
                var model = NewProtocol(view, person, false);
                // A nonzero Id after the save shows the protocol was stored, and no message may
                // have been recorded.
                model.SaveCommand.Execute(null);
                Assert.Empty(view.Messages);
                Assert.NotEqual(0, model.Model.Id);

                data.Reopen();
                var row = Register(view).Single(x => x.Id == model.Model.Id);
                Assert.Equal(person.Id, row.Person_Id);
                // Reopened with Update from the entity loaded by the register row's id.
                var reopened = new AdministrativeViolationEditViewModel(ExecuteType.Update, new AdministrativeViolationDAO(new UnitOfWork()).GetById(row.Id), view, null);
                Assert.Equal("эксплуатация машины без регистрации", reopened.Model.Violation);
                Assert.Equal("1234ХА27", reopened.Model.GrzNumber);
                Assert.NotNull(reopened.Model.ArticleViolations);
            }
        }

        [Fact]
        public void PickedBlanksAreLinkedToTheProtocolAndListedInTheRegister()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), true);
                // The first blank offered for the protocol and for the resolution is picked; the
                // register shows series and a zero-padded number, number 1001 appearing as 001001.
                model.ProtocolSpecialDocument.SpecialDocument = model.ProtocolSpecialDocument.Documents.First();
                model.ResolutionSpecialDocument.SpecialDocument = model.ResolutionSpecialDocument.Documents.First();
                model.SaveCommand.Execute(null);

                data.Reopen();
                var row = Register(view).Single(x => x.Id == model.Model.Id);
                Assert.Equal("ПФ 001001", row.ProtocolSerieNumber);
                Assert.Equal("ПН 003001", row.ResolutionSerieNumber);
                var reopened = new AdministrativeViolationEditViewModel(ExecuteType.Update, new AdministrativeViolationDAO(new UnitOfWork()).GetById(row.Id), view, null);
                Assert.Equal("ПФ 001001", reopened.ProtocolSpecialDocument.SpecialDocument.SerieNumber);
                Assert.Equal("ПН 003001", reopened.ResolutionSpecialDocument.SpecialDocument.SerieNumber);
            }
        }

        [Fact]
        public void PickedBlanksNumberTheProtocolTheDecisionAndTheCharge()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), true);
                model.ProtocolSpecialDocument.SpecialDocument = model.ProtocolSpecialDocument.Documents.First();
                model.ResolutionSpecialDocument.SpecialDocument = model.ResolutionSpecialDocument.Documents.First();
                // новый выбор бланка постановления заменяет его серию и номер
                model.ResolutionSpecialDocument.SpecialDocument = model.ResolutionSpecialDocument.Documents.ElementAt(1);
                model.SaveCommand.Execute(null);

                data.Reopen();
                var saved = new AdministrativeViolationDAO(new UnitOfWork()).GetById(model.Model.Id);
                // Stored fields keep the number unpadded, so series and 1001 join to a short form,
                // while the charge text shows the second resolution blank padded as 003002.
                Assert.Equal("ПФ 1001", saved.ProtocolSerie + " " + saved.ProtocolNumber);
                Assert.Equal("ПН 3002", saved.AdministrationViolationDecision.ResolutionSerie + " " + saved.AdministrationViolationDecision.ResolutionNumber);
                // Exactly one charge must point at this protocol through Operation_Id, and its
                // purpose text names the resolution blank chosen last.
                var charge = new UnitOfWork().DbSet<GISGMPCharge>().Single(x => x.Operation_Id == saved.Id);
                Assert.StartsWith("Штраф по постановлению ПН 003002 от", charge.BillBillFor);
            }
        }

        [Fact]
        public void JuridicalProtocolOnA4PrintsItsBlankNumber()
        {
            using (new TestData())
            {
                PersonView firm;
                using (var unitOfWork = new UnitOfWork())
                {
                    var person = new JuridicalPerson { Name = "ООО «Агроснаб»", FullAddress = "г. Хабаровск, ул. Промышленная, 5", Inspectorate_Id = 1, Number = 1 };
                    new PersonDAO(unitOfWork).Save(person);
                    firm = new PersonViewDAO(unitOfWork).GetById(person.Id);
                }
                var view = new ProtocolView();
                // Fill is called directly because the person is a firm passed with type id 2L and
                // no fine.
                var model = Fill(new AdministrativeViolationEditViewModel(ExecuteType.Create, null, view, new object[] { firm, 2L }), false);
                model.ProtocolSpecialDocument.SpecialDocument = model.ProtocolSpecialDocument.Documents.First();
                model.SaveCommand.Execute(null);

                // PrintProtocol2 is handed to the PrintedText helper, which returns the printed
                // text to search for the blank number.
                Assert.Contains("ПЮ 002001", DocumentTests.PrintedText(model.PrintProtocol2));
            }
        }

        [Fact]
        public void ProtocolWithoutMachineIsRefused()
        {
            using (new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), false);
                // Both machine fields are cleared, so the save is refused with the message and no
                // row reaches the register.
                model.Model.MarkName = null;
                model.Model.CarName = null;
                model.SaveCommand.Execute(null);
                Assert.Contains("Необходимо заполнить поля наименование и марка.", view.Messages);
                Assert.Empty(Register(view));
            }
        }

        [Fact]
        public void ViolationDateAfterTheProtocolIsRefused()
        {
            using (new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), false);
                // ProtocolCreatingDatetime must already be set on a new protocol, or .Value
                // throws; the violation date is placed six days after it.
                model.Model.ViolationDate = model.Model.ProtocolCreatingDatetime.Value.AddDays(6);
                model.SaveCommand.Execute(null);
                Assert.Contains(view.Messages, x => x.Contains("Дата нарушения не может быть позже даты составления протокола."));
                Assert.Empty(Register(view));
            }
        }

        [Fact]
        public void DecidedFineMakesOneChargeNotTwo()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), true);
                // Saved twice, then reopened and saved a third time; only one charge of 500 may
                // exist, and it must be marked as sent.
                model.SaveCommand.Execute(null);
                Assert.Empty(view.Messages);
                model.SaveCommand.Execute(null);

                data.Reopen();
                var reopened = new AdministrativeViolationEditViewModel(ExecuteType.Update, new AdministrativeViolationDAO(new UnitOfWork()).GetById(model.Model.Id), view, null);
                reopened.SaveCommand.Execute(null);
                var charges = new GISGMPChargeViewDAO(new UnitOfWork()).GetAllByOperationId(model.Model.Id, false, false);
                Assert.Single(charges);
                Assert.Equal(500m, charges[0].Money);
                Assert.True(charges[0].IsSended);
            }
        }

        [Fact]
        public void DecisionWithoutPunishmentTypeIsSaved()
        {
            using (new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), true);
                // Clearing the punishment type must not block the save; the register then lists
                // exactly one protocol.
                model.Model.AdministrationViolationDecision.PunishmentType = null;
                model.SaveCommand.Execute(null);
                Assert.Single(Register(view));
            }
        }

        [Fact]
        public void DeprivationDecisionIsSavedAndListedInTheDeprivationReport()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), false);
                model.AddDeleteDesicion();
                // The punishment type is chosen from the model's own collection by the enum's id,
                // so the instance is one the model offers.
                model.Model.AdministrationViolationDecision.PunishmentType = model.PunishmentTypeCollection.Cast<PunishmentType>().Single(x => x.Id == (long)PunishmentTypeEnum.SuspensionDrivers);
                model.SaveCommand.Execute(null);
                Assert.Empty(view.Messages);

                data.Reopen();
                // The report is written and its cells collected by a helper from
                // RegisterReportTests; the person's name must be among them.
                var cells = RegisterReportTests.Written(() => AdministrativeViolationReportManager.PrintReportDeprivation(1, DateTime.Today.AddDays(30), false, "1"));
                Assert.Contains("Иванов Иван Иванович", cells);
            }
        }

        [Fact]
        public void PersonCardListsTheWorksHoursUnderTheirColumn()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var person = NewPerson();
                var model = NewProtocol(view, person, false);
                model.AddDeleteDesicion();
                model.Model.AdministrationViolationDecision.PunishmentType = model.PunishmentTypeCollection.Cast<PunishmentType>().Single(x => x.Id == (long)PunishmentTypeEnum.ServingOfWork);
                // 120 hours of works are entered; the card's first grid row must show 120 under
                // the column with that caption.
                model.WorksDuration = 120;
                model.SaveCommand.Execute(null);
                Assert.Empty(view.Messages);

                data.Reopen();
                var card = new AdministrativeViolationDataWinControl();
                card.ViewModel = new AdministrativeViolationDataViewModel(card, person);
                var grid = card.Controls.OfType<DataGridControl>().Single().MainView as DataGridView;
                // Assert.Equal infers object here, so the cell must hold a boxed int 120; a long
                // or decimal 120 would not compare equal.
                Assert.Equal(120, grid.GetRowCellValue(0, grid.Columns.Cast<GridColumn>().Single(x => x.Caption == "Срок обязательных работ")));
            }
        }

        /// <summary> Форма протокола, показанная без модального цикла: запоминает сообщения. </summary>
        private class ProtocolForm : AdministrativeViolationEditWinForm
        {
            /// <summary>
            /// Inside ProtocolTests this nested class hides the namespace-level ProtocolForm.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public override System.Windows.MessageBoxResult ShowMessage(string text, string caption, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
            {
                Messages.Add(text);
                return System.Windows.MessageBoxResult.OK;
            }

            public AdministrativeViolationEditViewModel Create(PersonView person)
            {
                // Calls the form's CreateEditViewModel with Create and the physical person type id
                // 3L, casting the result.
                return (AdministrativeViolationEditViewModel)CreateEditViewModel(ExecuteType.Create, null, new object[] { person, 3L });
            }
        }

        [Fact]
        public void EmptyDecisionTextIsAskedForFromAnotherTab()
        {
            using (new TestData())
            {
                using (var form = new ProtocolForm())
                {
                    var model = form.Create(NewPerson());
                    // Fill returns the same model, so the decision's Punishment is cleared on it;
                    // the genitive name is filled so that only the punishment text is missing.
                    Fill(model, true).Model.AdministrationViolationDecision.Punishment = null;
                    model.Model.AdministrationViolationDecision.PersonNameGenitive = "Иванова Ивана Ивановича";
                    // The form is shown before saving so its controls exist; the save must be
                    // refused with a message and leave Id at 0.
                    form.Show();
                    model.SaveCommand.Execute(null);
                    Assert.Contains(form.Messages, m => m.StartsWith("Не заполнены обязательные поля"));
                    Assert.Equal(0, model.Model.Id);
                    form.Close();
                }
            }
        }

        /// <summary> Документы, записанные в папку вывода после начала печати. </summary>
        private static List<string> Printed(DateTime since)
        {
            Directory.CreateDirectory(WordHelper.OutputFolder);
            // Keeps files written no earlier than one second before since, giving slack for
            // timestamp resolution; older files left in the folder are skipped.
            return Directory.GetFiles(WordHelper.OutputFolder).Where(f => File.GetLastWriteTime(f) >= since.AddSeconds(-1)).Select(f =>
            {
                // Spreadsheets are read as the text of every worksheet plus the shared string
                // table, where cell strings may be kept; any other file is opened as a Word
                // document and throws if it is not one.
                if (f.EndsWith(".xlsx"))
                    using (var book = SpreadsheetDocument.Open(f, false))
                        return string.Join(" ", book.WorkbookPart.WorksheetParts.Select(w => w.Worksheet.InnerText))
                            + (book.WorkbookPart.SharedStringTablePart == null ? "" : book.WorkbookPart.SharedStringTablePart.SharedStringTable.InnerText);
                using (var doc = WordprocessingDocument.Open(f, false))
                    return doc.MainDocumentPart.Document.Body.InnerText;
            }).ToList();
        }

        [Fact]
        public void ProtocolAndResolutionArePrintedFilled()
        {
            using (new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), true);
                model.SaveCommand.Execute(null);
                // since is taken just before each print so Printed returns only that print's
                // files.
                var since = DateTime.Now;
                model.PrintProtocol();
                var protocol = Printed(since);
                Assert.Contains(protocol, t => t.Contains("Иванов") && t.Contains("эксплуатация машины без регистрации"));
                since = DateTime.Now;
                model.PrintResolution();
                Assert.Contains(Printed(since), t => t.Contains("Иванов") && t.Contains("500 (пятьсот) рублей"));
                // протокол №2 печатается и без даты рассмотрения
                model.Model.ConsiderationDate = null;
                Assert.Contains("Иванов", DocumentTests.PrintedText(model.PrintProtocolRegion));

                // протокол на юридическое лицо печатается своим бланком
                var juridical = new AdministrativeViolationEditViewModel(ExecuteType.Create, null, view, new object[] { new PersonViewDAO(new UnitOfWork()).GetById(1), 2L });
                juridical.Model.ArticleViolations = juridical.ArticleViolationsCollectionProtocol.Cast<ArticleViolations>().First();
                juridical.Model.Violation = "эксплуатация машины без техосмотра";
                // IsCarDataNotRequired lets this protocol save without plate, mark or name.
                juridical.IsCarDataNotRequired = true;
                juridical.SaveCommand.Execute(null);
                since = DateTime.Now;
                juridical.PrintProtocol();
                Assert.Contains(Printed(since), t => t.Contains("ООО «Агроснаб»") && t.Contains("эксплуатация машины без техосмотра"));
            }
        }

        [Fact]
        public void PresentmentWithPickedMachineIsLinkedToProtocolAndUnlinked()
        {
            using (var data = new TestData())
            {
                long personId, carId;
                using (var unitOfWork = new UnitOfWork())
                {
                    var firm = new JuridicalPerson { Name = "ООО \"Ромашка\"", FullAddress = "г. Хабаровск, ул. Мира, 2", Inspectorate_Id = 1 };
                    new PersonDAO(unitOfWork).Save(firm);
                    var mark = new Mark { Name = "ЭО-2621" };
                    new MarkDAO(unitOfWork).Save(mark);
                    var car = new Car { Mark_Id = mark.Id, Mark = mark, Name = "Экскаватор", WorkNumber = "А-100", IssuedGrz = "1111ХА27", Person_Id = firm.Id, Inspectorate_Id = 1 };
                    new IS.DaldeNia.DAL.Registration.CarDAO(unitOfWork).Save(car);
                    // Equipment and attraction are added straight to the unit of work and
                    // committed by SaveChanges; the ids are read afterwards for the asserts.
                    unitOfWork.Add(new Equipment { Name = "Котёл", Mark = "КВ-1", FactoryNumber = "К-7", Person_Id = firm.Id, Inspectorate_Id = 1 });
                    unitOfWork.Add(new Attraction { Name = "Колесо обозрения", AttractionMark = "КО-50", WorkNumber = "А-9", Person_Id = firm.Id, Inspectorate_Id = 1 });
                    unitOfWork.SaveChanges();
                    personId = firm.Id;
                    carId = car.Id;
                }
                var person = new PersonViewDAO(new UnitOfWork()).GetById(personId);
                var view = new PresentmentView();
                // Only the person is passed; each Select call goes through a Picker that returns
                // every stored row of that kind.
                var model = new PresentmentEditViewModel(ExecuteType.Create, null, view, new object[] { person });
                model.SelectCars();
                model.SelectEquipments();
                model.SelectAttractions();
                // Opens the namespace-level ProtocolForm through PresentmentView; the assert
                // message joins the recorded view messages to show why no protocol came back.
                model.AddAdministrationViolationToJuridical();
                Assert.True(model.ProtocolForJuridical != null, string.Join(" | ", view.Messages));
                model.SaveCommand.Execute(null);

                data.Reopen();
                var saved = new PresentmentDAO(new UnitOfWork()).GetById(model.Model.Id);
                // Each picked kind is checked by its own link id and the fields copied from the
                // stored row.
                Assert.Contains(saved.PresentmentObjectViolation, x => x.Car_Id == carId && x.Grz == "1111ХА27");
                Assert.Contains(saved.PresentmentObjectViolation, x => x.Equipment_Id != null && x.Name == "Котёл");
                Assert.Contains(saved.PresentmentObjectViolation, x => x.Attraction_Id != null && x.Mark == "КО-50" && x.WorkNumber == "А-9");
                var reopened = new PresentmentEditViewModel(ExecuteType.Update, saved, view, null);
                Assert.NotNull(reopened.ProtocolForJuridical);
                // After the protocol is removed a note is filled before saving; the reloaded
                // presentment must have no linked protocol.
                reopened.DeleteJuridicalAdministrativeViolation();
                reopened.Model.NoteJuridicalProtocol = "протокол не составлялся";
                reopened.SaveCommand.Execute(null);

                data.Reopen();
                Assert.Empty(new PresentmentDAO(new UnitOfWork()).GetById(model.Model.Id).AdministrativeViolation);
            }
        }

        [Fact]
        public void RegisterFiltersPrintsAndDeletesProtocols()
        {
            using (var data = new TestData())
            {
                var view = new ProtocolView();
                var model = NewProtocol(view, NewPerson(), false);
                model.SaveCommand.Execute(null);

                var register = new RegisterAdministrativeViolationDataViewModel(view);
                // StartDate tomorrow excludes today's protocol and yesterday includes it; Single
                // requires it to be the only row.
                register.StartDate = DateTime.Today.AddDays(1);
                register.RefreshCommand.Execute(null);
                Assert.Empty(register.DataCollection);
                register.StartDate = DateTime.Today.AddDays(-1);
                register.RefreshCommand.Execute(null);
                Assert.Single(register.DataCollection);

                var since = DateTime.Now;
                // The register print must produce a file containing the person's surname.
                register.PrintCommand.Execute(null);
                Assert.Contains(Printed(since), t => t.Contains("Иванов"));

                register.SelectedItem = register.DataCollection.Cast<AdministrativeViolationView>().Single();
                // Deletes the selected row; after reopening the register must be empty.
                register.DeleteCommand.Execute(null);
                data.Reopen();
                Assert.Empty(Register(view));
            }
        }
    }
}
