/*
 * Tests the prescription edit model end to end: creating one for a juridical person with a
 * registered car, adding car, equipment and attraction objects through child dialogs, the checks
 * that refuse incomplete prescriptions, reopening from the register, linking and removing a
 * protocol, deleting, and printing. PrescriptionTestView stands in for the whole window, and
 * NewView plugs PrescriptionTestForm instances into it whose lambdas build the real child view
 * models, fill them and press OK. Create and Open build the edit model for a new or a stored
 * prescription, and Saved reads the table directly to check what was written. Each test runs
 * inside its own TestData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;
using Protocol = IS.DaldeNia.Core.Data.AdministrativeViolation;

namespace IS.DaldeNia.Tests
{
    /// <summary> Форма, которая не показывается: вместо пользователя запись заполняет и сохраняет тест. </summary>
    public class PrescriptionTestForm<T> : IExecutableForm<T> where T : class
    {
        /// <summary>
        /// Stands in for the user: receives the execute type, the item and the extra arguments, and
        /// returns the object to hand back, or null when nothing was produced.
        /// </summary>
        private readonly Func<ExecuteType, T, object[], T> _run;

        public PrescriptionTestForm(Func<ExecuteType, T, object[], T> run)
        {
            _run = run;
        }

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties)
        {
            // The callback runs only for a non-null result, so a child dialog whose OK did not
            // finish leaves the caller without a callback, as a cancelled dialog would.
            var result = _run(executeType, item, properties);
            if (result != null && afterExecuteAction != null)
                afterExecuteAction(result);
        }
    }

    /// <summary> Представление предписания, отвечающее на вопросы «Да» и запоминающее сообщения. </summary>
    public class PrescriptionTestView : TestView<AdministrativePrescription>, IAdministrativePrescriptionEditView,
        IPresentmentSelectSearchCarEditView, IPresentmentEquipmentEditView, IPresentmentAttractionEditView
    {
        /// <summary>
        /// One object implements the prescription view and its child views, so the same instance
        /// goes to the main model and to each child model built in NewView.
        /// </summary>
        public object Person { get; set; }
        public long IDPersonType { get; set; }
        public IExecutableDataForm<ViolationCarView> SelectCarViewDataForm { get; set; }
        public IExecutableDataForm<ViolationEquipmentView> SelectEquipmentViewDataForm { get; set; }
        public IExecutableForm<PrescriptionObjectViolation> SelectCarByGrzDataForm { get; set; }
        public IExecutableForm<PrescriptionObjectViolation> EquipmentEditWinForm { get; set; }
        public IExecutableDataForm<PersonView> SelectPersonDataForm { get; set; }
        public IExecutableForm<Protocol> AddAdministrativeViolation { get; set; }
        public IExecutableForm<PrescriptionObjectViolation> AddAttractionDataWinForm { get; set; }
        public IExecutableDataForm<ViolationAttractionView> SelectAttractiontViewDataForm { get; set; }
        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; set; }
        /// <summary>
        /// Set by SetVisibleGrzTooltip: the plate text when the search reports a found car, null
        /// otherwise; CarIsFoundByGrz reads it.
        /// </summary>
        public string GrzFound;

        public void SetMaskToGrz() { }
        public void DeleteMaskFromGrz() { }
        public void SetVisibilityOldShema(bool isvisible) { }
        public void SetVisibleGrzTooltip(bool found, string grz) { GrzFound = found ? grz : null; }
    }

    public class PrescriptionTests
    {
        /// <summary>
        /// Plate shared by the car stored in AddPersonWithCar and the value typed into the search
        /// dialog, so the search finds that car.
        /// </summary>
        private const string Grz = "1234АА27";

        /// <summary> Юридическое лицо и его зарегистрированная машина. </summary>
        private static PersonView AddPersonWithCar()
        {
            // Saves the person, a mark with its car name, and a car owned by the person that
            // carries the Grz plate; person.Id and mark.Id are read after their Save calls to link
            // the car. Returns the person as the PersonView row the models take as their first
            // argument.
            using (var unitOfWork = new UnitOfWork())
            {
                var person = new JuridicalPerson { Name = "ООО Ромашка", Inspectorate_Id = 1 };
                new PersonDAO(unitOfWork).Save(person);
                var carName = new CarName { Name = "Трактор" };
                var mark = new Mark { Name = "МТЗ-82", CarName = carName };
                new MarkDAO(unitOfWork).Save(mark);
                new CarDAO(unitOfWork).Save(new Car { Name = "Трактор", Mark = mark, Mark_Id = mark.Id, WorkNumber = "808", IssuedGrz = Grz, Person = person, Person_Id = person.Id, Inspectorate_Id = 1 });
                return new PersonViewDAO(unitOfWork).GetById(person.Id);
            }
        }

        private static PrescriptionTestView NewView()
        {
            var view = new PrescriptionTestView();
            // Поиск машины по ГРЗ: пользователь вводит номер и отмечает нарушение.
            view.SelectCarByGrzDataForm = new PrescriptionTestForm<PrescriptionObjectViolation>((t, x, p) =>
            {
                // Each dialog lambda follows one pattern: build the child model with the arguments
                // the prescription model passed, capture what ExecutionFinished delivers, fill the
                // fields, execute OK and return the capture, which stays null if OK did not
                // finish.
                PrescriptionObjectViolation found = null;
                var model = new PrescriptionCarSelectSearchViewModel(t, x, view, p);
                model.ExecutionFinished += y => found = y;
                model.Model.Grz = Grz;
                // The violation list text picks one violation; the first test expects the car's
                // single ViolationType to have Id 1.
                model.ViolationListText = "1";
                model.OkCommand.Execute(null);
                return found;
            });
            view.EquipmentEditWinForm = new PrescriptionTestForm<PrescriptionObjectViolation>((t, x, p) =>
            {
                PrescriptionObjectViolation found = null;
                var model = new PrescriptionEquipmentEditViewModel(t, x, view, p);
                model.ExecutionFinished += y => found = y;
                model.Model.Name = "Котёл";
                model.Model.WorkNumber = "К-15";
                // Equipment gets violation type Id 2 and the attraction Id 1, set directly as
                // lists rather than through text.
                model.Model.ViolationType = new List<ViolationType> { new ViolationType { Id = 2 } };
                model.OkCommand.Execute(null);
                return found;
            });
            view.AddAttractionDataWinForm = new PrescriptionTestForm<PrescriptionObjectViolation>((t, x, p) =>
            {
                PrescriptionObjectViolation found = null;
                var model = new PrescriptionAttractionEditViewModel(t, x, view, p);
                model.ExecutionFinished += y => found = y;
                model.Model.Name = "Колесо обозрения";
                model.Model.WorkNumber = "А-7";
                model.Model.ViolationType = new List<ViolationType> { new ViolationType { Id = 1 } };
                model.OkCommand.Execute(null);
                return found;
            });
            return view;
        }

        private static AdministrativePrescriptionEditViewModel Create(PrescriptionTestView view, PersonView person)
        {
            // The arguments are the person and a person-type id of 2L; the protocol lambda in
            // ProtocolIsCreatedFromPrescriptionAndRemoved casts its p[0] to PersonView and p[1] to
            // long, matching this shape.
            var model = new AdministrativePrescriptionEditViewModel(ExecuteType.Create, null, view, new object[] { person, 2L });
            // The first offered article is chosen, and its Id is copied into ArticleViolations_Id
            // as well as set through the navigation property.
            model.Model.ArticleViolations = model.ArticleViolationsCollectionPrescription.Cast<ArticleViolations>().First();
            model.Model.ArticleViolations_Id = model.Model.ArticleViolations.Id;
            model.Model.Violation = "Эксплуатация без регистрации";
            return model;
        }

        private static AdministrativePrescriptionEditViewModel Open(PrescriptionTestView view, long id)
        {
            // StartDate a year back keeps a prescription made today in range; Single throws if the
            // id is not listed.
            var list = new RegisterAdministrativePrescriptionDataViewModel(view);
            list.StartDate = DateTime.Today.AddYears(-1);
            list.RefreshCommand.Execute(null);
            var row = list.DataCollection.Cast<AdministrativePrescriptionView>().Single(x => x.Id == id);
            // The edit model is built from the full entity loaded by id, with no extra arguments,
            // before the unit of work is disposed.
            using (var unitOfWork = new UnitOfWork())
                return new AdministrativePrescriptionEditViewModel(ExecuteType.Edit, new AdministrativePrescriptionDAO(unitOfWork).GetById(row.Id), view, null);
        }

        private static List<AdministrativePrescription> Saved()
        {
            // Reads the table directly rather than through a view model, so tests see exactly what
            // was stored.
            using (var unitOfWork = new UnitOfWork())
                return unitOfWork.DbSet<AdministrativePrescription>().ToList();
        }

        [Fact]
        public void PrescriptionWithCarEquipmentAndAttractionIsSavedAndReopened()
        {
            using (var data = new TestData())
            {
                var person = AddPersonWithCar();
                var view = NewView();
                var model = Create(view, person);
                // Each call opens the matching dialog plugged in by NewView, and each dialog adds
                // one object; three are expected after reopening.
                model.SelectCarByGRZ();
                model.AddEquipment();
                model.AddAttraction();
                // Juridical measures are switched on together with a note, which lets the save
                // through without a protocol; PrescriptionWithoutProtocolAndReasonIsRefused shows
                // the refusal without the note.
                model.IsMeasuresToJuridical = true;
                model.Model.NoteJuridicalProtocol = "Устранено на месте";
                model.OkCommand.Execute(null);
                Assert.Empty(view.Messages);

                data.Reopen();
                var saved = Saved().Single();
                var opened = Open(view, saved.Id);
                Assert.Equal(person.Id, opened.Model.Person_Id);
                Assert.Equal("Устранено на месте", opened.Model.NoteJuridicalProtocol);
                Assert.NotNull(opened.Model.ArticleViolations_Id);
                var objects = opened.Model.PrescriptionObjectViolation;
                // The asserts below tell the objects apart by TypeMachinery_Id: 1 for the car, 2
                // for the equipment, 3 for the attraction.
                Assert.Equal(3, objects.Count);
                var car = objects.Single(x => x.TypeMachinery_Id == 1);
                Assert.Equal(Grz, car.Grz);
                Assert.Equal("808", car.WorkNumber);
                // A set Car_Id shows the object was linked to the registered car found by plate,
                // whose work number must have been carried over.
                Assert.NotNull(car.Car_Id);
                Assert.Equal(1, car.ViolationType.Single().Id);
                // The equipment typed into the dialog is expected with Equipment_Id null.
                Assert.Equal("К-15", objects.Single(x => x.Equipment_Id == null && x.TypeMachinery_Id == 2).WorkNumber);
                Assert.Equal("А-7", objects.Single(x => x.TypeMachinery_Id == 3).WorkNumber);
                Assert.True(opened.IsMeasuresToJuridical);
                // форма читает сведения о протоколе, которого нет: привязка получает пустое значение, а не ошибку
                Assert.Null(System.ComponentModel.TypeDescriptor.GetProperties(opened)["ResolutionCreatingDatetimeOff"].GetValue(opened));
            }
        }

        /// <summary> Форма предписания, которая показывается без пользователя. </summary>
        private class PrescriptionForm : IS.DaldeNia.UI.AdministrativeViolation.WinForms.AdministrativePrescriptionEditWinForm
        {
            /// <summary>
            /// Calls the form's CreateEditViewModel with the same Create arguments as the Create
            /// helper and casts the result to the prescription model.
            /// </summary>
            public AdministrativePrescriptionEditViewModel Create(PersonView person)
            {
                return (AdministrativePrescriptionEditViewModel)CreateEditViewModel(ExecuteType.Create, null, new object[] { person, 2L });
            }
        }

        [Fact]
        public void HiddenMandatoryOfficialIsNotAskedFor()
        {
            using (new TestData())
            using (var form = new PrescriptionForm())
            {
                // The model is created through the form, which is then shown so its controls can
                // be searched.
                var model = form.Create(AddPersonWithCar());
                form.Show();
                // Controls.Find with true also searches nested controls; Single requires exactly
                // one control with that name.
                var official = form.Controls.Find("bePlaceman", true).Single();
                // IsDone is cleared first; the official control must then count as an empty
                // mandatory field only while measures to an official are on.
                model.Model.IsDone = false;
                model.IsMeasuresToOfficial = true;
                Assert.Contains(official, IS.DaldeNia.UI.Common.MdiManager.GetEmptyMandatory(form));
                model.IsMeasuresToOfficial = false;
                Assert.DoesNotContain(official, IS.DaldeNia.UI.Common.MdiManager.GetEmptyMandatory(form));
            }
        }

        [Fact]
        public void PrescriptionWithoutObjectsIsRefused()
        {
            using (var data = new TestData())
            {
                var view = NewView();
                var model = Create(view, AddPersonWithCar());
                // No object was added, so OK must be refused with the message and nothing stored.
                model.OkCommand.Execute(null);
                Assert.Contains("Укажите машины или оборудование, для которых составляется представление.", view.Messages);
                Assert.Empty(Saved());
            }
        }

        [Fact]
        public void PrescriptionWithoutProtocolAndReasonIsRefused()
        {
            using (var data = new TestData())
            {
                var view = NewView();
                var model = Create(view, AddPersonWithCar());
                model.SelectCarByGRZ();
                // Juridical measures are on with neither a protocol nor a note, so the save is
                // refused.
                model.IsMeasuresToJuridical = true;
                model.OkCommand.Execute(null);
                Assert.Contains("Заполните причину отсутствия протокола для юридического лица", view.Messages);
                Assert.Empty(Saved());
            }
        }

        [Fact]
        public void PrescriptionWithoutOfficialIsRefused()
        {
            using (var data = new TestData())
            {
                var view = NewView();
                var model = Create(view, AddPersonWithCar());
                model.SelectCarByGRZ();
                // A note is given, so the only thing missing is the official.
                model.IsMeasuresToOfficial = true;
                model.Model.NoteOfficialProtocol = "Причина";
                model.OkCommand.Execute(null);
                Assert.Contains("Не выбрано должностное лицо.", view.Messages);
                Assert.Empty(Saved());
            }
        }

        [Fact]
        public void PickedOfficialIsSavedWithPrescription()
        {
            using (var data = new TestData())
            {
                var view = NewView();
                var model = Create(view, AddPersonWithCar());
                model.SelectCarByGRZ();
                var official = new PhysicalPerson { Name = "Сидоров Сидор Сидорович", Inspectorate_Id = 1 };
                using (var unitOfWork = new UnitOfWork())
                {
                    new PersonDAO(unitOfWork).Save(official);
                    // The pick form is given a PersonView read while the unit of work is still
                    // open.
                    view.SelectPersonDataForm = new PickForm<PersonView> { Item = new PersonViewDAO(unitOfWork).GetById(official.Id) };
                }
                // The test expects SelectOfficialPerson to take the person from the pick form set
                // above and show its name.
                model.SelectOfficialPerson();
                Assert.Equal("Сидоров Сидор Сидорович", model.OfficialPersonName);
                model.IsMeasuresToOfficial = true;
                model.Model.NoteOfficialProtocol = "Причина";
                model.OkCommand.Execute(null);
                Assert.Empty(view.Messages);
                data.Reopen();
                Assert.Equal(official.Id, Open(view, Saved().Single().Id).Model.OfficialPerson_Id);
            }
        }

        [Fact]
        public void ChosenProtocolEnablesItsCreation()
        {
            using (var data = new TestData())
            {
                var model = Create(NewView(), AddPersonWithCar());
                var announced = new List<string>();
                // Records every raised property name, to check the dependent flag is announced and
                // not only changed.
                model.PropertyChanged += (s, e) => announced.Add(e.PropertyName);
                model.IsProtocolToJuridicalCreated = true;
                Assert.True(model.EnabledProtocolToJuridical);
                Assert.Contains("EnabledProtocolToJuridical", announced);
            }
        }

        [Fact]
        public void CarIsFoundByGrz()
        {
            using (var data = new TestData())
            {
                AddPersonWithCar();
                var view = NewView();
                // Built without extra arguments; setting Grz alone must look up the car, report
                // the plate to the view and fill mark and owner.
                var model = new PrescriptionCarSelectSearchViewModel(ExecuteType.Select, null, view);
                model.Model.Grz = Grz;
                Assert.Equal(Grz, view.GrzFound);
                Assert.Equal("МТЗ-82", model.Model.Mark);
                Assert.Equal("ООО Ромашка", model.Model.OwnerName);
                // No violations were entered, so OK is refused.
                model.OkCommand.Execute(null);
                Assert.Contains("Укажите допущенные нарушения", view.Messages);
            }
        }

        [Fact]
        public void ProtocolIsCreatedFromPrescriptionAndRemoved()
        {
            using (var data = new TestData())
            {
                var person = AddPersonWithCar();
                var view = NewView();
                // Stands in for the protocol form: creates a protocol for the person and person
                // type passed in p, links it to the stored prescription and returns it.
                // Saved().Single() throws unless exactly one prescription exists when the model
                // opens this form, so the test depends on the prescription being stored by then.
                view.AddAdministrativeViolation = new PrescriptionTestForm<Protocol>((t, x, p) =>
                {
                    using (var unitOfWork = new UnitOfWork())
                    {
                        var protocol = new Protocol
                        {
                            Person_Id = ((PersonView)p[0]).Id,
                            TypePerson = new TypePersonDAO(unitOfWork).GetById((long)p[1]),
                            TypePerson_Id = (long)p[1],
                            AdministrativePrescription_Id = Saved().Single().Id,
                            Inspectorate_Id = 1,
                            Inspector_Id = 1
                        };
                        new AdministrativeViolationDAO(unitOfWork).Save(protocol);
                        return protocol;
                    }
                });
                var model = Create(view, person);
                model.SelectCarByGRZ();
                model.IsMeasuresToJuridical = true;
                // Both flags are set before AddAdministrationViolationToJuridical, which must then
                // fill ProtocolForJuridical from the form's result.
                model.IsProtocolToJuridicalCreated = true;
                model.AddAdministrationViolationToJuridical();
                Assert.NotNull(model.ProtocolForJuridical);
                model.OkCommand.Execute(null);
                Assert.Empty(view.Messages);

                data.Reopen();
                var opened = Open(view, Saved().Single().Id);
                Assert.True(opened.IsProtocolToJuridicalCreated);
                Assert.NotNull(opened.ProtocolForJuridical);

                // After the protocol is removed a note is needed, as for a prescription that never
                // had one, so it is filled before OK.
                opened.DeleteJuridicalAdministrativeViolation();
                Assert.Null(opened.ProtocolForJuridical);
                opened.Model.NoteJuridicalProtocol = "Протокол отменён";
                opened.OkCommand.Execute(null);
                data.Reopen();
                // The protocol table is read directly: removal must delete the protocol row, not
                // only unlink it.
                using (var unitOfWork = new UnitOfWork())
                    Assert.Empty(unitOfWork.DbSet<Protocol>().ToList());
                Assert.False(Open(view, Saved().Single().Id).IsProtocolToJuridicalCreated);
            }
        }

        [Fact]
        public void PrescriptionIsDeletedFromRegister()
        {
            using (var data = new TestData())
            {
                var view = NewView();
                var model = Create(view, AddPersonWithCar());
                model.SelectCarByGRZ();
                model.OkCommand.Execute(null);

                data.Reopen();
                // Unlike Open, StartDate is left at its default; Single expects the new
                // prescription to be the only row listed.
                var list = new RegisterAdministrativePrescriptionDataViewModel(view);
                list.RefreshCommand.Execute(null);
                list.SelectedItem = list.DataCollection.Cast<AdministrativePrescriptionView>().Single();
                list.DeleteCommand.Execute(null);

                data.Reopen();
                Assert.Empty(Saved());
                // The object rows must be removed along with the prescription.
                using (var unitOfWork = new UnitOfWork())
                    Assert.Empty(unitOfWork.DbSet<PrescriptionObjectViolation>().ToList());
            }
        }

        [Fact]
        public void PrintedPrescriptionIsWritten()
        {
            using (var data = new TestData())
            {
                var view = NewView();
                var model = Create(view, AddPersonWithCar());
                model.SelectCarByGRZ();
                model.OkCommand.Execute(null);
                data.Reopen();
                var opened = Open(view, Saved().Single().Id);
                // Counts files already in the output folder so the check below proves printing
                // added one; before is 0 when the folder does not exist yet.
                var output = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "output");
                var before = Directory.Exists(output) ? Directory.GetFiles(output).Length : 0;
                opened.PrintPersonPrescription();
                // The newest file by write time is taken as the printout and opened read-only as a
                // Word document.
                var file = new DirectoryInfo(output).GetFiles().OrderByDescending(x => x.LastWriteTimeUtc).First();
                Assert.True(Directory.GetFiles(output).Length > before);
                using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(file.FullName, false))
                {
                    var text = doc.MainDocumentPart.Document.Body.InnerText;
                    Assert.Contains("ООО Ромашка", text);
                    Assert.Contains(Grz, text);
                    Assert.Contains("Иванов Иван Иванович", text);
                    // No opening brace may remain, so a brace-delimited field left unfilled in the
                    // printout fails the test.
                    Assert.DoesNotContain("{", text);
                }
            }
        }
    }
}
