/*
 * Backs the list of administrative violations for one person: it loads that person's violations,
 * builds the command bar, and decides whether editing, deleting, payment and GIS GMP charge
 * actions may go ahead. The constructor creates four group commands, stores the view and the
 * person, then loads the rows and builds the toolbar. CreateToolBar fills those groups, and it
 * builds nothing when no person is set. Each command handler works on SelectedItem and reads
 * current data through a new UnitOfWork or GetDAO. When a rule fails, the handler refuses with a
 * message box shown through _view; otherwise it opens a form from the view or passes the call to
 * the base class. Several paths depend on region options read by number, which switch charge
 * handling on and disable editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Data.Entity;
using System.Diagnostics;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.BLL.Registration;
using IS.Core.Data;
using IS.DaldeNia.BLL.AdministrativeViolation;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeViolationDataViewModel : AbstractOperationDataViewModel<AdministrativeViolationView, Core.Data.AdministrativeViolation, AdministrativeViolationViewDAO, IAdministrativeViolationDataView>
    {
        /// <summary>
        /// The view, typed as the violation-specific interface, so handlers can show message boxes
        /// and open the payment, charge and decision forms it exposes.
        /// </summary>
        private IAdministrativeViolationDataView _view;
        /// <summary>
        /// The person whose violations are listed. When it is null, no rows are loaded and no
        /// toolbar is built. Its Number is needed to load rows, and its Id and PersonGroup_Id
        /// choose the payer and the add commands.
        /// </summary>
        private PersonView _currentPerson;

        public AdministrativeViolationDataViewModel(IAdministrativeViolationDataView view, PersonView currentPerson)
            : base(view, currentPerson)
        {
            // The four group commands are created first because CreateToolBar, called at the end
            // of the constructor, adds them to the bar and fills them with child commands.
            OperationGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png"),
            };

            PaymentGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png"),
            };

            // Both glyph sizes use the 32-pixel palette icon.
            ColorGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
            };

            GisgmpGroupCommand = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/gis_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/gis_16.png"),
            };
            
            // Both fields are stored before the refresh and the toolbar build below, since both
            // paths read _currentPerson.
            _view = view;
            this._currentPerson = currentPerson;

            //для того, чтобы после инициализации данные уже были заполнены
            RefreshCollection();

            //создаем меню
            CreateToolBar();
        }

        /// <summary>
        /// The group commands live as long as the view model. CreateToolBar clears and refills the
        /// operation and payment groups on each call.
        /// </summary>
        private MyGroupCommand OperationGroupCommand;
        private MyGroupCommand PaymentGroupCommand;
        private MyGroupCommand ColorGroupCommand;
        private MyGroupCommand GisgmpGroupCommand;
        
        #region RefreshCollection
        //пример обновление коллекции в зависимости от текущего лица
        protected override void RefreshCollection(AdministrativeViolationView item)
        {
            // With no current person the collection is left unchanged.
            if(_currentPerson!=null)
            {       
                // A person without a Number is treated as an error: the assertion fires before
                // Value is read, so loading by number never receives null.
                Trace.Assert(_currentPerson.Number.HasValue);
                // Replaces the rows with the violations found by the person's number and passes
                // item on to CollectionHelper.Refresh.
                CollectionHelper.Refresh(DataCollection, Client.GetByPersonNumber(_currentPerson.Number.Value), item);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command property builds a new command object on every read. A caller that must
        /// change a command after adding it, as CreateToolBar does for this one, has to keep the
        /// instance in a local variable.
        /// </summary>
        private MyParentCommand AddJuridicalCommand
        {
            get
            {
                // Enabled only when the user has the "IN" right; this command shows glyphs instead
                // of a caption.
                return new MyParentCommand(MyParentCommandType.Button, AdministrativeViolationJuridical, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png"),
                };
            }
        }

        /// <summary>
        /// The physical, official, individual-entrepreneur and article 20.25 commands are shown
        /// grouped under OperationGroupCommand when PersonGroup_Id is 1.
        /// </summary>
        private MyParentCommand AddPhysicalCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, AdministrativeViolationPhysical, UserHasRights("IN"))
                {
                    Caption = "Добавить адм. правонарушение для физ. лица",
                };
            }
        }

        private MyParentCommand AddEvasionOfPaymentFineCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, EvasionOfPaymentFine, UserHasRights("IN"))
                {
                    Caption = "Добавить адм. правонарушение по ст. 20.25",
                };
            }
        }

        private MyParentCommand AddOfficialCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, AdministrativeViolationOfficial, UserHasRights("IN"))
                {
                    Caption = "Добавить адм. правонарушение для должностного лица",
                };
            }
        }
        
        private MyParentCommand AddIndividualCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, AdministrativeViolationIndividual, UserHasRights("IN"))
                {
                    Caption = "Добавить адм. правонарушение для индивидуального предпринимателя",
                };
            }
        }

        /// <summary>
        /// Blocks editing of a decision created in another inspectorate. The inspectorate is found
        /// through the decision's inspector, so whenever ResolutionCreatingDatetime is set,
        /// ResolutionInspector_Id must also have a value or reading Value throws.
        /// </summary>
        void EditDecisionWithCheck()
        {
            if (SelectedItem == null) return;
            bool otherInspectorate;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Short-circuit evaluation skips the inspector lookup for violations that have no
                // decision yet. Those, and decisions from the current inspectorate, go on to
                // EditDecision.
                otherInspectorate = SelectedItem.ResolutionCreatingDatetime != null && new InspectorDAO(unitOfWork).GetById(SelectedItem.ResolutionInspector_Id.Value).Inspectorate_Id != DAL.Common.Current.Inspectorate_Id;
            }
            if (otherInspectorate)
                _view.ShowMessage("Запрещено редактировать постановления, заведенные в других инспекциях.", MessageBoxButton.OK, MessageBoxImage.Hand);
            else
                EditDecision();
                
        }

        /// <summary>
        /// Only guards against an empty selection before calling the base Show.
        /// </summary>
        protected override void ShowWithCheck()
        {
            if(SelectedItem == null) return;
            Show();
        }

        /// <summary>
        /// Needs the same "UP" right as the plain edit command, but it calls EditDecisionWithCheck
        /// so the inspectorate rule applies.
        /// </summary>
        private MyCommand EditDecisionCommand
        {
            get { return new MyCommand(EditDecisionWithCheck, UserHasRights("UP")) { Caption = "Постановление", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png") }; }
        }

        private MyCommand EditAdministrativeViolationCommand
        {
            get { return new MyCommand(EditAdministrativeViolation, UserHasRights("UP")) { Caption = "Изменить", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png") }; }
        }

        private MyCommand SelectChargeCommand
        {
            get
            {
                return new MyCommand(SelectCharge, UserHasRights("UP"))
                {
                    Caption = "Выбор начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                };
            }
        }

        #region Delete

        /// <summary>
        /// Refuses when the decision carries an inspectorate code other than the current one; a
        /// null code passes. When region option 118 is "1" and exactly one GIS GMP charge is linked
        /// to the operation, it then offers to handle that charge before the row is deleted.
        /// </summary>
        protected override void Delete()
        {
            if (SelectedItem.InspectorateDecisionCode != null && SelectedItem.InspectorateDecisionCode != DAL.Common.Current.Inspectorate.Code)
            {
                _view.ShowMessage("Удаление невозможно, так как постановление создано в другой инспекции", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // If option 118 is not "1", or the operation has zero or several charges, no
                // charge dialog appears and the deletion goes straight to the base.
                if (new RegionOptionDAO(unitOfWork).Get(118).ValueData == "1")
                {
                    List<GISGMPCharge> charges = new GISGMPChargeDAO(unitOfWork).GetByOperation(SelectedItem.Id);

                    if (charges.Count == 1)
                    {
                        if (_view.ShowMessage("По правонарушению есть начисление. Вы хотите его аннулировать?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            //далее по формирую и аннулирую начисление
                            GISGMPCharge charge = charges.FirstOrDefault();
                            //далее по начислению --- проверка на спорность 
                            //(т.к. возможно он еще не отправлен или часть оплатят а часть нет или вообще никто не позволил)
                            if (charge.IsSended == false)
                            {
                                if (_view.ShowMessage("Начисление еще не отправлено в ГИС ГМП. Вы хотите удалить начисление?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                                {
                                    // A charge that was never sent is removed and committed at
                                    // once, without going through the charge form.
                                    new GISGMPChargeDAO(unitOfWork).DeleteAndCommit(charge);
                                }
                            }
                            else
                            {
                                // A sent charge with ChangeStatus "3" is reported as already
                                // annulled. Any other sent charge is opened in the charge form
                                // with ExecuteType.Delete and an extra true argument.
                                if (charge.ChangeStatus == "3" && charge.IsSended)
                                    _view.ShowMessage("Начисление уже аннулировано", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                else
                                    _view.EditGISGMPCharge.Execute(ExecuteType.Delete, new GISGMPChargeViewDAO(unitOfWork).GetById(charge.Id), null, new object[] { true });
                            }

                        }
                    }
                }
            }
            // Reached whatever the user answered above, so declining to annul the charge does not
            // cancel the deletion; only the inspectorate check returns early.
            base.Delete();
        }
        #endregion //delete

        /// <summary>
        /// Rebuilds the single bar from scratch, and only when a current person is set.
        /// </summary>
        protected override void CreateToolBar()
        {
            if (_currentPerson != null)
            {
                Bars.Clear();
                bool isAuto;
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    // When region option 157 is "1", the add, delete and edit-violation commands
                    // below are shown but disabled.
                    isAuto = new RegionOptionDAO(unitOfWork).Get(157).ValueData == "1";
                }

                OperationGroupCommand.Commands.Clear();
                PaymentGroupCommand.Commands.Clear();
                // A fresh BarModel collects the commands in display order and is added to Bars
                // only at the end.
                BarModel model = new BarModel();
                bool needAdd = false;
                // Add, delete and edit commands appear only in editing mode. Example: in editing
                // mode a person with PersonGroup_Id 1 gets the grouped add menu, decision, delete
                // and edit. Outside editing mode the bar starts with decision, show and refresh,
                // followed by the payment, GIS GMP, charge-selection and colour entries.
                if (IsEditing)
                {
                    OperationGroupCommand.Commands.Clear();
                    if (_currentPerson.PersonGroup_Id == 1)
                    {
                        model.Commands.Add(OperationGroupCommand);
                        OperationGroupCommand.Commands.Add(AddPhysicalCommand);
                        OperationGroupCommand.Commands.Add(AddOfficialCommand);
                        OperationGroupCommand.Commands.Add(AddIndividualCommand);
                        OperationGroupCommand.Commands.Add(AddEvasionOfPaymentFineCommand);
                        OperationGroupCommand.IsEnabled = !isAuto;
                    }
                    else
                    {
                        // Kept in a local because the property returns a new command on every
                        // read; setting IsEnabled through AddJuridicalCommand again would change
                        // an object that is not on the bar.
                        MyParentCommand addJuridicalCommand = AddJuridicalCommand;
                        model.Commands.Add(addJuridicalCommand);
                        addJuridicalCommand.IsEnabled = !isAuto;
                    }
                    model.Commands.Add(EditDecisionCommand);
                    // Records that the decision command is already on the bar, so the block below
                    // does not add it a second time.
                    needAdd = true;
                    model.Commands.Add(DeleteCommand);
                    // Kept in a local for the same reason as the juridical command: the flag must
                    // be set on the instance that was added.
                    MyCommand editAdministrativeViolationCommand = EditAdministrativeViolationCommand;
                    model.Commands.Add(editAdministrativeViolationCommand);
                    // Delete needs the "DL" right and edit needs the "UP" right.
                    DeleteCommand.IsEnabled = !isAuto && UserHasRights("DL");
                    editAdministrativeViolationCommand.IsEnabled = !isAuto && UserHasRights("UP");
                }
                // Outside editing mode the decision command is still offered, as the first entry.
                if (!needAdd)
                {
                    model.Commands.Add(EditDecisionCommand);
                }
                model.Commands.Add(ShowCommand);
                model.Commands.Add(RefreshCommand);

                // The payment, GIS GMP, charge-selection and colour commands are added in both
                // modes.
                model.Commands.Add(PaymentGroupCommand);
                PaymentGroupCommand.Commands.Add(PaymentDocumentEditFormCommand1);
                PaymentGroupCommand.Commands.Add(PaymentDocumentEditFormCommand2);

                model.Commands.Add(GisgmpGroupCommand);
                GisgmpGroupCommand.Commands.Add(CheckGisgmpPaymentsCommand);

                model.Commands.Add(SelectChargeCommand);

                // The colour group is a legend: each child command carries a row colour and a
                // caption saying what that colour means.
                model.Commands.Add(ColorGroupCommand);
                ColorGroupCommand.Commands.Add(WhiteColorCommand);
                ColorGroupCommand.Commands.Add(GreenColorCommand);
                ColorGroupCommand.Commands.Add(YellowColorCommand);
                ColorGroupCommand.Commands.Add(RedColorCommand);
                ColorGroupCommand.Commands.Add(CyanColorCommand);

                Bars.Add(model);
            }
        }

        /// <summary>
        /// Opens the full-fine payment path; CallPaymentDocumentEditForm decides whether any
        /// payment is still due.
        /// </summary>
        protected MyParentCommand PaymentDocumentEditFormCommand1
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, CallPaymentDocumentEditForm, UserHasRights("IN"))
                {
                    Caption = "Оплатить штраф",
                };
            }
        }

        /// <summary>
        /// The half-fine variant, which works only when the decision's article allows half payment.
        /// </summary>
        protected MyParentCommand PaymentDocumentEditFormCommand2
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, CallPaymentDocumentEditFormForHalfPayment, UserHasRights("IN"))
                {
                    Caption = "Оплатить половину штрафа",
                };
            }
        }

        /// <summary>
        /// Legend entries have no action, only a colour passed where other commands pass the rights
        /// flag.
        /// </summary>
        private MyParentCommand WhiteColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.White)
                {
                    Caption = "- Штраф отсутствует",
                };
            }
        }

        private MyParentCommand GreenColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.Green)
                {
                    Caption = "- Штраф оплачен",
                };
            }
        }

        private MyParentCommand YellowColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.Yellow)
                {
                    Caption = "- Штраф не оплачен (дата 'Исполнить до' НЕ ИСТЕКЛА) ",
                };
            }
        }

        private MyParentCommand RedColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.Red)
                {
                    Caption = "- Штраф не оплачен (дата 'Исполнить до' ИСТЕКЛА)",
                };
            }
        }

        private MyParentCommand BlueColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.Blue)
                {
                    Caption = "- По штрафу создано начисление и отправлено в ГИС ГМП",
                };
            }
        }

        private MyParentCommand PinkColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.Pink)
                {
                    Caption = "- Отправлено работодателю",
                };
            }
        }

        private MyParentCommand CyanColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Color, null, Color.Cyan)
                {
                    Caption = "- Постановление отменено",
                };
            }
        }

        
        private MyCommand CreateChargeCommand
        {
            get
            {
                return new MyCommand(CreateCharge, UserHasRights<GISGMPCharge>("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/gear_run_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/gear_run_32.png"),
                };
            }
        }

        /// <summary>
        /// Rights are checked on GISGMPPayment rather than on the violation type.
        /// </summary>
        private MyCommand CheckGisgmpPaymentsCommand
        {
            get
            {
                return new MyCommand(CheckGisgmpPayments, UserHasRights<GISGMPPayment>("IN"))
                {
                    Caption = "Проверить оплату через ГИС ГМП",
                };
            }
        }

        /// <summary>
        /// Runs the GIS GMP payment check for the selected violation and reports the outcome. The
        /// DAO returns a message number and fills the CheckResult counters through ref.
        /// </summary>
        private void CheckGisgmpPayments()
        {
            if (SelectedItem == null) return;

            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // When region option 118 is not "1", the whole check is refused with an error
                // message.
                if (new RegionOptionDAO(unitOfWork).Get(118).ValueData == "1")
                {
                    CheckResult checkResult = new CheckResult();
                    // The version string from region option 221 goes both to the payment check and
                    // to the helper that decides how the result is reported.
                    string checkGisGmpVersion = GetDAO<RegionOptionDAO>().Get(221).ValueData;

                    int messageNumber = new GISGMPPaymentDAO(unitOfWork).CheckGisgmpPayment(SelectedItem, DAL.Common.Current.Inspector_Id, ref checkResult, checkGisGmpVersion);

                    // When the helper returns true, the returned number is turned into a message
                    // and the row is refreshed. Otherwise the user is only told that the request
                    // went out and an answer should be awaited, and no refresh happens.
                    if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(checkGisGmpVersion))
                    {
                        // Numbers not listed here, such as 0, show no message, but the row is
                        // still refreshed below. Hand icons mark refusals and errors; asterisk
                        // icons mark informational outcomes.
                        switch (messageNumber)
                        {
                            case 19:
                                _view.ShowMessage("Сумма штрафа по постановлению не может быть равна нулю. Создание платежа невозможно", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 13:
                                _view.ShowMessage("Платеж ГИС ГМП уже загружен, но невозможно создать платеж эксперта. КБК платежа ГИС ГМП и КБК в постановлении отличаются", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 14:
                                _view.ShowMessage("Невозможно создать платеж эксперта, т. к. КБК платежа ГИС ГМП и КБК штрафа в постановлении не совпадают. Платеж ГИС ГМП не загружен", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 4:
                                _view.ShowMessage("По адм. правонарушению отсутствует постановление. Создание платежа невозможно", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 5:
                                _view.ShowMessage("По адм. правонарушению отсутствует начисление ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                break;
                            case 10:
                                _view.ShowMessage("Платеж ГИС ГМП по начислению ГИС ГМП не найден.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                break;
                            case 7:
                                _view.ShowMessage("Платеж ГИС ГМП уже загружен, но не найдено лицо, на которого выписано постановление, либо у лица отсутствует номер дела. Создание платежа эксперта невозможно", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 15:
                                _view.ShowMessage("Не найдено лицо, на которого выписано постановление, либо у лица отсутствует номер дела. Создание платежа эксперта невозможно. Платеж ГИС ГМП не загружен", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 18:
                                _view.ShowMessage("У постановления тип наказания не  \"Штраф\". Cоздание платежа невозможно", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 2:
                                _view.ShowMessage("Платеж ГИС ГМП, связанный с начислением ГИС ГМП, уже существует. Был создан платеж эксперта", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                break;
                            case 1:
                                _view.ShowMessage("По начислению ГИС ГМП, связанному с адм. правонарушению, есть платеж в ГИС ГМП. Платеж ГИС ГМП загружен и создан платеж эксперта.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                break;
                            case 3:
                                _view.ShowMessage("Начисление ГИС ГМП уже оплачено. Платеж эксперта уже существует", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                break;
                            case 11:
                                _view.ShowMessage("Платеж ГИС ГМП уже загружен, но невозможно создать платеж эксперта. Суммы в платеже ГИС ГМП и штрафе в постановлении отличаются", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 12:
                                _view.ShowMessage("Невозможно создать платеж эксперта, т. к. суммы в платеже ГИС ГМП и адм. правонарушении не совпадают. Платеж ГИС ГМП не загружен", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 6:
                                _view.ShowMessage("Ошибка! Найдено несколько начислений ГИС ГМП, привязанных к адм. правонарушению", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 17:
                                _view.ShowMessage("Невозможно создать платеж эксперта, т. к. найдено несколько платежей ГИС ГМП по начислению ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 8:
                                _view.ShowMessage("Платеж ГИС ГМП уже загружен, но невозможно создать платеж эксперта. У адм. правонарушения найдено несколько оплаченных действий", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 16:
                                _view.ShowMessage("Невозможно создать платеж эксперта. У адм. правонарушения найдено несколько оплаченных действий. Платеж ГИС ГМП не загружен", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 9:
                                _view.ShowMessage("Ошибка! По платежу ГИС ГМП, связанному с начислением ГИС ГМП, найдено несколько платежей эксперта", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 20:
                                _view.ShowMessage("Ошибка! Нельзя создать платеж эксперта, т. к. была произведена отмена решения", MessageBoxButton.OK, MessageBoxImage.Hand);
                                break;
                            case 21:
                                // A summary of a finished check built from the counters. Format
                                // slots 1 and 2 are empty strings and slot 5 is a line break. With
                                // counters 2, 1, 2 and 0, the message is the completion sentence
                                // followed by four lines: 2 new GIS GMP payments loaded, 1 already
                                // existing, 2 expert payments created and 0 already existing.
                                _view.ShowMessage(string.Format("{0}{1}{2}{5}Загружено новых платежей ГИС ГМП: {3}{5}Уже существует платежей ГИСП ГМП: {4}{5}Создано платежей эксперта: {6}{5}Уже существует платежей эксперта: {7}", "Проверка оплаты завершена.", "",
                                  "", checkResult.CreatedGisgmpPayment, checkResult.AlreadyExistsGisgmpPayment, Environment.NewLine, checkResult.CreatedPayment, checkResult.AlreadyExistsPayment), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                break;
                        }
                        // Refreshes only the selected row, so its payment state and colour show
                        // what the check created.
                        RefreshCollection(SelectedItem);
                    }
                    else
                    {
                        _view.ShowMessage("Запрос платежей и квитанций завершен. Ожидайте получение ответа.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else
                {
                    _view.ShowMessage("Загрузка платежей невозможна, т. к. отключена областная опция \"Формирование начислений ГИС ГМП из адм. практики\"", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        //ГИС ГМП - создание платежа распорядителя бюджетных средств
        protected virtual void CallPaymentDocumentEditForm()
        {
            // Pays the fine for the selected violation, either in full or as half when the article
            // allows it. It needs a decision with at least one paid action, a non-null FineSum,
            // punishment type Id 3 and a positive fine sum; a null FineSum or a failed type or sum
            // check ends without a message.
            if (SelectedItem != null)
            {
                AdministrationViolationDecision avs = GetDAO<AdministrativeViolationDAO>().GetById(SelectedItem.Id).AdministrationViolationDecision;
                // A violation with no decision, or with no paid actions, is refused with a prompt
                // to choose a fine record.
                if (avs == null || avs.AdministrativeViolation.PaidAction.Count == 0)
                {
                    _view.ShowMessage("Выберите запись с типом наказания \"штраф\".", "Операция запрещена", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (avs != null && avs.AdministrativeViolation.PaidAction.Count > 0)
                {
                    decimal? rest = SelectedItem.FineSum;
                    if (rest != null)
                    {
                        bool isFineAllowed;
                        // The amount still due depends on the article. Without an article or
                        // without AllowHalfFine it is FineSum minus Paid; with AllowHalfFine it is
                        // half of FineSum minus Paid. Example: a fine of 1000 with 300 paid leaves
                        // 700 due, or 200 when half payment is allowed; with 500 paid under half
                        // payment, 0 is due.
                        if (avs.ArticleViolations == null || avs.ArticleViolations.AllowHalfFine != true)
                        {
                            rest = SelectedItem.FineSum - SelectedItem.Paid;
                            if (!(rest > 0))
                            {
                                isFineAllowed = true;
                            }
                            else
                            {
                                isFineAllowed = false;
                            }
                        }
                        else
                        {
                            rest = SelectedItem.FineSum / 2 - SelectedItem.Paid;
                            if (!(rest > 0))
                            {
                                isFineAllowed = true;
                            }
                            else
                            {
                                isFineAllowed = false;
                            }
                        }
                        // Despite its name, isFineAllowed being true means nothing is left to pay,
                        // so the user is only told the fine is paid.
                        if (isFineAllowed)
                        {
                            _view.ShowMessage("Штраф полностью оплачен.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else
                        {
                            using (UnitOfWork unitOfWork = new UnitOfWork())
                            {
                                // The decision is reloaded in this unit of work with
                                // PunishmentType included, so the check below reads the related
                                // record. A decision with no punishment type fails the check.
                                avs = unitOfWork.DbSet<AdministrationViolationDecision>().Include(x => x.PunishmentType).Where(x => x.Id == avs.Id).First();
                                //3 Штраф
                                if (avs.PunishmentType?.Id == 3)
                                {
                                    if (avs.FineSum > 0)
                                    {
                                        // Opens the payment form in add mode for the current
                                        // person, as a penalty payment tied to this violation; the
                                        // final false marks a full payment. The callback receives
                                        // the saved payment and writes its DatePay as the
                                        // violation's performance date.
                                        _view.PaymentDocumentEditForm.Execute(ExecuteType.Add, null, R =>
                                        {
                                            GetDAO<AdministrativeViolationDAO>().UpdatePerfomanceDate(SelectedItem.Id, R.DatePay);
                                        }
                                        , new PaymentDocumentViewDAO(unitOfWork).GetPerson(_currentPerson.Id, null), TypePaymentDocument.Penalty, true, SelectedItem.Id, false);

                                        // Reloads the whole list so the paid amount and the row
                                        // colour show the new payment.
                                        RefreshCollection();
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pays half of the fine. It refuses, in this order, a decision without an article, a
        /// record that is not a paid fine, and an article that does not allow half payment, and
        /// then checks how much of the half is still due.
        /// </summary>
        protected virtual void CallPaymentDocumentEditFormForHalfPayment()
        {
            if (SelectedItem != null)
            {
                Core.Data.AdministrativeViolation adminViolation = GetDAO<AdministrativeViolationDAO>().GetById(SelectedItem.Id);
                // This check runs before the fine check, so a decision with no article gets this
                // message even when it has paid actions.
                if (adminViolation != null && adminViolation.AdministrationViolationDecision != null && adminViolation.AdministrationViolationDecision.ArticleViolations == null)
                {
                    _view.ShowMessage("В постановлении отсутствует статья.", "Операция запрещена", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                if (adminViolation == null || adminViolation.AdministrationViolationDecision == null || adminViolation.AdministrationViolationDecision.AdministrativeViolation.PaidAction.Count == 0)
                {
                    _view.ShowMessage("Выберите запись с типом наказания \"штраф\".", "Операция запрещена", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // True only when the decision has an article whose AllowHalfFine is true; the
                // expression never yields null.
                bool? allowHalfFine = (adminViolation != null && adminViolation.AdministrationViolationDecision != null && adminViolation.AdministrationViolationDecision.ArticleViolations != null) ? adminViolation.AdministrationViolationDecision.ArticleViolations.AllowHalfFine == true : false;

                if (allowHalfFine == null || !allowHalfFine.Value)
                {
                    _view.ShowMessage("По данной статье запрещено оплачивать половину штрафа.", "Операция запрещена", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                AdministrationViolationDecision avs = GetDAO<AdministrativeViolationDAO>().GetById(SelectedItem.Id).AdministrationViolationDecision;

                if (avs != null && avs.AdministrativeViolation.PaidAction.Count > 0)
                {
                    decimal? rest = SelectedItem.FineSum;
                    if (rest != null)
                    {
                        // Example: a fine of 1000 with nothing paid leaves 500 due and opens the
                        // form; with 500 or more paid, the result is 0 or less and only the paid
                        // message appears.
                        rest = SelectedItem.FineSum / 2 - SelectedItem.Paid;
                        if (!(rest > 0))
                        {
                            _view.ShowMessage("Штраф полностью оплачен.", MessageBoxButton.OK, MessageBoxImage.Asterisk);                            
                        }
                        else
                        {
                            using (UnitOfWork unitOfWork = new UnitOfWork())
                            {
                                avs = unitOfWork.DbSet<AdministrationViolationDecision>().Include(x => x.PunishmentType).Where(x => x.Id == avs.Id).First();
                                //3 Штраф
                                if (avs.PunishmentType?.Id == 3)
                                {
                                    if (avs.FineSum > 0)
                                    {
                                        // Time since the decision took effect. With no
                                        // ActivateDate the span is zero and no warning is shown.
                                        TimeSpan timeSpan = avs.ActivateDate.HasValue ? DateTime.Now - avs.ActivateDate.Value : TimeSpan.Zero;
                                        // Days counts whole days, so 20 days and some hours does
                                        // not prompt, while 21 days does. Declining the prompt
                                        // returns without opening the form.
                                        if ((timeSpan).Days > 20)
                                        {
                                            if (_view.ShowMessage("С момента вступления в силу прошло более 20 суток. Продолжить выполнение операции?", "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                                            {
                                                return;
                                            }
                                        }
                                        // Works like the full-payment form, except that the final
                                        // true marks a half payment and the callback passes true
                                        // to UpdatePerfomanceDate.
                                        _view.PaymentDocumentEditForm.Execute(ExecuteType.Add, null, R =>
                                        {
                                            GetDAO<AdministrativeViolationDAO>().UpdatePerfomanceDate(SelectedItem.Id, R.DatePay, true);
                                        }
                                        , new PaymentDocumentViewDAO(unitOfWork).GetPerson(_currentPerson.Id, null), TypePaymentDocument.Penalty, true, SelectedItem.Id, true);

                                        RefreshCollection();
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Protocols linked to a work-on-line record or to a revision violation may not be edited
        /// here; everything else goes to the base edit check.
        /// </summary>
        protected override void EditWithCheck()
        {
            if (SelectedItem != null && SelectedItem.WorkOnLine_Id != null)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    // The link counts only while the work-on-line record still exists. A dangling
                    // link is cleared in the database and on the selected row, saved, and the
                    // method calls itself again. On that pass WorkOnLine_Id is null, so this
                    // branch is skipped and the remaining checks run.
                    if (new WorkOnLineDAO(unitOfWork).GetById(SelectedItem.WorkOnLine_Id.Value) != null)
                    {
                        _view.ShowMessage("Запрещено редактировать протоколы, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    else
                    {
                        new AdministrativeViolationDAO(unitOfWork).GetById(SelectedItem.Id).WorkOnLine_Id = null;
                        SelectedItem.WorkOnLine_Id = null;
                        unitOfWork.SaveChanges();
                        EditWithCheck();
                    }
                    // Returns after either outcome, so the checks below run only in the repeated
                    // call.
                    return;
                }
            }
            if (SelectedItem != null && SelectedItem.RevisionViolation_Id != null)
            {
                _view.ShowMessage("Запрещено редактировать протоколы, созданные из раздела \"Проверки\"! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            base.EditWithCheck();
        }

        /// <summary>
        /// Refuses to delete a protocol that comes from work on line, from the revision section, or
        /// that is linked to a prescription or a presentment. Only a protocol that passes all four
        /// checks goes on to the base delete check.
        /// </summary>
        protected override void AskAndDeleteWithCheck()
        {
            if (SelectedItem == null) return;

            if (SelectedItem.WorkOnLine_Id != null)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    if (new WorkOnLineDAO(unitOfWork).GetById(SelectedItem.WorkOnLine_Id.Value) != null)
                    {
                        _view.ShowMessage("Запрещено удалять протоколы, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    else
                    {
                        // A dangling work-on-line link is cleared on the selected row and the
                        // method calls itself again; with the id now null, this branch is skipped.
                        SelectedItem.WorkOnLine_Id = null;
                        unitOfWork.SaveChanges();
                        AskAndDeleteWithCheck();
                    }
                    return;
                }
            }

            if (SelectedItem.RevisionViolation_Id != null)
            {
                _view.ShowMessage("Запрещено удалять протоколы, созданные из раздела \"Проверки\"! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            if (SelectedItem.AdministrativePrescription_Id != null)
            {
                // The refusal shows the prescription number and its date as dd.MM.yyyy, with fixed
                // placeholder text when either is missing.
                _view.ShowMessage("Запрещено удалять протокол, т. к. он связан с предписанием №" 
                    + (SelectedItem.PrescriptionNumber != null ? SelectedItem.PrescriptionNumber : " НЕ УКАЗАН")
                    + " от " + (SelectedItem.PrescriptionFormationDate != null ? SelectedItem.PrescriptionFormationDate.Value.ToString("dd.MM.yyyy") : "ДАТА НЕ УКАЗАНА") , MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            if (SelectedItem.Presentment_Id != null)
            {
                // The same message format as for prescriptions, filled from the presentment number
                // and date.
                _view.ShowMessage("Запрещено удалять протокол, т. к. он связан с представлением №"
                    + (SelectedItem.PresentmentNumber != null ? SelectedItem.PresentmentNumber : " НЕ УКАЗАН")
                    + " от " + (SelectedItem.PresentmentFormationDate != null ? SelectedItem.PresentmentFormationDate.Value.ToString("dd.MM.yyyy") : "ДАТА НЕ УКАЗАНА") , MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            base.AskAndDeleteWithCheck();
        }
        /// <summary>
        /// Opens the form that links an existing GIS GMP charge to the selected violation. Only a
        /// fine ("Штраф") record with no charge attached yet qualifies; every other case gets its
        /// own warning.
        /// </summary>
        public void SelectCharge()
        {
            if(SelectedItem!=null)
            {
                if(SelectedItem.PunishmentType=="Штраф")
                {
                    if(!SelectedItem.IsExistGISGMPCharge)
                    {
                        // The form opens in add mode with the selected row as its argument.
                        _view.GISGMPChargeOnAdministrativeViolationDataWinForm.Execute(DataFormExecuteType.Add, null, SelectedItem);
                    }
                    else
                    {
                        _view.ShowMessage("К данному штрафу уже привязано начисление.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    _view.ShowMessage("Тип наказания не соответствует штрафу.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                _view.ShowMessage("Необходимо выбрать штраф, к которому будет привязываться начисление.", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion //Commands
    }
}
