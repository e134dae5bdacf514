/*
 * Tests that list views can use forms borrowed from other screens: a protocol added from a
 * person's card can then be paid from the same card, and a fined protocol in the register opens
 * charge selection. The test doubles record the properties array of each Execute call and never
 * run the callback. This lets each test check which form opened and what it was given.
 * FinedProtocolForm is the one double that does real work: it drives the edit view model as a user
 * would and saves the protocol. Every read after a save goes through a fresh view model or DAO.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Enum;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Окно выбора начисления, которое только запоминает, что его открыли. </summary>
    public class ChargePicker : IExecutableDataForm<GISGMPChargeView>
    {
        /// <summary>
        /// Each entry is the properties array of one Execute call, whichever overload was used;
        /// tests check how many calls there were and the first element.
        /// </summary>
        public readonly List<object[]> Calls = new List<object[]>();
        /// <summary>
        /// Neither overload invokes afterExecuteAction, so no charge is ever picked; only the fact
        /// of opening is observable.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<GISGMPChargeView> afterExecuteAction, params object[] properties) { Calls.Add(properties); }
        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<GISGMPChargeView> afterExecuteAction, object[] properties = null, bool hidestatus = false) { Calls.Add(properties); }
    }

    public class ChargeRegisterView : ProtocolView, IRegisterAdministrativeViolationDataView
    {
        public readonly ChargePicker Picker = new ChargePicker();
        /// <summary>
        /// The new modifier hides the member of this name on ProtocolView, and because this class
        /// names the interface in its own base list, calls made through
        /// IRegisterAdministrativeViolationDataView bind here and reach Picker.
        /// </summary>
        public new IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm { get { return Picker; } }
    }

    /// <summary> Квитанция об уплате, которая только запоминает, с чем её открыли. </summary>
    public class PaymentForm : IExecutableForm<PersonPaymentView>
    {
        public readonly List<object[]> Calls = new List<object[]>();
        /// <summary>
        /// The item argument is ignored; the test reads the record's id out of the properties
        /// array, at index 3.
        /// </summary>
        public void Execute(ExecuteType executeType, PersonPaymentView item, AfterExecuteAction<PersonPaymentView> afterExecuteAction = null, params object[] properties) { Calls.Add(properties); }
    }

    /// <summary> Форма протокола, открытая из списка лица: пользователь заполняет статью, нарушение и штраф и сохраняет. </summary>
    public class FinedProtocolForm : IExecutableForm<IS.DaldeNia.Core.Data.AdministrativeViolation>
    {
        private readonly ProtocolView _view;
        public FinedProtocolForm(ProtocolView view) { _view = view; }

        /// <summary>
        /// Builds the real edit view model with the executeType, item and properties the list
        /// passed in, fills it, saves it, and then hands the saved model to the callback so the
        /// list sees the same result as after a real save.
        /// </summary>
        public void Execute(ExecuteType executeType, IS.DaldeNia.Core.Data.AdministrativeViolation item, AfterExecuteAction<IS.DaldeNia.Core.Data.AdministrativeViolation> afterExecuteAction = null, params object[] properties)
        {
            var model = new AdministrativeViolationEditViewModel(executeType, item, _view, properties);
            // Takes the first article the protocol collection offers, so the test depends on at
            // least one being present in the test data.
            model.Model.ArticleViolations = model.ArticleViolationsCollectionProtocol.Cast<ArticleViolations>().First();
            model.Model.Violation = "эксплуатация машины без регистрации";
            // No vehicle fields are set here, unlike FinedProtocolOpensChargeSelection, which
            // fills GrzNumber, MarkName and CarName and leaves this flag alone.
            model.IsCarDataNotRequired = true;
            model.AddDeleteDesicion();
            // The fine sum is set before FillPunishmentCommand runs, in the same order as the
            // other test; the 700 set here is the FineSum asserted after reload.
            model.FineSum = 700;
            model.FillPunishmentCommand.Execute(null);
            model.SaveCommand.Execute(null);
            afterExecuteAction?.Invoke(model.Model);
        }
    }

    /// <summary> Список протоколов в карточке лица. </summary>
    public class PersonProtocolsView : ProtocolView, IAdministrativeViolationDataView
    {
        public readonly PaymentForm Payment = new PaymentForm();
        public IExecutableForm<PersonPaymentView> PaymentDocumentEditForm { get { return Payment; } }
        /// <summary>
        /// Returns null, so nothing in this view can open charge editing; only the payment form is
        /// exercised.
        /// </summary>
        public IExecutableForm<GISGMPChargeView> EditGISGMPCharge { get { return null; } }
    }

    public class BorrowedFormsTests
    {
        [Fact]
        public void ProtocolAddedFromPersonCardIsPaidFromIt()
        {
            using (var data = new TestData())
            {
                var view = new PersonProtocolsView();
                PersonView person;
                using (var unitOfWork = new IS.DaldeNia.DAL.Common.UnitOfWork())
                {
                    var physical = new PhysicalPerson { Name = "Петров Пётр Петрович", FullAddress = "г. Хабаровск", Inspectorate_Id = 1, Number = 1 };
                    new IS.DaldeNia.Platform.DAL.Common.PersonDAO(unitOfWork).Save(physical);
                    person = new IS.DaldeNia.DAL.NSI.PersonViewDAO(unitOfWork).GetById(physical.Id);
                }
                // карточка лица: «Добавить адм. правонарушение для физ. лица»
                view.EditForm = new FinedProtocolForm(view);
                // EditForm is assigned before this list model is built and the command is run. The
                // command is found by caption among the group commands of all bars, and running it
                // opens FinedProtocolForm, which saves a protocol with a fine of 700.
                new AdministrativeViolationDataViewModel(view, person).Bars.SelectMany(b => b.Commands).OfType<MyGroupCommand>().SelectMany(g => g.Commands)
                    .First(c => c.Caption == "Добавить адм. правонарушение для физ. лица").Execute(null);

                // After Reopen, a new list model reads the protocol back from storage, so the
                // assertions check persisted values and not the in-memory model.
                data.Reopen();
                var list = new AdministrativeViolationDataViewModel(view, person);
                // Single fails unless exactly one protocol belongs to this person.
                list.SelectedItem = list.DataCollection.Cast<AdministrativeViolationView>().Single();
                Assert.Equal(700m, list.SelectedItem.FineSum);
                Assert.Equal(0m, list.SelectedItem.Paid);
                // Messages are cleared so that the empty check below covers only the payment
                // command.
                view.Messages.Clear();
                list.Bars.SelectMany(b => b.Commands).OfType<MyGroupCommand>().SelectMany(g => g.Commands).First(c => c.Caption == "Оплатить штраф").Execute(null);
                Assert.Empty(view.Messages);
                Assert.Single(view.Payment.Calls);
                // The payment form must receive the selected protocol's Id as the fourth element
                // of its properties.
                Assert.Equal(list.SelectedItem.Id, view.Payment.Calls[0][3]);
            }
        }

        [Fact]
        public void FinedProtocolOpensChargeSelection()
        {
            using (var data = new TestData())
            {
                var view = new ChargeRegisterView();
                long id;
                using (var unitOfWork = new IS.DaldeNia.DAL.Common.UnitOfWork())
                {
                    var person = new PhysicalPerson { Name = "Петров Пётр Петрович", FullAddress = "г. Хабаровск", Inspectorate_Id = 1 };
                    new IS.DaldeNia.Platform.DAL.Common.PersonDAO(unitOfWork).Save(person);
                    // Create mode with a null item; the properties are the person read back as a
                    // PersonView, followed by 3L.
                    var model = new AdministrativeViolationEditViewModel(IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Create, null, view,
                        new object[] { new IS.DaldeNia.DAL.NSI.PersonViewDAO(unitOfWork).GetById(person.Id), 3L });
                    model.Model.ArticleViolations = model.ArticleViolationsCollectionProtocol.Cast<ArticleViolations>().First();
                    model.Model.Violation = "эксплуатация машины без регистрации";
                    model.Model.GrzNumber = "1234ХА27";
                    model.Model.MarkName = "МТЗ-82";
                    model.Model.CarName = "Трактор";
                    model.AddDeleteDesicion();
                    model.FineSum = 500;
                    model.FillPunishmentCommand.Execute(null);
                    model.SaveCommand.Execute(null);
                    id = model.Model.Id;
                }
                // Every charge that GetByOperation returns for the new protocol is deleted and
                // committed, so selection starts from a protocol with no charge attached.
                using (var unitOfWork = new IS.DaldeNia.DAL.Common.UnitOfWork())
                    foreach (var charge in new IS.DaldeNia.DAL.GISGMP.GISGMPChargeDAO(unitOfWork).GetByOperation(id))
                        new IS.DaldeNia.DAL.GISGMP.GISGMPChargeDAO(unitOfWork).DeleteAndCommit(charge);
                var register = new RegisterAdministrativeViolationDataViewModel(view);
                register.RefreshCommand.Execute(null);
                // The register is refreshed before selection, and the protocol is found by the id
                // captured after saving.
                register.SelectedItem = register.DataCollection.Cast<AdministrativeViolationView>().Single(x => x.Id == id);
                view.Messages.Clear();
                register.SelectCharge();
                Assert.Empty(view.Messages);
                Assert.Single(view.Picker.Calls);
                // The picker must get the very instance held in SelectedItem, not an equal copy.
                Assert.Same(register.SelectedItem, view.Picker.Calls[0][0]);
            }
        }
    }
}
