/*
 * Drives the view models for the work-on-line act and the raid against the store, using form and
 * view classes that never show a dialog. TestWorkOnLineForm gives the act's view model a PickForm
 * for persons, SaveForm instances that write protocols and prescriptions straight to the store
 * with the act's id, and a RaidSearchForm that picks a raid through the raid list model. Tests
 * build data with AddPerson, AddEventType and NewRaid, run commands, call Reopen on TestData, then
 * load the act or raid again and check what was kept. RaidForm goes through a real edit form, so
 * field edits pass through its controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Control = System.Windows.Forms.Control;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.AdministrativeViolation.WinControls;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;
using AV = IS.DaldeNia.Core.Data.AdministrativeViolation;

namespace IS.DaldeNia.Tests
{
    /// <summary> Представление рейда, которое не показывается. </summary>
    public class TestRaidView : TestView<WorkOnLineRaid>, IWorkOnLineRaidEditView
    {
        /// <summary>
        /// The layout hooks of the raid view do nothing, since nothing is displayed.
        /// </summary>
        public void LessHeight()
        {
        }

        public void ActivateAddingOtherInspector()
        {
        }

        public void DeactivateAddingOtherInspector()
        {
        }
    }

    /// <summary> Форма выбора, которая сразу возвращает заданную строку. </summary>
    public class PickForm<T> : IExecutableDataForm<T>
    {
        /// <summary>
        /// This row is handed back by every Execute call, so tests set it before each selection.
        /// </summary>
        public T Item;

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, params object[] properties)
        {
            // The callback runs synchronously, so the selection is applied before Execute returns.
            afterExecuteAction(Item);
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            afterExecuteAction(new List<T> { Item });
        }
    }

    /// <summary> "Поиск рейда" без окна: модель списка рейдов в режиме, в каком её открывает акт; двойной щелчок по строке. </summary>
    public class RaidSearchForm : IExecutableDataForm<WorkOnLineRaidView>
    {
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<WorkOnLineRaidView> afterExecuteAction, params object[] properties)
        {
            // The list model is built with the execute type the act passes. Its DefaultAction
            // raises ExecutionFinished, which is wired to the act's callback.
            var list = new WorkOnLineRaidDataViewModel(executeType, new TestView<WorkOnLineRaid>());
            list.ExecutionFinished += afterExecuteAction;
            list.DefaultAction();
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<WorkOnLineRaidView> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary> Форма протокола (предписания), которая не показывается: записывает документ на переданное лицо и акт. </summary>
    public class SaveForm<T> : IExecutableForm<T> where T : DomainObject, new()
    {
        /// <summary>
        /// The delegate is read at call time rather than when assigned, so it yields whatever id
        /// the act has when the document is written.
        /// </summary>
        public Func<long> WorkOnLineId;

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties)
        {
            // When no item is passed, a new one is created.
            item = item ?? new T();
            // With dynamic, one class can set the same-named properties on both protocols and
            // prescriptions. A T lacking Person_Id, WorkOnLine_Id or Inspectorate_Id fails only at
            // run time.
            dynamic d = item;
            // The violator must arrive as the first extra argument, and it must be a PersonView.
            d.Person_Id = ((PersonView)properties[0]).Id;
            d.WorkOnLine_Id = WorkOnLineId();
            d.Inspectorate_Id = Current.Inspectorate_Id;
            using (var unitOfWork = new UnitOfWork())
            {
                // The document is written in a unit of work of its own, so it reaches the store
                // regardless of whether the act is saved later.
                unitOfWork.Add(item);
                unitOfWork.SaveChanges();
            }
            // The callback is optional; when given, it receives the saved item with its id.
            afterExecuteAction?.Invoke(item);
        }
    }

    /// <summary> Форма акта работы на линии, которая не показывается: лица выбираются из заданных, протоколы записываются сразу. </summary>
    public class TestWorkOnLineForm : WorkOnLineEditWinForm, IWorkOnLineEditView
    {
        public readonly List<string> Messages = new List<string>();
        public readonly PickForm<PersonView> Persons = new PickForm<PersonView>();
        public readonly SaveForm<AV> Protocols = new SaveForm<AV>();
        public readonly SaveForm<AdministrativePrescription> Prescriptions = new SaveForm<AdministrativePrescription>();

        /// <summary>
        /// Naming IWorkOnLineEditView again lets these explicit members replace the base form's
        /// members for calls made through the interface, routing the view model to the test forms.
        /// </summary>
        IExecutableForm<AV> IWorkOnLineEditView.AdministrativeViolationEditWinForm { get { return Protocols; } }
        IExecutableForm<AdministrativePrescription> IWorkOnLineEditView.AdministrativePrescriptionEditWinForm { get { return Prescriptions; } }
        IExecutableDataForm<PersonView> IWorkOnLineEditView.SelectedPersonDataWinForm { get { return Persons; } }
        /// <summary>
        /// A new search form is returned on every access.
        /// </summary>
        IExecutableDataForm<WorkOnLineRaidView> IWorkOnLineEditView.WorkOnLineRaidDataWinForm { get { return new RaidSearchForm(); } }

        public override MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            Messages.Add(text);
            // OK-Cancel prompts get OK and all others get Yes, so every question is accepted while
            // its text is recorded.
            return button == MessageBoxButton.OKCancel ? MessageBoxResult.OK : MessageBoxResult.Yes;
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control of type T before its children.
        /// It starts from the form itself when no parent is given.
        /// </summary>
        public IEnumerable<T> Find<T>(Control parent = null) where T : Control
        {
            foreach (Control c in (parent ?? this).Controls)
            {
                if (c is T t)
                    yield return t;
                foreach (var inner in Find<T>(c))
                    yield return inner;
            }
        }
    }

    public class WorkOnLineTests
    {
        /// <summary>
        /// The type is saved in its own unit of work, and the returned object carries the id
        /// assigned on save.
        /// </summary>
        private static WorkOnLineRaidEventType AddEventType(string name)
        {
            var type = new WorkOnLineRaidEventType { Name = name };
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.Add(type);
                unitOfWork.SaveChanges();
            }
            return type;
        }

        private static PersonView AddPerson(Person person)
        {
            person.Inspectorate_Id = Current.Inspectorate_Id;
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.Add(person);
                unitOfWork.SaveChanges();
                // The view row is read back in the same unit of work after SaveChanges, so its Id
                // matches the saved person.
                return new IS.DaldeNia.DAL.NSI.PersonViewDAO(unitOfWork).GetById(person.Id);
            }
        }

        private static WorkOnLine Load(long id)
        {
            // The act is loaded in a short unit of work that is disposed before the act is used.
            using (var unitOfWork = new UnitOfWork())
                return new WorkOnLineDAO(unitOfWork).GetById(id);
        }

        /// <summary> Новый акт с машиной, водителем, владельцем и должностным лицом. </summary>
        private static WorkOnLineEditViewModel NewWork(TestWorkOnLineForm form, PersonView driver, PersonView owner, PersonView official)
        {
            // A Create model with no item starts as a new, unsaved act, which is why the document
            // forms read its Id lazily.
            var edit = new WorkOnLineEditViewModel(ExecuteType.Create, null, form);
            // Both document forms share one delegate that reads edit.Model.Id.
            form.Protocols.WorkOnLineId = form.Prescriptions.WorkOnLineId = () => edit.Model.Id;
            edit.Model.CarName = "Трактор";
            edit.Model.CarMark = "МТЗ-82";
            edit.Model.Grz = "1234АА27";
            edit.Model.Place = "г. Хабаровск";
            edit.Model.IssueYear = 2010;
            // Each Select call opens the person form, which returns whatever Item holds at that
            // moment, so Item is set right before every call.
            form.Persons.Item = driver;
            edit.SelectDriver();
            form.Persons.Item = owner;
            edit.SelectOwner();
            form.Persons.Item = official;
            edit.SelectPlaceman();
            edit.Model.PlacemanPosition = "механик";
            return edit;
        }

        [Fact]
        public void WorkOnLineIsKeptWithItsMachinePeopleProtocolsAndPrescriptions()
        {
            using (var data = new TestData())
            {
                var driver = AddPerson(new PhysicalPerson { Name = "Петров Пётр Петрович", Number = 101, BirthDate = new DateTime(1980, 1, 2) });
                var owner = AddPerson(new JuridicalPerson { Name = "ООО Поле", Number = 102 });
                var official = AddPerson(new PhysicalPerson { Name = "Сидоров Сидор", Number = 103, BirthDate = new DateTime(1970, 3, 4) });
                var form = new TestWorkOnLineForm();
                var edit = NewWork(form, driver, owner, official);

                // One protocol and one prescription are created for each role: driver, owner and
                // official.
                edit.CreateAdministrativeViolation(WorkOnlineViolatorType.Driver);
                edit.CreateAdministrativePrescription(WorkOnlineViolatorType.Driver);
                edit.CreateAdministrativeViolation(WorkOnlineViolatorType.Owner);
                edit.CreateAdministrativePrescription(WorkOnlineViolatorType.Owner);
                edit.CreateAdministrativeViolation(WorkOnlineViolatorType.Placeman);
                edit.CreateAdministrativePrescription(WorkOnlineViolatorType.Placeman);
                // These two checks sample two of the six lists, each expected to hold the one
                // document created for its role.
                Assert.Equal(1, edit.OwnerProtocolsList.Count);
                Assert.Equal(1, edit.PlacemanPrescriptionsList.Count);

                // Владельцу и должностному лицу документы удаляются снова.
                edit.DeleteAdministrativeViolation(edit.OwnerProtocolsList[0], form.Find<AdministrativeViolationWinControl>().First(), WorkOnlineViolatorType.Owner);
                // Each deletion passes the list item, the first control of that kind found in the
                // form, and the role.
                edit.DeleteAdministrativePrescription(edit.OwnerPrescriptionsList[0], form.Find<AdministrativePrescriptionWinControl>().First(), WorkOnlineViolatorType.Owner);
                edit.DeleteAdministrativeViolation(edit.PlacemanProtocolsList[0], form.Find<AdministrativeViolationWinControl>().First(), WorkOnlineViolatorType.Placeman);
                edit.DeleteAdministrativePrescription(edit.PlacemanPrescriptionsList[0], form.Find<AdministrativePrescriptionWinControl>().First(), WorkOnlineViolatorType.Placeman);
                // The violation flag is set just before saving and is checked again after the
                // reopen.
                edit.Model.IsViolation = true;
                edit.SaveCommand.Execute(null);
                // No message may start with the error prefix; other messages, such as
                // confirmations, are allowed.
                Assert.DoesNotContain(form.Messages, x => x.StartsWith("Возникла ошибка"));
                var id = edit.Model.Id;

                data.Reopen();
                // The reopened act gets a fresh form, so its lists come from the store and not
                // from the first form.
                var reopened = new WorkOnLineEditViewModel(ExecuteType.Edit, Load(id), new TestWorkOnLineForm());
                Assert.Equal("МТЗ-82", reopened.Model.CarMark);
                Assert.Equal("1234АА27", reopened.Model.Grz);
                Assert.Equal(driver.Id, reopened.Model.DriverPerson_Id);
                Assert.Equal(owner.Id, reopened.Model.Person_Id);
                Assert.Equal(official.Id, reopened.Model.PlacemanPerson_Id);
                Assert.Equal("механик", reopened.Model.PlacemanPosition);
                // Only the driver's two documents remain, and the four deleted ones must not
                // reappear.
                Assert.Single(reopened.DriverProtocolsList);
                Assert.Single(reopened.DriverPrescriptionsList);
                Assert.Empty(reopened.OwnerProtocolsList);
                Assert.Empty(reopened.OwnerPrescriptionsList);
                Assert.Empty(reopened.PlacemanProtocolsList);
                Assert.Empty(reopened.PlacemanPrescriptionsList);
                Assert.True(reopened.Model.IsViolation);
            }
        }

        /// <summary> Форма акта с незаполненным обязательным полем. </summary>
        private class UnfilledWorkOnLineForm : TestWorkOnLineForm
        {
            /// <summary>
            /// Failing the mandatory-field check keeps the act from being saved.
            /// </summary>
            public override bool CheckMandatoryFields() { return false; }
        }

        [Fact]
        public void RecordThatIsNotSavedGetsNoProtocolOrPrescription()
        {
            using (new TestData())
            {
                var driver = AddPerson(new PhysicalPerson { Name = "Петров Пётр", Number = 101, BirthDate = new DateTime(1980, 1, 2) });
                var owner = AddPerson(new JuridicalPerson { Name = "ООО Поле", Number = 102 });
                // The driver is also passed as the official here.
                var edit = NewWork(new UnfilledWorkOnLineForm(), driver, owner, driver);
                edit.CreateAdministrativeViolation(WorkOnlineViolatorType.Driver);
                edit.CreateAdministrativePrescription(WorkOnlineViolatorType.Driver);
                using (var unitOfWork = new UnitOfWork())
                {
                    // Both sets are read in full and filtered in memory by person id. Neither
                    // document for the driver may reach the store while the act stays unsaved.
                    Assert.DoesNotContain(unitOfWork.DbSet<AV>().ToList(), x => x.Person_Id == driver.Id);
                    Assert.DoesNotContain(unitOfWork.DbSet<AdministrativePrescription>().ToList(), x => x.Person_Id == driver.Id);
                }
            }
        }

        [Fact]
        public void RemovingADriversProtocolUnlinksItFromTheRecord()
        {
            using (var data = new TestData())
            {
                var driver = AddPerson(new PhysicalPerson { Name = "Петров Пётр", Number = 101, BirthDate = new DateTime(1980, 1, 2) });
                var owner = AddPerson(new JuridicalPerson { Name = "ООО Поле", Number = 102 });
                var form = new TestWorkOnLineForm();
                var edit = NewWork(form, driver, owner, owner);
                edit.CreateAdministrativeViolation(WorkOnlineViolatorType.Driver);
                // Single asserts that exactly one driver protocol was created.
                var protocol = edit.DriverProtocolsList.Single();

                // Single also asserts that exactly one protocol control is in the form before
                // deletion.
                edit.DeleteAdministrativeViolation(protocol, form.Find<AdministrativeViolationWinControl>().Single(), WorkOnlineViolatorType.Driver);
                Assert.Empty(edit.DriverProtocolsList);
                // Deletion removes the control from the form as well as the item from the list.
                Assert.Empty(form.Find<AdministrativeViolationWinControl>());

                // After a reopen, neither a query by act id nor a freshly loaded model may find
                // the protocol.
                data.Reopen();
                using (var unitOfWork = new UnitOfWork())
                    Assert.Empty(new AdministrativeViolationDAO(unitOfWork).GetByWorkOnline(edit.Model.Id));
                var reopened = new WorkOnLineEditViewModel(ExecuteType.Edit, Load(edit.Model.Id), new TestWorkOnLineForm());
                Assert.Empty(reopened.DriverProtocolsList);
            }
        }

        [Fact]
        public void RegisterListsFiltersAndDeletesWork()
        {
            using (var data = new TestData())
            {
                var form = new TestWorkOnLineForm();
                var edit = new WorkOnLineEditViewModel(ExecuteType.Create, null, form);
                edit.Model.CarName = "Трактор";
                edit.Model.CarMark = "Беларус";
                edit.Model.OperationDate = DateTime.Today;
                // The act carries only car fields and today's date. Its number, read after saving,
                // is matched against the register row below.
                edit.SaveCommand.Execute(null);

                data.Reopen();
                var view = new TestView<WorkOnLine>();
                var list = new WorkOnLineRegisterViewModel(view);
                list.RefreshCommand.Execute(null);
                var row = list.DataCollection.Cast<WorkOnLineView>().Single();
                Assert.Equal(edit.Model.Number, row.Number);

                // A window from tomorrow to the day after excludes an act dated today, so the list
                // comes back empty.
                list.StartDate = DateTime.Today.AddDays(1);
                list.EndDate = DateTime.Today.AddDays(2);
                list.RefreshCommand.Execute(null);
                Assert.Empty(list.DataCollection.Cast<WorkOnLineView>());

                // A window from yesterday to tomorrow brings the act back. The deletion is then
                // confirmed by TestView, which answers Yes by default.
                list.StartDate = DateTime.Today.AddDays(-1);
                list.EndDate = DateTime.Today.AddDays(1);
                list.RefreshCommand.Execute(null);
                list.SelectedItem = list.DataCollection.Cast<WorkOnLineView>().Single();
                list.DeleteCommand.Execute(null);

                data.Reopen();
                // A reopen and a new register model confirm that the deletion reached the data
                // file.
                list = new WorkOnLineRegisterViewModel(view);
                list.RefreshCommand.Execute(null);
                Assert.Empty(list.DataCollection.Cast<WorkOnLineView>());
            }
        }

        [Fact]
        public void InspectionReportCountsAnAct()
        {
            using (var data = new TestData())
            {
                var edit = new WorkOnLineEditViewModel(ExecuteType.Create, null, new TestWorkOnLineForm());
                edit.Model.OperationDate = DateTime.Today;
                edit.Model.RegistrationSign = 1;
                edit.SaveCommand.Execute(null);

                data.Reopen();
                using (var unitOfWork = new UnitOfWork(false))
                {
                    // The report for the current inspectorate over the single day of today must
                    // hold one row, counting one act and one registered act.
                    var report = new WorkOnLineViewDAO(unitOfWork).GetReport(Current.Inspectorate_Id, DateTime.Today, DateTime.Today).Single();
                    Assert.Equal(1, report.WorkOnLineCount);
                    Assert.Equal(1, report.RegisteredCount);
                }
            }
        }

        [Fact]
        public void WorkOnLineKeepsTheRaidPickedInSearch()
        {
            using (var data = new TestData())
            {
                // The raid is saved through OkCommand before the act is created, so the search
                // list can return it.
                var raid = NewRaid(new TestRaidView());
                raid.OkCommand.Execute(null);
                var edit = new WorkOnLineEditViewModel(ExecuteType.Create, null, new TestWorkOnLineForm());
                // SelectRaid goes through RaidSearchForm, whose list model hands a row back
                // through the act's callback.
                edit.SelectRaid();
                edit.SaveCommand.Execute(null);

                data.Reopen();
                var reopened = new WorkOnLineEditViewModel(ExecuteType.Edit, Load(edit.Model.Id), new TestWorkOnLineForm());
                // Both the raid id and the displayed number-and-date text must survive the reopen.
                Assert.Equal(raid.Model.Id, reopened.Model.Raid_Id);
                Assert.Equal(raid.Model.NumberAndDate, reopened.RaidNumberAndDate);
            }
        }

        /// <summary> Модель нового рейда с видом мероприятия; инспекторов своей инспекции - не меньше двух (кроме текущего). </summary>
        private static WorkOnLineRaidEditViewModel NewRaid(TestRaidView view)
        {
            // Every call adds another event type with the same name, so the model's type is
            // matched by id.
            var type = AddEventType("Рейд по тракторам");
            using (var unitOfWork = new UnitOfWork())
            {
                // The loop starts at the count of inspectors other than the current one and adds
                // inspectors until there are two. With 0 existing it adds two, with 1 it adds one,
                // and with 2 or more it adds none.
                for (var i = new InspectorDAO(unitOfWork).GetWithoutCurrentInspector().Count; i < 2; i++)
                    unitOfWork.Add(new Inspector { Surname = "Инспектор" + i, Inspectorate_Id = Current.Inspectorate_Id });
                unitOfWork.SaveChanges();
            }
            var edit = new WorkOnLineRaidEditViewModel(ExecuteType.Create, null, view);
            // The event type must be taken from EventTypeList; Single fails if the new type is
            // missing from it.
            edit.EventType = edit.EventTypeList.Cast<WorkOnLineRaidEventType>().Single(x => x.Id == type.Id);
            return edit;
        }

        [Fact]
        public void RaidIsKeptWithItsEventTypeAndInspectors()
        {
            using (var data = new TestData())
            {
                var view = new TestRaidView();
                var edit = NewRaid(view);
                // The first two inspectors in the list become the other inspectors; NewRaid
                // guarantees that at least two exist.
                var first = (Inspector)edit.InspectorList.GetItemAt(0);
                var second = (Inspector)edit.InspectorList.GetItemAt(1);
                edit.Model.IsJointly = true;
                edit.ChangeOtherInspector(first, null);
                edit.ChangeOtherInspector(second, null);
                edit.OkCommand.Execute(null);
                // No message means validation passed, and a nonzero Id means the raid was written.
                Assert.Empty(view.Messages);
                Assert.NotEqual(0, edit.Model.Id);

                data.Reopen();
                WorkOnLineRaid raid;
                using (var unitOfWork = new UnitOfWork())
                    raid = new WorkOnLineRaidDAO(unitOfWork).GetById(edit.Model.Id);
                var reopened = new WorkOnLineRaidEditViewModel(ExecuteType.Edit, raid, new TestRaidView());
                Assert.Equal("Рейд по тракторам", reopened.EventType.Name);
                Assert.True(reopened.Model.IsJointly);
                // The reloaded inspector ids are sorted before being compared.
                Assert.Equal(new[] { first.Id, second.Id }, reopened.OtherInspectorList.Select(x => x.Id).OrderBy(x => x));
                Assert.Equal(2, reopened.OtherInspectorAddedCount);
            }
        }

        [Fact]
        public void RaidOfAnEarlierYearStaysListedAfterAnotherRaidIsSaved()
        {
            using (new TestData())
            {
                var old = NewRaid(new TestRaidView());
                // This raid is dated in 2015, a different year from the one added later.
                old.Model.RaidDate = new DateTime(2015, 6, 10);
                old.OkCommand.Execute(null);
                var view = new TestView<WorkOnLineRaid>();
                // The view's edit form is built with a function that creates and saves a second
                // raid and returns its model.
                view.EditForm = new AdmonishmentTestForm<WorkOnLineRaid>(() =>
                {
                    var added = NewRaid(new TestRaidView());
                    added.OkCommand.Execute(null);
                    return added.Model;
                });
                var register = new WorkOnLineRaidDataViewModel(DataFormExecuteType.None, view);
                register.AddCommand.Execute(null);
                // After adding, the register must list both raids, including the one from 2015.
                Assert.Equal(2, register.DataCollection.Cast<WorkOnLineRaidView>().Count());
                Assert.Contains(register.DataCollection.Cast<WorkOnLineRaidView>(), x => x.Id == old.Model.Id);
            }
        }

        /// <summary> Форма рейда, которая показывается без пользователя: запоминает сообщения. </summary>
        private class RaidForm : WorkOnLineRaidEditWinForm
        {
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// Every prompt gets OK, and its text is kept for the assertion that the list is empty.
            /// </summary>
            public override MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
            {
                Messages.Add(text);
                return MessageBoxResult.OK;
            }

            public WorkOnLineRaidEditViewModel Create()
            {
                // The model comes from the form's own factory, so it is bound to this form.
                return (WorkOnLineRaidEditViewModel)CreateEditViewModel(ExecuteType.Create, null);
            }

            /// <summary> Пользователь вводит значение в поле и уходит из него. </summary>
            public void Type(string name, object value)
            {
                // Exactly one control with this name must exist anywhere in the form, nested
                // containers included.
                var edit = (DevExpress.XtraEditors.BaseEdit)Controls.Find(name, true).Single();
                // The editor is focused, its value is set, and focus then moves to edNumber,
                // mimicking a user leaving the field so that handlers tied to leaving it run.
                ActiveControl = edit;
                edit.EditValue = value;
                ActiveControl = Controls.Find("edNumber", true).Single();
            }
        }

        [Fact]
        public void ClearedDateSavesNullAndCounterItsNumber()
        {
            using (var data = new TestData())
            {
                NewRaid(new TestRaidView());
                using (var form = new RaidForm())
                {
                    var edit = form.Create();
                    edit.EventType = edit.EventTypeList.Cast<WorkOnLineRaidEventType>().Single(x => x.Name == "Рейд по тракторам");
                    // TaskDate is given a value first, so clearing it in the form is a real change
                    // from a date to null.
                    edit.Model.TaskDate = DateTime.Today;
                    // The form is shown so that its controls can take focus.
                    form.Show();
                    form.Type("dtTaskDate", null);
                    // The spin editor gets a decimal, and the stored GibddCount must read back as
                    // 2.
                    form.Type("seGibddCount", 2m);
                    edit.OkCommand.Execute(null);
                    Assert.Empty(form.Messages);

                    data.Reopen();
                    using (var unitOfWork = new UnitOfWork())
                    {
                        var raid = new WorkOnLineRaidDAO(unitOfWork).GetById(edit.Model.Id);
                        Assert.Null(raid.TaskDate);
                        Assert.Equal(2, raid.GibddCount);
                    }
                }
            }
        }

        [Fact]
        public void JointRaidWithoutPartnersIsNotSaved()
        {
            using (var data = new TestData())
            {
                var view = new TestRaidView();
                var edit = NewRaid(view);
                // A joint raid with no partner count must be refused with a message and keep an Id
                // of 0.
                edit.Model.IsJointly = true;
                edit.OkCommand.Execute(null);
                Assert.Contains(view.Messages, x => x.StartsWith("Не указано количество совместных организаций"));
                Assert.Equal(0, edit.Model.Id);

                // Setting SmiCount to 1 is enough for the next attempt to save.
                edit.Model.SmiCount = 1;
                edit.OkCommand.Execute(null);
                Assert.NotEqual(0, edit.Model.Id);
            }
        }
    }
}
