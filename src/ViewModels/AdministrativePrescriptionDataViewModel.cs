/*
 * Shows the administrative prescriptions of one person as a list and supplies the toolbar commands
 * that act on them. The list is reloaded by the person's number, and edit and delete are refused
 * with a message for rows that came from online work or, for delete, from the inspections section
 * or that already have protocols. Every add or delete link-to-protocol command follows the same
 * path: it checks that a row is selected and belongs to the current inspectorate, looks up the
 * existing linked violation inside a UnitOfWork, lets the user choose through the view's selection
 * forms, and calls a DAO that returns an empty string on success or a message to show. It then
 * reloads the list. CreateToolBar rebuilds the bar from scratch and picks the commands by the
 * person's group and by IsEditing.
 */
using System;
using System.Linq;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Windows;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionDataViewModel:AbstractOperationDataViewModel<AdministrativePrescriptionView, AdministrativePrescription, AdministrativePrescriptionViewDAO, IAdministrativePrescriptionDataView>
    {
        /// <summary>
        /// Kept so the messages and selection forms of the link commands go through the same view
        /// the base class was given.
        /// </summary>
        private IAdministrativePrescriptionDataView _view;
        /// <summary>
        /// Person whose prescriptions are listed; when it is null, both the refresh and the toolbar
        /// build do nothing.
        /// </summary>
        private PersonView _currentPerson;
        /// <summary>
        /// The person is passed to the base class and also kept locally, because the refresh,
        /// edit-form arguments and toolbar code here read it directly.
        /// </summary>
        public AdministrativePrescriptionDataViewModel(IAdministrativePrescriptionDataView view, PersonView currentPerson)
            : base(view, currentPerson)
        {
            // The two group commands must exist before CreateToolBar runs, because it clears and
            // refills their Commands lists and would throw on a null group.
            OperationGroupCommand = new MyGroupCommand
            {
                Caption = string.Empty,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png"),
            };
            // Group holding the add and delete link-to-protocol commands; its members change with
            // the person's group on each toolbar rebuild.
            LinkProtocolGroupCommand = new MyGroupCommand
            {
                Caption = string.Empty,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_16.png"),
            };
            // Both fields are assigned before the refresh and toolbar calls below, since each of
            // those reads _currentPerson and would otherwise see null and skip its work.
            _view = view;
            _currentPerson = currentPerson;
            RefreshCollection();
            CreateToolBar();
        }

        /// <summary>
        /// These groups are created once and reused; only their Commands lists are rebuilt, so
        /// buttons keep the same containers across toolbar refreshes.
        /// </summary>
        private MyGroupCommand OperationGroupCommand;
        private MyGroupCommand LinkProtocolGroupCommand;

        /// <summary>
        /// Обновление коллекции
        /// </summary>
        protected override void RefreshCollection(AdministrativePrescriptionView item)
        {
            // With no current person there is no number to query by, so the list is left
            // unchanged.
            if (_currentPerson != null)
            {
                // The query needs the person's number; if it is still empty, the .Value read on
                // the next line throws InvalidOperationException.
                System.Diagnostics.Trace.Assert(_currentPerson.Number.HasValue);
                // Reloads all of the person's prescriptions and passes the item through to Refresh
                // along with them.
                DataCollection.Refresh(Client.GetByPersonNumber(_currentPerson.Number.Value), item);
            }
        }

        /// <summary>
        /// Prescriptions with a WorkOnline_Id are refused here with a stop message; every other
        /// case, including no selection, goes on to the base check.
        /// </summary>
        protected override void EditWithCheck()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.WorkOnline_Id.HasValue)
                {
                    _view.ShowMessage("Запрещено редактировать предписания, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);

                    return;
                }

            }
            // Reached when nothing is selected or the row has no WorkOnline_Id, leaving the
            // remaining checks and the edit itself to the base class.
            base.EditWithCheck();
        }
        /// <summary>
        /// Arguments handed to the edit form: the current person, then null for the second slot.
        /// </summary>
        protected override object[] EditFormProperties
        {
            get
            {
                return new object[]
                {
                    _currentPerson, null
                };
            }
        }

        /// <summary>
        /// Runs three refusals in a fixed order before the base delete, and the first one that
        /// matches shows its message and stops.
        /// </summary>
        protected override void AskAndDeleteWithCheck()
        {
            // Loads the full prescription by Id to count its linked violations; any linked
            // protocol blocks deletion. This database read happens before the cheaper flag checks
            // below.
            if (SelectedItem != null && GetDAO<AdministrativePrescriptionDAO>().GetById((long)SelectedItem.Id).AdministrativeViolation.Count() > 0)
            {
                _view.ShowMessage("Невозможно удалить предписание, по которому созданы протоколы об административном правонарушении.", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                return;
            }
            // Rows created from online work must be deleted in their own section, so deletion
            // stops here.
            if (SelectedItem != null)
            {
                if (SelectedItem.WorkOnline_Id.HasValue)
                {
                    _view.ShowMessage("Запрещено удалять предписания, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);

                    return;
                }

            }
            // Rows carrying a RevisionViolation_Id came from the inspections section and are
            // likewise refused.
            if (SelectedItem != null)
            {
                if (SelectedItem.RevisionViolation_Id.HasValue)
                {
                    _view.ShowMessage("Запрещено удалять предписания, созданные из раздела \"Проверки\"! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);

                    return;
                }

            }
            // Only a row that passed all three checks, or no selection at all, reaches the base
            // confirm-and-delete.
            base.AskAndDeleteWithCheck();
        }

        /// <summary>
        /// Each getter builds a new command object, so the right check UserHasRights("IN") is
        /// evaluated again each time the toolbar is rebuilt.
        /// </summary>
        private MyParentCommand AddJuridicalCommand
        {
            get
            {
                // This add command gets glyphs, while the other add commands below get captions
                // only.
                return new MyParentCommand(MyParentCommandType.Add, AdministrativePrescriptionJuridical, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png"),
                };
            }
        }

        private MyParentCommand AddPhysicalCommand
        {
            get
            {
                // Same pattern as the juridical add command, bound to the physical-person add
                // handler.
                return new MyParentCommand(MyParentCommandType.Add, AdministrativePrescriptionPhysical, UserHasRights("IN"))
                {
                    Caption = "Добавить предписание для физ. лица",
                };
            }
        }

        private MyParentCommand AddOfficialCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, AdministrativePrescriptionOfficial, UserHasRights("IN"))
                {
                    Caption = "Добавить предписание для должностного лица",
                };
            }
        }

        private MyParentCommand AddIndividualCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, AdministrativePrescriptionIndividual, UserHasRights("IN"))
                {
                    Caption = "Добавить предписание для индивидуального предпринимателя",
                };
            }
        }

        private MyParentCommand AddJuridicalLinkProtocolCommand
        {
            get
            {
                // Each link command pairs a caption with a handler. The add commands ask for the
                // "IN" right and the delete commands ask for "DL".
                return new MyParentCommand(MyParentCommandType.Add, AddJuridicalLinkProtocol, UserHasRights("IN"))
                {
                    Caption = "Добавить связь с протоколом для юридического лица",
                };
            }
        }

        private MyParentCommand DeleteJuridicalLinkProtocolCommand
        {
            get
            {
                // The delete link command is built with MyParentCommandType.Add like the others.
                // What differs is its handler and the "DL" right it checks.
                return new MyParentCommand(MyParentCommandType.Add, DeleteJuridicalLinkProtocol, UserHasRights("DL"))
                {
                    Caption = "Удалить связь с протоколом для юридического лица",
                };
            }
        }

        /// <summary>
        /// Passes person type 2, which the switch in AddPersonLinkProtocol names as the
        /// legal-entity type.
        /// </summary>
        private void AddJuridicalLinkProtocol()
        {
            AddPersonLinkProtocol(2);
        }

        /// <summary>
        /// Same type code 2, sent to the shared delete routine.
        /// </summary>
        private void DeleteJuridicalLinkProtocol()
        {
            DeletePersonLinkProtocol(2);
        }

        private MyParentCommand AddPhysicalLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, AddPhysicalLinkProtocol, UserHasRights("IN"))
                {
                    Caption = "Добавить связь с протоколом для физического лица",
                };
            }
        }

        private MyParentCommand DeletePhysicalLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, DeletePhysicalLinkProtocol, UserHasRights("DL"))
                {
                    Caption = "Удалить связь с протоколом для физического лица",
                };
            }
        }

        /// <summary>
        /// Type 3, which the shared switch names as a natural person.
        /// </summary>
        private void AddPhysicalLinkProtocol()
        {
            AddPersonLinkProtocol(3);
        }

        /// <summary>
        /// Type 3 for the shared delete routine.
        /// </summary>
        private void DeletePhysicalLinkProtocol()
        {
            DeletePersonLinkProtocol(3);
        }

        private MyParentCommand AddOfficialLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, AddOfficialLinkProtocol, UserHasRights("IN"))
                {
                    Caption = "Добавить связь с протоколом для должностного лица",
                };
            }
        }

        private MyParentCommand DeleteOfficialLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, DeleteOfficialLinkProtocol, UserHasRights("DL"))
                {
                    Caption = "Удалить связь с протоколом для должностного лица",
                };
            }
        }

        /// <summary>
        /// Unlike the shared routine, this one does not check TypePerson_Id. It looks the link up
        /// by OfficialPerson_Id with the fixed type 1, and it asks the user to choose the person
        /// before the protocol.
        /// </summary>
        private void AddOfficialLinkProtocol()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }
            // Records from another inspectorate can't be linked or unlinked from here.
            if (SelectedItem.InspectorateCode != Current.InspectorateCode)
            {
                _view.ShowMessage("Запрещено выполнение операций над записями, созданными в других инспекциях.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }

            // One unit of work covers the lookup of an existing link and the later add, so both
            // DAOs below share it.
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                // Checks whether this prescription already has a protocol linked for its official,
                // so that it gets at most one such link.
                var administrativeViolation = new AdministrativeViolationDAO(unitOfWork).GetByPrescription((long)SelectedItem.Id,
                    (long?)SelectedItem.OfficialPerson_Id, 1);
                // An existing link must be removed first; the message shows its protocol series
                // number and date.
                if (administrativeViolation != null)
                {
                    _view.ShowMessage(
                            string.Format("Для выбранного предписания уже создана связь с протоколом № {0} от {1}.\r\n", administrativeViolation.ProtocolSerieNumber, administrativeViolation.OperationDate) +
                            "Для создания связи с другим протоколом необходимо удалить связь с текущим.",
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // Both ids stay 0 unless the selection callbacks assign them, and a 0 violation id
                // means nothing was chosen.
                long violationId = 0;
                long officialId = 0;

                // First form: pick a person with type 1. Its id is kept for the link call.
                _view.SelectedPersonDataForm.Execute(DataFormExecuteType.ChooseData, (PersonView officialItem) =>
                {
                    officialId = officialItem.Id;
                    // The violation form opens inside the person callback and is filtered by the
                    // chosen person and type 1. So a protocol can be chosen only after a person
                    // is.
                    _view.SelectedAdministrativeViolationDataForm.Execute(DataFormExecuteType.ChooseData, (AdministrativeViolationView item) =>
                    {
                        violationId = item.Id;
                    }, officialItem, 1L);
                }, 1L);

                // The check sees an id only if the callbacks ran before Execute returned; if
                // either form was cancelled, no link is written.
                if (violationId != 0)
                {
                    // Unlike the person-type link, this passes the chosen official's id as the
                    // third argument. An empty or whitespace result means success.
                    var message = new AdministrativePrescriptionDAO(unitOfWork).AddLinkToProtocol(SelectedItem.Id, violationId, officialId);
                    // The list is reloaded before the outcome message, whether the DAO reported
                    // success or returned a warning.
                    RefreshCollection();

                    // The DAO reports problems as text rather than by throwing, so a non-empty
                    // result is shown as a warning.
                    if (string.IsNullOrWhiteSpace(message))
                    {
                        _view.ShowMessage("Связь с протоколом успешно создана.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Same selection and inspectorate checks as the add path, then the official link is found
        /// by OfficialPerson_Id with type 1.
        /// </summary>
        private void DeleteOfficialLinkProtocol()
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }
            if (SelectedItem.InspectorateCode != Current.InspectorateCode)
            {
                _view.ShowMessage("Запрещено выполнение операций над записями, созданными в других инспекциях.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }

            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                // No link for the official means there is nothing to delete, and the user is told
                // so.
                var administrativeViolation =new AdministrativeViolationDAO(unitOfWork).GetByPrescription((long)SelectedItem.Id,
                    (long?)SelectedItem.OfficialPerson_Id, 1);
                if (administrativeViolation == null)
                {
                    _view.ShowMessage("У выбранного предписания отсутствует связь с протоколом.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    return;
                }

                // Only an explicit Cancel stops here; OK continues to the delete.
                if (_view.ShowMessage("Связь с протоколом будет удалена. Продолжить?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
                    return;

                // The official link is removed through the prescription DAO, while the person-type
                // delete goes through the violation DAO.
                var message = new AdministrativePrescriptionDAO(unitOfWork).DeleteLinkToProtocolOfficial((long)SelectedItem.Id, administrativeViolation);
                RefreshCollection();

                if (string.IsNullOrWhiteSpace(message))
                {
                    _view.ShowMessage("Связь с протоколом успешно удалена.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private MyParentCommand AddIndividualLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, AddIndividualLinkProtocol, UserHasRights("IN"))
                {
                    Caption = "Добавить связь с протоколом для индивидуального предпринимателя",
                };
            }
        }

        private MyParentCommand DeleteIndividualLinkProtocolCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, DeleteIndividualLinkProtocol, UserHasRights("DL"))
                {
                    Caption = "Удалить связь с протоколом для индивидуального предпринимателя",
                };
            }
        }

        /// <summary>
        /// Type 4, which the shared switch names as an individual entrepreneur.
        /// </summary>
        private void AddIndividualLinkProtocol()
        {
            AddPersonLinkProtocol(4);
        }

        private void DeleteIndividualLinkProtocol()
        {
            DeletePersonLinkProtocol(4);
        }

        /// <summary>
        /// Shared add routine for types 2, 3 and 4. The selected row's TypePerson_Id must equal
        /// personType, so that the command used matches the kind of person on the row.
        /// </summary>
        private void AddPersonLinkProtocol(long personType)
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }
            if (SelectedItem.InspectorateCode != Current.InspectorateCode)
            {
                _view.ShowMessage("Запрещено выполнение операций над записями, созданными в других инспекциях.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }
            // Example: running the physical-person command (3) on a row with type 2 lands here and
            // names the natural-person type in the message.
            if (SelectedItem.TypePerson_Id != personType)
            {
                string personName = string.Empty;
                // Turns the requested type into the Russian genitive name used in the message.
                switch (personType)
                {
                    case 2:
                        personName = "юридического лица";
                        break;
                    case 3:
                        personName = "физического лица";
                        break;
                    case 4:
                        personName = "индивидуального предпринимателя";
                        break;
                    // Any other code gets a generic wording.
                    default:
                        personName = "соответствующего лица";
                        break;
                }
                _view.ShowMessage(
                        string.Format("Тип выбранной записи не соответствует типу операции. Выберите операцию для {0}.", personName),
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The lookup and the later add share this unit of work.
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                // The lookup uses the row's own Person_Id and TypePerson_Id, which the check above
                // has already made equal to personType.
                var administrativeViolation = new AdministrativeViolationDAO(unitOfWork).GetByPrescription((long)SelectedItem.Id,
                    (long?)SelectedItem.Person_Id, SelectedItem.TypePerson_Id);
                if (administrativeViolation != null)
                {
                    _view.ShowMessage(
                            string.Format("Для выбранного предписания уже создана связь с протоколом № {0} от {1}.\r\n", administrativeViolation.ProtocolSerieNumber, administrativeViolation.OperationDate) +
                            "Для создания связи с другим протоколом необходимо удалить связь с текущим.",
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // Stays 0 if the choice form is cancelled, and then nothing is written.
                long violationId = 0;
                // The protocol choice is filtered by the listed person and the row's type. There
                // is no separate person pick, unlike the official path.
                _view.SelectedAdministrativeViolationDataForm.Execute(DataFormExecuteType.ChooseData, (AdministrativeViolationView item) =>
                {
                    violationId = item.Id;
                }, _currentPerson, SelectedItem.TypePerson_Id);

                if (violationId != 0)
                {
                    // A null third argument distinguishes this from the official link, which
                    // passes the chosen person's id.
                    var message = new AdministrativePrescriptionDAO(unitOfWork).AddLinkToProtocol(SelectedItem.Id, violationId, null);
                    RefreshCollection();

                    if (string.IsNullOrWhiteSpace(message))
                    {
                        _view.ShowMessage("Связь с протоколом успешно создана.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Shared delete routine for types 2, 3 and 4, with the same selection, inspectorate and
        /// type checks as the add routine.
        /// </summary>
        private void DeletePersonLinkProtocol(long personType)
        {
            if (SelectedItem == null)
            {
                _view.ShowMessage("Не выбрана запись.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }
            if (SelectedItem.InspectorateCode != Current.InspectorateCode)
            {
                _view.ShowMessage("Запрещено выполнение операций над записями, созданными в других инспекциях.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }
            // A type mismatch is refused with the same per-type wording as in the add routine.
            if (SelectedItem.TypePerson_Id != personType)
            {
                string personName = string.Empty;
                switch (personType)
                {
                    case 2:
                        personName = "юридического лица";
                        break;
                    case 3:
                        personName = "физического лица";
                        break;
                    case 4:
                        personName = "индивидуального предпринимателя";
                        break;
                    default:
                        personName = "соответствующего лица";
                        break;
                }
                _view.ShowMessage(
                        string.Format("Тип выбранной записи не соответствует типу операции. Выберите операцию для {0}.", personName),
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                // Kept in a local because this DAO both finds the link and removes it.
                var administrativeViolationDAO = new AdministrativeViolationDAO(unitOfWork);

                // Finds the violation linked for this row's person and type; null means there is
                // no link to remove.
                var administrativeViolation = administrativeViolationDAO.GetByPrescription((long)SelectedItem.Id,
                    (long?)SelectedItem.Person_Id, (long?)SelectedItem.TypePerson_Id);
                if (administrativeViolation == null)
                {
                    _view.ShowMessage("У выбранного предписания отсутствует связь с протоколом.", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    return;
                }

                // The user must confirm with OK before the link is removed.
                if (_view.ShowMessage("Связь с протоколом будет удалена. Продолжить?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
                    return;

                // The link is removed from the violation's side. A non-empty result is shown as a
                // warning after the list is reloaded.
                var message = administrativeViolationDAO.DeleteLinkToPrescription(administrativeViolation);
                RefreshCollection();

                if (string.IsNullOrWhiteSpace(message))
                {
                    _view.ShowMessage("Связь с протоколом успешно удалена.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the whole toolbar. With no current person the existing bars are left as they
        /// are.
        /// </summary>
        protected override void CreateToolBar()
        {
            if (_currentPerson != null)
            {
                // Clearing the bars and both groups first means repeated calls don't stack
                // duplicate buttons.
                Bars.Clear();
                LinkProtocolGroupCommand.Commands.Clear();
                OperationGroupCommand.Commands.Clear();
                BarModel bar1 = new BarModel();

                // Редактирование
                if (IsEditing)
                {
                    //Создание операций
                    OperationGroupCommand.Commands.Clear();
                    // Group 1 gets the physical, official and individual add commands inside the
                    // operation group, with their link commands. Any other group gets a single
                    // juridical add button and the juridical and official link commands.
                    if (_currentPerson.PersonGroup_Id == 1)
                    {
                        bar1.Commands.Add(OperationGroupCommand);
                        OperationGroupCommand.Commands.Add(AddPhysicalCommand);
                        OperationGroupCommand.Commands.Add(AddOfficialCommand);
                        OperationGroupCommand.Commands.Add(AddIndividualCommand);

                        //Создание команд для группы связи с протоколом
                        LinkProtocolGroupCommand.Commands.Add(AddPhysicalLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(DeletePhysicalLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(AddOfficialLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(DeleteOfficialLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(AddIndividualLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(DeleteIndividualLinkProtocolCommand);
                    }
                    else
                    {
                        // Here the add command goes straight onto the bar, and the operation group
                        // is not added at all.
                        bar1.Commands.Add(AddJuridicalCommand);

                        //Создание команд для группы связи с протоколом
                        LinkProtocolGroupCommand.Commands.Add(AddJuridicalLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(DeleteJuridicalLinkProtocolCommand);
                        // The official link commands appear in both branches, so official links
                        // are available for every person group.
                        LinkProtocolGroupCommand.Commands.Add(AddOfficialLinkProtocolCommand);
                        LinkProtocolGroupCommand.Commands.Add(DeleteOfficialLinkProtocolCommand);
                    }
                    // Edit, delete and the link group appear only while IsEditing is true.
                    bar1.Commands.Add(EditCommand);
                    bar1.Commands.Add(DeleteCommand);
                    bar1.Commands.Add(LinkProtocolGroupCommand);
                }

                // Show and refresh are added in every case, so a read-only bar still offers them.
                bar1.Commands.Add(ShowCommand);
                bar1.Commands.Add(RefreshCommand);

                // The single rebuilt bar replaces whatever was cleared above.
                Bars.Add(bar1);
            }
        }
    }
}
