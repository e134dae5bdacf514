/*
 * Runs the admonishment edit and register view models with no windows shown. Fake forms stand in
 * for the dialogs a view model opens: one runs a given function and passes its result to the view
 * model's callback, and one hands back fixed rows. Seed stores a person, a car registered to that
 * person under the plate Grz, and a violation status. CreateAdmonishment connects the fake forms
 * to an AdmonishmentTestView so that SelectCarByGRZ, AddAdmonishmentEquipment and
 * SelectAttractions each add one object, and then saves the admonishment. Every test runs inside a
 * TestData scope and reads the saved data back through new DAOs, most of them after data.Reopen().
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Форма, которая не показывается: запись заполняет и сохраняет тест. </summary>
    public class AdmonishmentTestForm<T> : IExecutableForm<T> where T : class
    {
        /// <summary>
        /// Stands for the user filling in the dialog: whatever it returns is the record the dialog
        /// produces, and null means nothing was produced.
        /// </summary>
        private readonly Func<T> _run;

        public AdmonishmentTestForm(Func<T> run)
        {
            _run = run;
        }

        /// <summary>
        /// executeType, item and properties are ignored; _run is called once, and the callback runs
        /// only when both the result and afterExecuteAction are non-null, so a refused nested form
        /// (CarByPlate returning null) adds nothing to the caller.
        /// </summary>
        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties)
        {
            var result = _run();
            if (result != null && afterExecuteAction != null)
                afterExecuteAction(result);
        }
    }

    /// <summary> Форма выбора, которая отдаёт заданные строки. </summary>
    public class AdmonishmentPickForm<T> : IExecutableDataForm<T>
    {
        private readonly List<T> _rows;

        /// <summary>
        /// The rows are copied into a list in the order given, so single picks always take the
        /// first argument.
        /// </summary>
        public AdmonishmentPickForm(params T[] rows)
        {
            _rows = rows.ToList();
        }

        /// <summary>
        /// Single-pick path: only the first row is handed back, and First throws if the form was
        /// built with no rows.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, params object[] properties)
        {
            afterExecuteAction(_rows.First());
        }

        /// <summary>
        /// Multi-pick path: the whole list goes to the callback at once, in the order given.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            afterExecuteAction(_rows);
        }
    }

    /// <summary> Представление предостережения и его объектов. </summary>
    public class AdmonishmentTestView : TestView<AdministrativeAdmonishment>, IAdministrativeAdmonishmentEditView,
        IAdministrativeAdmonishmentCarEditView, IAdministrativeAdmonishmentEquipmentEditView, IAdministrativeAdmonishmentAttractionEditView
    {
        /// <summary>
        /// These are settable so that each test plugs in only the forms it uses; any form a test
        /// doesn't set stays null.
        /// </summary>
        public IExecutableDataForm<ViolationCarView> SelectCarViewDataForm { get; set; }
        public IExecutableForm<AdmonishmentObjectViolation> SelectCarByGrzDataForm { get; set; }
        public IExecutableForm<AdmonishmentObjectViolation> AdmonishmentEquipmentEditWinForm { get; set; }
        public IExecutableDataForm<ViolationEquipmentView> SelectEquipmentViewDataForm { get; set; }
        public IExecutableForm<AdministrativeAdmonishment> AdmonishmentPrintForm { get; set; }
        public IExecutableDataForm<ViolationAttractionView> SelectAttractiontViewDataForm { get; set; }
        public IExecutableForm<AdmonishmentObjectViolation> AddAttractionDataWinForm { get; set; }
        public IExecutableDataForm<PersonView> SelectPersonDataForm { get; set; }
        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; set; }
        /// <summary>
        /// Last plate that the car view model reported as found, or null after a lookup that found
        /// nothing.
        /// </summary>
        public string GrzTooltip;

        /// <summary>
        /// found=true keeps the plate and found=false clears it, so the test can check that the
        /// lookup succeeded.
        /// </summary>
        public void SetVisibleGrzTooltip(bool found, string grz) { GrzTooltip = found ? grz : null; }
        /// <summary>
        /// Mask handling does nothing here; the tests type the plate straight into Model.Grz.
        /// </summary>
        public void SetMaskToGrz() { }
        public void DeleteMaskFromGrz() { }
    }

    public class AdmonishmentTests
    {
        /// <summary>
        /// The same plate is stored as the seeded car's IssuedGrz and typed into the car view
        /// model, so a lookup by plate finds that car.
        /// </summary>
        private const string Grz = "2345ВВ27";

        /// <summary> Лицо, его зарегистрированная машина, аттракцион и статус нарушений. </summary>
        private static PersonView Seed(out long statusId, out long attractionId)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // All saves share one UnitOfWork; the person and the mark are saved before the car
                // so that person.Id and mark.Id are set when Person_Id and Mark_Id copy them.
                var person = new PhysicalPerson { Name = "Петров Пётр Петрович", Inspectorate_Id = 1 };
                new PersonDAO(unitOfWork).Save(person);
                var mark = new Mark { Name = "Беларус-82", CarName = new CarName { Name = "Трактор" } };
                new MarkDAO(unitOfWork).Save(mark);
                new CarDAO(unitOfWork).Save(new Car { Name = "Трактор", Mark = mark, Mark_Id = mark.Id, WorkNumber = "4711", EngineNumber = "Д-240",
                    IssuedGrz = Grz, Person = person, Person_Id = person.Id, Inspectorate_Id = 1 });
                var status = new AdmonishmentViolationStatus { Name = "Не устранены" };
                new AdmonishmentViolationStatusDAO(unitOfWork).Save(status);
                statusId = status.Id;
                // 77 is never stored anywhere; it only travels in the attraction row that the pick
                // form returns, as Attraction_Id.
                attractionId = 77;
                // Read back as a PersonView, the form the edit view model receives in its
                // properties array.
                return new PersonViewDAO(unitOfWork).GetById(person.Id);
            }
        }

        private static AdmonishmentObjectViolation CarByPlate(AdmonishmentTestView view)
        {
            AdmonishmentObjectViolation saved = null;
            // The nested car view model shares the admonishment's view, so its refusal messages
            // end up in view.Messages, which CreateAdmonishment prints when an assert fails.
            var car = new AdministrativeAdmonishmentCarEditViewModel(ExecuteType.Create, null, view);
            car.ExecutionFinished += x => saved = x;
            car.Model.Grz = Grz;
            // One violation number; the reopen test expects the car object to carry exactly
            // violation type 1.
            car.ViolationListText = "1";
            car.OkCommand.Execute(null);
            // Stays null when OkCommand refuses the object, because ExecutionFinished is then
            // never raised.
            return saved;
        }

        private static AdmonishmentObjectViolation Equipment(AdmonishmentTestView view)
        {
            AdmonishmentObjectViolation saved = null;
            var equipment = new AdministrativeAdmonishmentEquipmentEditViewModel(ExecuteType.Create, null, view);
            equipment.ExecutionFinished += x => saved = x;
            equipment.Model.Name = "Котёл";
            equipment.Model.WorkNumber = "К-15";
            equipment.Equipmentmark = new EquipmentMark { Name = "КВ-300" };
            // Violation "2" and work number К-15 are how the reopen test recognises this object.
            equipment.ViolationListText = "2";
            equipment.OkCommand.Execute(null);
            return saved;
        }

        /// <summary> Предостережение лицу с машиной по ГРЗ, оборудованием и аттракционом, сохранённое и открытое заново. </summary>
        private static long CreateAdmonishment(TestData data, out PersonView person)
        {
            long statusId, attractionId;
            person = Seed(out statusId, out attractionId);
            var view = new AdmonishmentTestView();
            // The lambdas capture view, so each nested view model is created only when the
            // admonishment model opens that form.
            view.SelectCarByGrzDataForm = new AdmonishmentTestForm<AdmonishmentObjectViolation>(() => CarByPlate(view));
            view.AdmonishmentEquipmentEditWinForm = new AdmonishmentTestForm<AdmonishmentObjectViolation>(() => Equipment(view));
            // A ready attraction row with violation type 3; the reopen test expects that exact id
            // on the attraction object.
            view.SelectAttractiontViewDataForm = new AdmonishmentPickForm<ViolationAttractionView>(new ViolationAttractionView
            {
                Attraction_Id = attractionId, AttractionMark = "Колесо обозрения", WorkNumber = "А-1", RegistrationNumber = "РА 0001",
                InstallationPositionName = "Парк", Inspectorate_Id = 1,
                ViolationsType = new List<ViolationType> { new ViolationType { Id = 3 } }
            });

            // The person goes in the properties array, which is how a new admonishment learns
            // whose it is (the register test checks that the same array carries it).
            var model = new AdministrativeAdmonishmentEditViewModel(ExecuteType.Create, null, view, new object[] { person });
            model.SelectCarByGRZ();
            model.AddAdmonishmentEquipment();
            model.SelectAttractions();
            // Three calls, one object each: the car by plate, the equipment and the attraction.
            Assert.Equal(3, model.Model.AdmonishmentObjectViolation.Count);
            model.Model.AdmonishmentViolationStatus_Id = statusId;
            // «Сохранить» у нового предостережения сохраняет его и разрешает печать
            model.OkCommand.Execute(null);
            // Joining the view's messages puts the reason for a refused save into the failure
            // text.
            Assert.True(model.AllowPrint, string.Join("; ", view.Messages));
            // A non-zero Id is what shows that the record was stored.
            Assert.NotEqual(0, model.Model.Id);
            return model.Model.Id;
        }

        [Fact]
        public void AdmonishmentWithCarEquipmentAndAttractionIsSavedAndReopened()
        {
            using (var data = new TestData())
            {
                PersonView person;
                var id = CreateAdmonishment(data, out person);

                data.Reopen();
                AdministrativeAdmonishment saved;
                using (var unitOfWork = new UnitOfWork())
                    saved = new AdminstrativeAdmonishmentDAO(unitOfWork).GetById(id);
                // A fresh view and an empty properties array are used, so Person_Id here can come
                // only from the stored record.
                var reopened = new AdministrativeAdmonishmentEditViewModel(ExecuteType.Edit, saved, new AdmonishmentTestView(), new object[0]);
                Assert.Equal(person.Id, reopened.Model.Person_Id);
                // AdmonishmentCarViewList lists every kind of object, not cars alone, which is why
                // it holds three.
                var objects = reopened.AdmonishmentCarViewList.Cast<AdmonishmentObjectViolation>().ToList();
                Assert.Equal(3, objects.Count);
                // Only the car object has Car_Id set; its Mark comes from the seeded mark through
                // the plate lookup.
                var car = objects.Single(x => x.Car_Id.HasValue);
                Assert.Equal("Беларус-82", car.Mark);
                Assert.Equal(1, car.ViolationType.Single().Id);
                Assert.Equal("К-15", objects.Single(x => x.TypeMachinery_Id == 2).WorkNumber);
                Assert.Equal(3, objects.Single(x => x.Attraction_Id.HasValue).ViolationType.Single().Id);
            }
        }

        [Fact]
        public void CarFoundByPlateFillsItsFieldsAndShowsTooltip()
        {
            using (new TestData())
            {
                long statusId, attractionId;
                Seed(out statusId, out attractionId);
                var view = new AdmonishmentTestView();
                var car = new AdministrativeAdmonishmentCarEditViewModel(ExecuteType.Create, null, view);
                // Only the plate is set and no command runs, so the fields below must be filled by
                // the lookup that setting Grz triggers.
                car.Model.Grz = Grz;

                Assert.Equal("Трактор", car.Model.Name);
                Assert.Equal("Беларус-82", car.Model.Mark);
                Assert.Equal("4711", car.Model.WorkNumber);
                Assert.Equal("Д-240", car.Model.EngineNumber);
                Assert.Equal("Петров Пётр Петрович", car.Model.OwnerName);
                Assert.NotNull(car.Model.Car_Id);
                // The tooltip gets the plate through SetVisibleGrzTooltip(true, …).
                Assert.Equal(Grz, view.GrzTooltip);
            }
        }

        [Fact]
        public void ObjectWithoutMandatoryFieldsIsRefused()
        {
            using (new TestData())
            {
                var view = new AdmonishmentTestView();
                var finished = false;
                // An empty car, equipment with only a name, and an empty attraction each have to
                // be refused.
                var car = new AdministrativeAdmonishmentCarEditViewModel(ExecuteType.Create, null, view);
                // All three handlers set the same flag, so one accepted object is enough to fail
                // the test.
                car.ExecutionFinished += x => finished = true;
                car.OkCommand.Execute(null);
                var equipment = new AdministrativeAdmonishmentEquipmentEditViewModel(ExecuteType.Create, null, view);
                equipment.ExecutionFinished += x => finished = true;
                equipment.Model.Name = "Котёл";
                equipment.OkCommand.Execute(null);
                var attraction = new AdministrativeAdmonishmentAttractionEditViewModel(ExecuteType.Create, null, view);
                attraction.ExecutionFinished += x => finished = true;
                attraction.OkCommand.Execute(null);

                Assert.False(finished);
                // The indexes assume the view had no other messages before these; message i comes
                // from the i-th command above and names a missing field of that object.
                Assert.Equal(3, view.Messages.Count(x => x.StartsWith("Не заполнены обязательные поля")));
                Assert.Contains("Марка", view.Messages[0]);
                Assert.Contains("Заводской номер", view.Messages[1]);
                Assert.Contains("Регистрационный номер", view.Messages[2]);
            }
        }

        [Fact]
        public void AdmonishmentWithoutObjectsIsNotSaved()
        {
            using (new TestData())
            {
                long statusId, attractionId;
                var person = Seed(out statusId, out attractionId);
                var view = new AdmonishmentTestView();
                var model = new AdministrativeAdmonishmentEditViewModel(ExecuteType.Create, null, view, new object[] { person });
                model.Model.AdmonishmentViolationStatus_Id = statusId;
                // With no objects at all, saving must leave Id at 0 and explain why.
                model.SaveCommand.Execute(null);
                Assert.Equal(0, model.Model.Id);
                Assert.Contains(view.Messages, x => x.StartsWith("Укажите машины или оборудование"));
            }
        }

        [Fact]
        public void ClearedReceivingDateKeepsTheDueDate()
        {
            using (new TestData())
            {
                long statusId, attractionId;
                var model = new AdministrativeAdmonishmentEditViewModel(ExecuteType.Create, null, new AdmonishmentTestView(), new object[] { Seed(out statusId, out attractionId) });
                // DueDate is read after construction; clearing ReceivingDate must leave it as it
                // was.
                var dueDate = model.Model.DueDate;
                model.Model.ReceivingDate = null;
                Assert.Equal(dueDate, model.Model.DueDate);
            }
        }

        [Fact]
        public void MachinePickedIntoNewAdmonishmentCarriesEachViolationOnce()
        {
            using (new TestData())
            {
                long statusId, attractionId;
                var person = Seed(out statusId, out attractionId);
                var view = new AdmonishmentTestView();
                var model = new AdministrativeAdmonishmentEditViewModel(ExecuteType.Create, null, view, new object[] { person });
                // Builds a row for one machine id with the given violation ids, so the same
                // machine can be picked twice with different violations.
                Func<long[], ViolationCarView> pick = types => new ViolationCarView { Car_Id = 1, CarName = "Трактор", Inspectorate_Id = 1,
                    ViolationsType = types.Select(x => new ViolationType { Id = x }).ToList() };
                view.SelectCarViewDataForm = new AdmonishmentPickForm<ViolationCarView>(pick(new[] { 1L, 2L }));
                model.SelectCars();
                // The first pick gives one object whose violations are 1 and 2, in that order.
                Assert.Equal(new long[] { 1, 2 }, model.Model.AdmonishmentObjectViolation.Single().ViolationType.Select(x => x.Id));

                // повторный выбор той же машины заменяет её нарушения
                view.SelectCarViewDataForm = new AdmonishmentPickForm<ViolationCarView>(pick(new[] { 3L }));
                // Picking the same Car_Id again must keep a single object and replace its
                // violations with [3], not add to them or repeat them.
                model.SelectCars();
                Assert.Equal(3, model.Model.AdmonishmentObjectViolation.Single().ViolationType.Single().Id);
            }
        }

        [Fact]
        public void RegisterListsFiltersAddsAndDeletesAdmonishments()
        {
            using (var data = new TestData())
            {
                PersonView person;
                var id = CreateAdmonishment(data, out person);
                data.Reopen();

                var view = new TestView<AdministrativeAdmonishment>();
                var register = new RegisterAdministrativeAdmonishmentDataViewModel(view);
                // With the register's initial period, the admonishment just created must be
                // listed.
                register.RefreshCommand.Execute(null);
                var row = register.DataCollection.Cast<AdministrativeAdmonishmentView>().Single(x => x.Id == id);
                Assert.Equal(person.Id, row.Person_Id);

                // A period that ended two years ago must list nothing.
                register.StartDate = DateTime.Today.AddYears(-3);
                register.EndDate = DateTime.Today.AddYears(-2);
                register.RefreshCommand.Execute(null);
                Assert.Empty(register.DataCollection.Cast<AdministrativeAdmonishmentView>());

                // добавление из реестра: лицо выбирается из справочника, форма получает его
                object[] given = null;
                // This edit form records the properties array the register passes and never calls
                // back, so nothing gets saved.
                view.EditForm = new TestEditFormRecorder(p => given = p);
                var old = SelectPersonCallback.CallbackEventHandler;
                // SelectPersonCallback is static, so it is swapped only for AddCommand and
                // restored in finally, even if the command throws, to keep it from leaking into
                // other tests.
                SelectPersonCallback.CallbackEventHandler = () => person;
                try { register.AddCommand.Execute(null); }
                finally { SelectPersonCallback.CallbackEventHandler = old; }
                // Assert.Same requires the very PersonView instance the callback returned, passed
                // on unchanged as the only property.
                Assert.Same(person, given.Single());

                // The period is widened back to include today so that the record can be selected
                // for deletion.
                register.StartDate = DateTime.Today.AddYears(-1);
                register.EndDate = DateTime.Today;
                register.RefreshCommand.Execute(null);
                register.SelectedItem = register.DataCollection.Cast<AdministrativeAdmonishmentView>().Single(x => x.Id == id);
                register.DeleteCommand.Execute(null);

                // After reopening, GetById must return null, which shows the delete reached
                // storage.
                data.Reopen();
                using (var unitOfWork = new UnitOfWork())
                    Assert.Null(new AdminstrativeAdmonishmentDAO(unitOfWork).GetById(id));
            }
        }

        [Fact]
        public void AdmonishmentRegisterPrintsItsRows()
        {
            using (var data = new TestData())
            {
                PersonView person;
                CreateAdmonishment(data, out person);
                var register = new RegisterAdministrativeAdmonishmentDataViewModel(new TestView<AdministrativeAdmonishment>());
                // EnsureToolBar fills Bars before the lookup; Single needs exactly one command
                // captioned «Печать».
                register.EnsureToolBar();
                // Written runs the print command; the cells it yields must hold the person's name
                // and the car's name.
                var cells = RegisterReportTests.Written(() => register.Bars.SelectMany(b => b.Commands).Single(c => c.Caption == "Печать").Execute(null));
                Assert.Contains("Петров Пётр Петрович", cells);
                Assert.Contains("Трактор", cells);
            }
        }

        private class AttractionView : TestView<PresentmentObjectViolation>, IPresentmentAttractionEditView
        {
            /// <summary>
            /// Returning null is enough because the typed-in test never opens the owner picker.
            /// </summary>
            public IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get { return null; } }
        }

        [Fact]
        public void TypedInAttractionIsSavedWithItsMarkAndRisk()
        {
            using (new TestData())
            {
                var view = new AttractionView();
                PresentmentObjectViolation saved = null;
                var model = new PresentmentAttractionEditViewModel(ExecuteType.Create, null, view);
                model.ExecutionFinished += x => saved = x;
                // Takes the first stored mark, so the test data must contain at least one; Single
                // below needs exactly one risk coded RB-2.
                model.AttractionMark = new AttractionMarkDAO(new UnitOfWork()).GetAll().First();
                model.Model.WorkNumber = "КЦ-7";
                model.Model.PotentialBiomechanicalRisk_Id = model.PBMRiskList.Single(x => x.Code == "RB-2").Id;
                model.ViolationListText = "1";
                model.OkCommand.Execute(null);
                Assert.True(saved != null, string.Join("; ", view.Messages));
                // The saved object's Name is taken from the chosen mark, and Mark then equals
                // Name.
                Assert.Equal(model.AttractionMark.Name, saved.Name);
                Assert.Equal(saved.Name, saved.Mark);
            }
        }

        /// <summary> Форма аттракциона, которая показывается без пользователя: собственника выбирают в заданном списке. </summary>
        private class AttractionForm : IS.DaldeNia.UI.AdministrativeViolation.WinForms.PresentmentAttractionEditWinForm, IPresentmentAttractionEditView
        {
            /// <summary>
            /// ShowMessage below records each text here and answers OK, so no dialog blocks the
            /// test.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Hides the base property; because the class lists IPresentmentAttractionEditView
            /// again, calls through that interface reach this one, which builds a new pick form on
            /// each read with a single owner.
            /// </summary>
            public new IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get { return new AdmonishmentPickForm<PersonView>(new PersonView { Name = "ООО «АГРОСНАБ»", Address = "г. Хабаровск" }); } }

            public override System.Windows.MessageBoxResult ShowMessage(string text, string caption, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
            {
                Messages.Add(text);
                return System.Windows.MessageBoxResult.OK;
            }

            public PresentmentAttractionEditViewModel Create()
            {
                // Storing the model in the form's _viewModel lets the form's own controls act on
                // the same model that the test drives.
                return (PresentmentAttractionEditViewModel)(_viewModel = CreateEditViewModel(ExecuteType.Create, null, new object[0]));
            }
        }

        [Fact]
        public void TypedInAttractionKeepsItsPickedOwner()
        {
            using (new TestData())
            using (var form = new AttractionForm())
            {
                PresentmentObjectViolation saved = null;
                var model = form.Create();
                model.ExecutionFinished += x => saved = x;
                model.AttractionMark = new AttractionMarkDAO(new UnitOfWork()).GetAll().First();
                model.Model.WorkNumber = "КЦ-7";
                model.Model.RegistrationNumber = "РА 0007";
                model.Model.IssueYear = 2015;
                model.Model.InstallationPosition = "Парк";
                model.Model.InspectorateName = "Хабаровская";
                model.Model.PotentialBiomechanicalRisk_Id = model.PBMRiskList.Single(x => x.Code == "RB-2").Id;
                model.ViolationListText = "1";
                // Show creates the controls, which must exist before the owner field's button can
                // be found and clicked.
                form.Show();
                // «…» у поля «Собственник»: выбранный собственник остаётся, пустое поле его не затирает
                var owner = form.Controls.Find("beOwnerAttraction", true).Single();
                owner.Controls.OfType<System.Windows.Forms.Panel>().SelectMany(x => x.Controls.OfType<System.Windows.Forms.Button>()).Single().PerformClick();
                model.OkCommand.Execute(null);
                Assert.True(saved != null, string.Join("; ", form.Messages));
                // The owner picked through «…» must survive OkCommand and not be overwritten by
                // the empty field.
                Assert.Equal("ООО «АГРОСНАБ»", saved.OwnerName);
            }
        }

        private class TestEditFormRecorder : IExecutableForm<AdministrativeAdmonishment>
        {
            private readonly Action<object[]> _record;

            public TestEditFormRecorder(Action<object[]> record)
            {
                _record = record;
            }

            public void Execute(ExecuteType executeType, AdministrativeAdmonishment item, AfterExecuteAction<AdministrativeAdmonishment> afterExecuteAction = null, params object[] properties)
            {
                _record(properties);
            }
        }

        /// <summary> Окно параметров печати, в котором пользователь нажал «Печать». </summary>
        private class PrintConfirmForm : IExecutableForm<AdministrativeAdmonishment>
        {
            public void Execute(ExecuteType executeType, AdministrativeAdmonishment item, AfterExecuteAction<AdministrativeAdmonishment> afterExecuteAction = null, params object[] properties)
            {
                // Confirms at once by passing the same item back, as the «Печать» button of the
                // print dialog would.
                afterExecuteAction(item);
            }
        }

        [Fact]
        public void AdmonishmentFormAndSingleAreFilledAndWritten()
        {
            using (var data = new TestData())
            {
                PersonView person;
                var id = CreateAdmonishment(data, out person);
                var view = new AdmonishmentTestView { AdmonishmentPrintForm = new PrintConfirmForm() };
                // Opened in Update mode on the record read through a new UnitOfWork, with the
                // print dialog replaced by PrintConfirmForm.
                var model = new AdministrativeAdmonishmentEditViewModel(ExecuteType.Update, new AdminstrativeAdmonishmentDAO(new UnitOfWork()).GetById(id), view, new object[] { person });
                Directory.CreateDirectory(WordHelper.OutputFolder);
                // Files already in the output folder are noted so that only the documents written
                // by this test are counted.
                var before = Directory.GetFiles(WordHelper.OutputFolder, "*.docx");

                // кнопки «Печать» и «Печать бланка» формы предостережения
                model.Print(AdmonishmentReportType.Medium);
                model.Print(AdmonishmentReportType.Single);

                var written = Directory.GetFiles(WordHelper.OutputFolder, "*.docx").Except(before).ToList();
                // Each of the two report types must write exactly one new .docx.
                Assert.Equal(2, written.Count);
                foreach (var file in written)
                    using (var document = WordprocessingDocument.Open(file, false))
                        Assert.Contains("Петров", document.MainDocumentPart.Document.Body.InnerText);
            }
        }
    }
}
