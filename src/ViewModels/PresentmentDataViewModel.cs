/*
 * Shows the presentments of one person and lets the user link each one to an administrative
 * violation protocol, either for the person or for an official. The constructor derives a violator
 * type code and a caption phrase from the person's group and physical type, loads the presentments
 * by person number and builds the toolbar. Each link action checks the selection and the record's
 * inspectorate, then looks up an existing link through AdministrativeViolationDAO. It opens forms
 * to create records and writes or removes the link inside one unit of work, then reloads the list.
 * Deleting a presentment is refused while protocols reference it.
 */
using System;
using System.Linq;
using System.Windows;

using DevExpress.XtraBars;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class PresentmentDataViewModel : AbstractOperationDataViewModel<PresentmentView, Presentment, PresentmentViewDAO, IPresentmentDataView>
    {
        /// <summary>
        /// Typed as IPresentmentDataView so that SelectedAdministrativeViolationDataForm and
        /// SelectedPersonDataForm can be reached.
        /// </summary>
        private IPresentmentDataView _view;

        /// <summary>
        /// The person whose presentments are listed. RefreshCollection loads nothing while it is
        /// null, and its Number must have a value.
        /// </summary>
        private PersonView _currentPerson;

        /// <summary>Код типа нарушителя (1 - юы/ф, 2 - юы, 3 - фл, 4 - ип)</summary>
        private long personTypeCode;

        /// <summary>
        /// The phrase appended to the person-link captions. It is empty until the constructor
        /// derives it.
        /// </summary>
        private string personTypeName;

        /// <summary>
        /// Created once in the constructor; CreateToolBar clears and refills its children on every
        /// build.
        /// </summary>
        private MyGroupCommand LinkProtocolGroupCommand;

        public PresentmentDataViewModel(IPresentmentDataView view, PersonView currentPerson)
            : base(view, currentPerson)
        {
            personTypeName = string.Empty;

            LinkProtocolGroupCommand = new MyGroupCommand
            {
                Caption = String.Empty,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_16.png")
            };

            _view = view;
            _currentPerson = currentPerson;

            // Defaults come from the group first: group 1 gives code 3, any other group gives code
            // 2, and the branches below override them. For example, group 1 with physical type IP
            // ends as code 4 with the entrepreneur caption. Group 2 stays code 2 whatever its
            // physical type. Group 1 with neither constant keeps code 3 and the default caption.
            personTypeName = currentPerson.PersonGroup_Id == 1 ? "физического" : "юридического";
            personTypeCode = currentPerson.PersonGroup_Id == 1 ? 3 : 2;

            if (currentPerson.PersonGroup_Id == 2)
            {
                personTypeCode = 2;
                personTypeName = "юридического лица";
            }
            else if (currentPerson.PhysicalPersonType_Id == Consts.PhysicalPersonTypeConsts.IP)
            {
                personTypeCode = 4;
                personTypeName = "индивидуального предпринимателя";
            }
            else if (currentPerson.PhysicalPersonType_Id == Consts.PhysicalPersonTypeConsts.PrivatePerson)
            {
                personTypeCode = 3;
                personTypeName = "физического лица";
            }

            // Both calls come after the type is derived, because the link command getters read
            // personTypeName while the toolbar is built.
            RefreshCollection();

            CreateToolBar();
        }

        protected override void Delete()
        {
            // The full presentment is loaded by id to count its linked violations. Any count above
            // zero blocks the base delete and shows a warning.
            if (this.SelectedItem != null
                && ((PresentmentDAO)this.GetDAO<PresentmentDAO>()).GetById(this.SelectedItem.Id).AdministrativeViolation.Count() > 0)
            {
                _view.ShowMessage("Невозможно удалить представление, по которому созданы протоколы об административном правонарушении.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            base.Delete();
        }

        protected override void RefreshCollection(PresentmentView item)
        {
            if (_currentPerson != null)
            {
                // Trace.Assert reports a failed assertion when Number is null; the .Value read on
                // the next line would then throw.
                System.Diagnostics.Trace.Assert(_currentPerson.Number.HasValue);
                CollectionHelper.Refresh(DataCollection, Client.GetByPersonNumber(_currentPerson.Number.Value), item);
            }
        }

        /// <summary>
        /// A new command is built on each read, enabled by the "IN" right, with a caption ending in
        /// personTypeName.
        /// </summary>
        private MyParentCommand AddPersonLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Plain, AddPersonLinkProtocol, UserHasRights("IN"))
                {
                    Caption = "Добавить связь с протоколом для " + personTypeName
                };
            }
        }

        private MyParentCommand DeletePersonLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Plain, DeletePersonLinkProtocol, UserHasRights("DL"))
                {
                    Caption = "Удалить связь с протоколом для " + personTypeName
                };
            }
        }

        private void AddPersonLinkProtocol()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage(@"Не выбрана запись.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            // A record can be operated on only when its InspectorateCode matches the current one.
            // The other three link actions repeat this check.
            if (SelectedItem.InspectorateCode != Platform.DAL.Common.Current.InspectorateCode)
            {
                _view.ShowMessage(@"Запрещено выполнение операций над записями, созданными в других инспекциях.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            // One unit of work covers both the existing-link lookup and the later link insertion.
            using (var unitOfWork = new UnitOfWork(false))
            {
                //Проверка наличия связи
                var dao = new AdministrativeViolationDAO(unitOfWork);
                // The link is found by presentment id, person id and type code. The person link
                // and the official link on the same presentment are therefore checked separately.
                var violation = dao.GetByPresentment(SelectedItem.Id, SelectedItem.Person_Id, personTypeCode);

                if (violation != null)
                {
                    _view.ShowMessage(string.Format("Для выбранного представления уже создана связь с протоколом № {0} от {1}.\r\n", violation.ProtocolSerieNumber, violation.OperationDate) +
                                     "Для создания связи с другим протоколом необходимо удалить связь с текущим.", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // violationId stays 0 unless the form calls the callback with an item, and a zero
                // value skips the link step entirely.
                long violationId = 0;
                //Создание протокола
                _view.SelectedAdministrativeViolationDataForm.Execute(DataFormExecuteType.Add, item => violationId = item.Id, _currentPerson, personTypeCode);

                //Создание связки с представлением
                if (violationId != 0)
                {
                    var presentmentDAO = new PresentmentDAO(unitOfWork);
                    // The returned text is treated as an error message: null or blank means
                    // success, and anything else is shown as a warning.
                    var result = presentmentDAO.AddLinkToProtocol(SelectedItem.Id, violationId);

                    // The list is reloaded before the result message, whether the link succeeded
                    // or not.
                    RefreshCollection();

                    if (String.IsNullOrWhiteSpace(result))
                        _view.ShowMessage(@"Связь с протоколом успешно создана.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    else
                        _view.ShowMessage(result, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }
            }
        }

        private void DeletePersonLinkProtocol()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage(@"Не выбрана запись.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            if (SelectedItem.InspectorateCode != Platform.DAL.Common.Current.InspectorateCode)
            {
                _view.ShowMessage(@"Запрещено выполнение операций над записями, созданными в других инспекциях.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            using (var unitOfWork = new UnitOfWork(false))
            {
                var violationDAO = new AdministrativeViolationDAO(unitOfWork);
                var violation = violationDAO.GetByPresentment(SelectedItem.Id, SelectedItem.Person_Id, personTypeCode);

                if (violation == null)
                {
                    _view.ShowMessage(@"У выбранного представления отсутствует связь с протоколом.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }

                // Cancel stops the removal; any other answer proceeds.
                if (_view.ShowMessage(@"Связь с протоколом будет удалена. Продолжить?", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question) == MessageBoxResult.Cancel)
                    return;

                // The person link is removed through the violation DAO. The official link instead
                // goes through PresentmentDAO.DeleteLinkToProtocolOfficial with the presentment
                // id.
                var result = violationDAO.DeleteLinkToPresentment(violation);

                RefreshCollection();

                if (String.IsNullOrWhiteSpace(result))
                    _view.ShowMessage(@"Связь с протоколом успешно удалена.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                else
                    _view.ShowMessage(result, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        private MyParentCommand AddOfficialLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Plain, AddOfficialLinkProtocol, UserHasRights("IN"))
                {
                    Caption = "Добавить связь с протоколом для должностного лица"
                };
            }
        }

        private MyParentCommand DeleteOfficialLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Plain, DeleteOfficialLinkProtocol, UserHasRights("DL"))
                {
                    Caption = "Удалить связь с протоколом для должностного лица"
                };
            }
        }

        private void AddOfficialLinkProtocol()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage(@"Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (SelectedItem.InspectorateCode != Platform.DAL.Common.Current.InspectorateCode)
            {
                _view.ShowMessage(@"Запрещено выполнение операций над записями, созданными в других инспекциях.", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Both ids are assigned from the nested form callbacks below, so they are declared
            // outside the lambdas and reset to 0 before the forms open.
            long officialId, violationId;

            using (var unitOfWork = new UnitOfWork(false))
            {
                //Проверка наличия связи
                var dao = new AdministrativeViolationDAO(unitOfWork);
                // Type code 1 and OfficialPerson_Id are used here, where the person link uses
                // personTypeCode and Person_Id.
                var violation = dao.GetByPresentment(SelectedItem.Id, SelectedItem.OfficialPerson_Id, 1);

                if (violation != null)
                {
                    _view.ShowMessage(string.Format("Для выбранного представления уже создана связь с протоколом № {0} от {1}.\r\n", violation.ProtocolSerieNumber, violation.OperationDate) +
                                     "Для создания связи с другим протоколом необходимо удалить связь с текущим.", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                violationId = 0;
                officialId = 0;

                //Создание должностного лицa
                _view.SelectedPersonDataForm.Execute(DataFormExecuteType.Add,
                                                     officialItem =>
                                                     {
                                                         // The protocol form opens from inside the person
                                                         // form's callback. A protocol is offered only after
                                                         // an official item reaches this callback, and that
                                                         // item is passed to the protocol form with type code
                                                         // 1.
                                                         officialId = officialItem.Id;

                                                         //Создание протокола
                                                         _view.SelectedAdministrativeViolationDataForm.Execute(DataFormExecuteType.Add, item => violationId = item.Id, officialItem, 1L);
                                                     }, 1L);

                //Создание связки с представлением
                if (violationId != 0)
                {
                    var presentmentDAO = new PresentmentDAO(unitOfWork);
                    // This overload also receives officialId from the person callback. The link is
                    // written only when the protocol callback has set a non-zero violationId.
                    var result = presentmentDAO.AddLinkToProtocol(SelectedItem.Id, violationId, officialId);

                    RefreshCollection();

                    if (String.IsNullOrWhiteSpace(result))
                        _view.ShowMessage(@"Связь с протоколом успешно создана.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    else
                        _view.ShowMessage(result, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }
            }
        }

        private void DeleteOfficialLinkProtocol()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage(@"Не выбрана запись.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            if (SelectedItem.InspectorateCode != Platform.DAL.Common.Current.InspectorateCode)
            {
                _view.ShowMessage(@"Запрещено выполнение операций над записями, созданными в других инспекциях.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            using (var unitOfWork = new UnitOfWork(false))
            {
                var violationDAO = new AdministrativeViolationDAO(unitOfWork);
                var violation = violationDAO.GetByPresentment(SelectedItem.Id, SelectedItem.OfficialPerson_Id, 1);

                if (violation == null)
                {
                    _view.ShowMessage(@"У выбранного представления отсутствует связь с протоколом.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }

                if (_view.ShowMessage(@"Связь с протоколом будет удалена. Продолжить?", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question) == MessageBoxResult.Cancel)
                    return;

                var presentmentDAO = new PresentmentDAO(unitOfWork);
                // The removal here goes through PresentmentDAO with the presentment id, unlike the
                // person-link removal, which goes through the violation DAO.
                var result = presentmentDAO.DeleteLinkToProtocolOfficial(SelectedItem.Id, violation);

                RefreshCollection();

                if (String.IsNullOrWhiteSpace(result))
                    _view.ShowMessage(@"Связь с протоколом успешно удалена.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                else
                    _view.ShowMessage(result, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();

            // Children are cleared first because the group instance persists across rebuilds. The
            // four link commands added below are new instances, with the rights and captions
            // current at this call.
            LinkProtocolGroupCommand.Commands.Clear();
            var bar0 = new BarModel();

            bar0.Commands.Add(AddCommand);
            bar0.Commands.Add(EditCommand);
            bar0.Commands.Add(DeleteCommand);
            bar0.Commands.Add(LinkProtocolGroupCommand);
            bar0.Commands.Add(ShowCommand);
            bar0.Commands.Add(RefreshCommand);

            LinkProtocolGroupCommand.Commands.Add(AddPersonLinkProtocolCommand);
            LinkProtocolGroupCommand.Commands.Add(DeletePersonLinkProtocolCommand);
            LinkProtocolGroupCommand.Commands.Add(AddOfficialLinkProtocolCommand);
            LinkProtocolGroupCommand.Commands.Add(DeleteOfficialLinkProtocolCommand);

            Bars.Add(bar0);
        }
    }
}
