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
        public readonly List<object[]> Calls = new List<object[]>();
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<GISGMPChargeView> afterExecuteAction, params object[] properties) { Calls.Add(properties); }
        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<GISGMPChargeView> afterExecuteAction, object[] properties = null, bool hidestatus = false) { Calls.Add(properties); }
    }

    public class ChargeRegisterView : ProtocolView, IRegisterAdministrativeViolationDataView
    {
        public readonly ChargePicker Picker = new ChargePicker();
        public new IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm { get { return Picker; } }
    }

    public class BorrowedFormsTests
    {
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
                using (var unitOfWork = new IS.DaldeNia.DAL.Common.UnitOfWork())
                    foreach (var charge in new IS.DaldeNia.DAL.GISGMP.GISGMPChargeDAO(unitOfWork).GetByOperation(id))
                        new IS.DaldeNia.DAL.GISGMP.GISGMPChargeDAO(unitOfWork).DeleteAndCommit(charge);
                var register = new RegisterAdministrativeViolationDataViewModel(view);
                register.RefreshCommand.Execute(null);
                register.SelectedItem = register.DataCollection.Cast<AdministrativeViolationView>().Single(x => x.Id == id);
                view.Messages.Clear();
                register.SelectCharge();
                Assert.Empty(view.Messages);
                Assert.Single(view.Picker.Calls);
                Assert.Same(register.SelectedItem, view.Picker.Calls[0][0]);
            }
        }
    }
}
