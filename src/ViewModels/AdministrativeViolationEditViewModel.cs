/*
 * Builds the edit form for an administrative-violation protocol and its resolution. The
 * constructor reads a positional properties array to learn the offender, the person type, any
 * parent violation and mode flags. In Create mode it fills the protocol with the current
 * inspector's and inspectorate's defaults. In Create mode with the evasion flag set, it also
 * builds a resolution under article 20.25 part 1 from the parent violation's resolution. In other
 * modes it reads person and payer data from the stored violation. It then creates the
 * special-document view models, calls LoadData, attaches change handlers and sets _isInitialized.
 * LoadData is called once more after that flag is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Text.RegularExpressions;
using IS.DaldeNia.Core.Configuration.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using PlatformResource = IS.DaldeNia.Platform.Core.Data.Resources.Resource;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.DAL.Registration;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Модель представления для формы редактирования протокола/постановления по данам АП.
    /// </summary>
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativeViolation, AdministrativeViolationDAO, IEditView>
    {
        #region Constants

        /// <summary>
        /// Тип операции (меры2) Дисквалификация
        /// </summary>
        public const string Disqualified = "Дисквалификация";

        /// <summary>
        /// Тип операции (меры) Конфискация
        /// </summary>
        public const string Confiscation = "Конфискация";

        /// <summary>
        /// Тип операции (меры2) Приостановление деятельности
        /// </summary>
        public const string Suspension = "Приостановление деятельности";

        /// <summary>
        /// ч.3 ст.19.4.1
        /// </summary>
        public const string article19_4_1_p3 = "ч.3 ст.19.4.1";

        /// <summary>
        /// ч.1 ст.19.5
        /// </summary>
        public const string article19_5_p1 = "ч.1 ст.19.5";

        /// <summary>
        /// ч.2 ст.14.43
        /// </summary>
        public const string article14_43_p2 = "ч.2 ст.14.43";

        /// <summary>
        /// ч.3 ст.14.43
        /// </summary>
        public const string article14_43_p3 = "ч.3 ст.14.43";

        /// <summary>
        /// ст.17.7
        /// </summary>
        public const string article17_7 = "17.7";
        #endregion

        #region Fields

        /// <summary>
        /// Признак инициализации модели представления.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Признак того, что форма открыта для оплаты штрафа по ст. 20.25 ч.1
        /// </summary>
        private bool IsEvasionOfPaymentFine;

        /// <summary>
        /// Mode the form was opened in. Stored separately from the base class so the constructor's
        /// Create and Update/View branches can consult it.
        /// </summary>
        private ExecuteType executeType;

        /// <summary>
        /// Print display settings chosen by the factory for the current region code.
        /// </summary>
        private BaseAdministrativeViolationPrintFormDisplaySettings formSettings;

        /// <summary>
        /// Признак без ГРЗ и заводского номера
        /// </summary>
        private bool _withoutGRZAndWorknumber;

        /// <summary>
        /// Признак отсутствия данных по машине
        /// </summary>
        private bool _isCarDataNotRequried;

        /// <summary>
        /// Признак того, что пользователь планирует добавить в протокол физическое лицо.
        /// Требуется для случаев, когда ЮР лицо и ФЛ имеют одинаковое наименование.
        /// </summary>
        private bool _isIndicatePerson;

        /// <summary>
        /// регулярное выражение для определения грз
        /// </summary>
        private Regex rgx = new Regex(Car.GrzMask);

        /// <summary>
        /// Признак того, что данный ГРЗ нестандартный
        /// </summary>
        private bool _notStandartGrz;

        /// <summary>
        /// Сумма штрафа
        /// </summary>
        private decimal? _fineSum;

        /// <summary>
        /// Typed view reference, kept so the constructor can call view-specific members such as
        /// ShowMessage and SetButtonAddDeleteDesicionToDelete.
        /// </summary>
        private IAdministrativeViolationEditView _view;

        /// <summary>
        /// Идентификатор типа лица.
        /// </summary>
        private long IDPersonType;

        /// <summary>
        /// КБК плательщика нарушения.
        /// </summary>
        private string _KBKForAdministrateViolation;

        private List<KBK> kbkList;

        /// <summary>
        /// Backing field for IsJuridicalPerson. In both constructor branches it is set to the
        /// negation of IsPhysicalPerson, so the two flags stay opposite after construction.
        /// </summary>
        private bool _isJuridicalPerson;

        private bool _isPhysicalPerson;

        /// <summary>
        /// Backing field for PersonName. It is taken from PersonView.Name, Person.Fullname or
        /// PersonCommonView.Name, depending on the path.
        /// </summary>
        private string _personName;

        /// <summary>
        /// Признак доступности начисления.
        /// </summary>
        private bool _isEnabledCharge;

        private PersonViewDAO personViewDAO;
        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="executeType">Тип выполнения формы (просмотр, создание, редактирование, удаление)</param>
        /// <param name="item">Бизнес-объект.</param>
        /// <param name="view">Форма представления.</param>
        /// <param name="properties">Дополнительные параметры.</param>
        public AdministrativeViolationEditViewModel(ExecuteType executeType, Core.Data.AdministrativeViolation item, IAdministrativeViolationEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // Kept before any other work so later branches can read it.
            this.executeType = executeType;
            WithoutGRZAndWorknumber = false;
            _view = view;
            // The BLL shares the base class's _context, so entities it loads belong to the same
            // context as the form's DAOs.
            Bll = new AdministrativeViolationBLL(Current.UserRights, _context);
            // Print display settings are resolved once per form by region code. They are not
            // re-read if the region changes later.
            formSettings = new AdministrativeViolationPrintFromSettingsFactory(Current.RegionCode).GetPrintDisplayFormSettings();

            // A List of Action<AdministrativeViolationEditViewModel> at index 2 marks a
            // work-online launch. In the Create branch below, index 2 is instead checked for a
            // parent AdministrativeViolation, so the two uses never both match.
            if (properties != null && properties.Length >= 3 && properties[2] is List<Action<AdministrativeViolationEditViewModel>>)
            {
                IsWorkOnLine = true;
            }

            IsShowButtons = true;
            // Template collections start empty here and are filled elsewhere.
            ViolationTemplateCollection = new RangeListCollectionView(new List<ViolationTemplate>());
            EstablishedTemplateCollection = new RangeListCollectionView(new List<EstablishedTemplate>());

            // Wording types are loaded eagerly so the view's selector has items before LoadData
            // runs.
            PunishmentWordingTypes = GetDAO<PunishmentWordingTypeDAO>().GetAll();

            AllowPrint = true;
            if (ClientOptionManager.UsePhotocopy)
            {
                // With photocopies enabled, the protocol image control is tied to the "Protocol"
                // key and the violation id. Otherwise every image control is built with the single
                // bool constructor.
                ImageControlProtocol = new ImageControlViewModel("Protocol", Model.Id, IsReadOnly, null);
            }
            else
            {
                ImageControlProtocol = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                // The decision-related image controls use the resolution's id, or 0 when no
                // resolution exists yet. In that case they are not bound to a stored decision.
                ImageControlDecision =
                    new ImageControlViewModel("Decision", Model.AdministrationViolationDecision == null ? 0 : Model.AdministrationViolationDecision.Id, IsReadOnly, null);
            }
            else
            {
                ImageControlDecision = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlJudgesDecisionBanRegistration =
                    new ImageControlViewModel("JudgesDecisionBanRegistration", Model.AdministrationViolationDecision == null ? 0 : Model.AdministrationViolationDecision.Id, IsReadOnly, null);
            }
            else
            {
                ImageControlJudgesDecisionBanRegistration = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlDecisionOfArestThings =
                    new ImageControlViewModel("DecisionOfArestThings", Model.AdministrationViolationDecision == null ? 0 : Model.AdministrationViolationDecision.Id, IsReadOnly, null);
            }
            else
            {
                ImageControlDecisionOfArestThings = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlDecisionOfAbolitionBanRegistration =
                    new ImageControlViewModel("DecisionOfAbolitionBanRegistration", Model.AdministrationViolationDecision == null ? 0 : Model.AdministrationViolationDecision.Id, IsReadOnly, null);
            }
            else
            {
                ImageControlDecisionOfAbolitionBanRegistration = new ImageControlViewModel(true);
            }

            // Receives the full properties array before the Create branch reads its positions.
            LoadProperties(properties, this);

            // Defaults the machinery type to 1, which is the "Машина" entry of the TypeMachinery
            // list, when nothing is stored.
            Model.TypeMachinery = Model.TypeMachinery ?? 1;

            if (executeType == ExecuteType.Create)
            {
                // Изначально кнопка недоступна (иначе не блокируется)
                _isEnabledCharge = true;
                // Positional layout of properties in Create mode. Index 0 is the offender
                // (PersonView or Person). Index 1 is the person type id. Index 2 is the parent
                // violation. Index 3 is the evasion flag. Index 4 is the workplace position.
                Core.Data.AdministrativeViolation parentOperation = null;
                object obj;
                if (properties.Length >= 1 && properties[0] is PersonView)
                {
                    obj = (PersonView)properties[0];
                }
                else
                {
                    // Anything other than a PersonView at index 0 is cast to Person, so another
                    // type there throws InvalidCastException.
                    obj = (Person)properties[0];
                }

                long TypePersonId;
                if (properties.Length >= 3)
                {
                    parentOperation = properties[2] is Core.Data.AdministrativeViolation ? (Core.Data.AdministrativeViolation)properties[2] : null;
                }
                if (properties.Length >= 2)
                {
                    // The person type id comes from index 1 when present. Otherwise it falls back
                    // to the item's article, or to the parent violation's type.
                    TypePersonId = (long)properties[1];
                }
                else
                {
                    if (item != null)
                    {
                        TypePersonId = item.ArticleViolations.TypePerson.Id;
                    }
                    else
                    {
                        TypePersonId = parentOperation.TypePerson.Id;
                    }
                }
                if (properties.Length >= 4)
                {
                    // The evasion flag is set only by a bool at index 3. A string there, as in the
                    // RevisionViolation case, leaves it false.
                    IsEvasionOfPaymentFine = properties[3] is bool ? (bool)properties[3] : false;
                }
                if (properties.Length >= 5)
                {
                    // A non-string at index 4 gives an empty workplace position rather than null.
                    Model.WorkplacePosition = properties[4] is string ? properties[4] as string : string.Empty;
                }

                if (Current.Inspectorate.Address != null)
                {
                    Model.ConsiderationAddress = Current.Inspectorate.Address;
                }

                // IDPersonType is stored now but applied to Model.TypePerson only after both
                // branches finish, just before LoadData.
                IDPersonType = TypePersonId;
                Model.ProtocolCreatingPlace = Current.Inspectorate.Address;
                Model.ProtocolCreatingName = Current.Inspector.FullName;
                Model.ProtocolCreatingPost = Current.Inspector.Post;
                Model.IsAttend = true;
                // The violation place starts equal to the protocol-creation place, which is the
                // inspectorate address.
                Model.ViolationPlace = Model.ProtocolCreatingPlace;
                Model.PaidAction.Clear();
                // New records are always typed as a combined protocol/resolution operation.
                Model.OperationType_Id = PlatformOperationTypeConsts.ProtocolResolution;
                Model.Person_Id = (obj is PersonView) ? ((PersonView)obj).Id : ((Person)obj).Id;
                Model.OperationDate = DateTime.Today;
                // The violation, consideration and protocol-creation times all start at the
                // current moment. The operation date is truncated to today.
                Model.ViolationDate = new DateTime?(DateTime.Now);
                Model.ConsiderationDate = new DateTime?(DateTime.Now);
                Model.ProtocolCreatingDatetime = new DateTime?(DateTime.Now);

                // New protocols default to the "considered in the inspectorate" solution. Because
                // of this, IsSendToCourt starts false.
                Model.ProtocolSolution = this.GetDAO<ProtocolSolutionDAO>().GetById(ProtocolSolutionConsts.ConsideredInIGTN);

                Model.Explanation = "с нарушением согласен";
                if (Model.Person_Id != null)
                {
                    // The full Person entity is loaded by id so later steps, such as the
                    // inspectorate lookup via Model.Person.Id, can use it.
                    Model.Person = this.GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
                }

                // In Create mode the payer KBK comes from the inspectorate settings. In the edit
                // path it comes from a single paid action.
                KBKForAdministrateViolation = Current.Inspectorate.KBKForAdmViolation;
                // Physical status comes from PersonView.IsPhysical, or from the Person being a
                // PhysicalPerson subtype.
                IsPhysicalPerson = obj is PersonView ? ((PersonView)obj).IsPhysical : ((Person)obj) is PhysicalPerson;
                IsJuridicalPerson = !IsPhysicalPerson;
                PersonName = (obj is PersonView) ? ((PersonView)obj).Name : ((Person)obj).Fullname;
                if (IsEvasionOfPaymentFine)
                {
                    // Evasion of a fine is always recorded under "ч.1 ст.20.25" for the chosen
                    // person type. That article is set on both the protocol and the new
                    // resolution.
                    ArticleViolations fine1 = GetDAO<ArticleViolationsDAO>().GetArticleViolationsByNumber(IDPersonType, "ч.1 ст.20.25");
                    Model.ArticleViolations = fine1;
                    // The new resolution copies the parent resolution's consideration, FSSP and
                    // creator fields. It resets the half-fine flag and dates delivery at the
                    // protocol-creation time.
                    AdministrationViolationDecision avd = new AdministrationViolationDecisionDAO(_context).Create();
                    avd.ArticleViolations = fine1;
                    avd.Consider = parentOperation.AdministrationViolationDecision.Consider;
                    avd.Decided = parentOperation.AdministrationViolationDecision.Decided;
                    avd.Decision = parentOperation.AdministrationViolationDecision.Decision;
                    avd.DecisionExecutoryProcessFSSPEndDate = parentOperation.AdministrationViolationDecision.DecisionExecutoryProcessFSSPEndDate;
                    avd.DecisionExecutoryProcessFSSPEndNumber = parentOperation.AdministrationViolationDecision.DecisionExecutoryProcessFSSPEndNumber;
                    avd.ResolutionCreatingDatetime = Model.ProtocolCreatingDatetime;
                    avd.DeliveryDate = avd.ResolutionCreatingDatetime;
                    // Activation is the creation time plus the configured number of days. For
                    // example, a creation time of 1 March with a setting of 10 gives 11 March.
                    avd.ActivateDate = avd.ResolutionCreatingDatetime.Value.AddDays(ClientOptionManager.ResolutionActivateDate);
                    avd.Estabilished = parentOperation.AdministrationViolationDecision.Estabilished;
                    avd.FSSPBaseDocument = parentOperation.AdministrationViolationDecision.FSSPBaseDocument;
                    avd.FSSPExecutionDate = parentOperation.AdministrationViolationDecision.FSSPExecutionDate;
                    avd.FSSPTransferDate = parentOperation.AdministrationViolationDecision.FSSPTransferDate;
                    avd.Inspector_Id = parentOperation.AdministrationViolationDecision.Inspector_Id;
                    avd.IsConfiscation = parentOperation.AdministrationViolationDecision.IsConfiscation;
                    avd.IsHalfFineSum = false;
                    avd.IsMovedToFSSP = parentOperation.AdministrationViolationDecision.IsMovedToFSSP;
                    avd.Note = parentOperation.AdministrationViolationDecision.Note;
                    avd.OkatoCode = parentOperation.AdministrationViolationDecision.OkatoCode;
                    avd.PersonNameGenitive = parentOperation.AdministrationViolationDecision.PersonNameGenitive;
                    // The abolition reason is re-read through this form's DAO by id rather than
                    // taking the parent's object.
                    avd.PunishmentAbolitionReason = parentOperation.AdministrationViolationDecision.PunishmentAbolitionReason == null
                        ? null
                        : GetDAO<PunishmentAbolitionReasonDAO>().GetById(parentOperation.AdministrationViolationDecision.PunishmentAbolitionReason.Id);
                    avd.ResolutionCreatingName = parentOperation.AdministrationViolationDecision.ResolutionCreatingName;
                    avd.ResolutionCreatingPlace = parentOperation.AdministrationViolationDecision.ResolutionCreatingPlace;
                    avd.ResolutionCreatingPost = parentOperation.AdministrationViolationDecision.ResolutionCreatingPost;
                    avd.ReturnDate = parentOperation.AdministrationViolationDecision.ReturnDate;
                    avd.WorksDuration = parentOperation.AdministrationViolationDecision.WorksDuration;
                    avd.PunishmentType = GetDAO<PunishmentTypeDAO>().GetById(3);
                    // The fine is double the parent fine with a floor of 1000. A parent fine of
                    // 300 gives 600, which is below the floor, so the fine becomes 1000. A parent
                    // fine of 800 gives 1600. A null parent fine makes the comparison false and
                    // also yields 1000.
                    avd.FineSum = _fineSum = parentOperation.AdministrationViolationDecision.FineSum * 2 >= 1000 ? parentOperation.AdministrationViolationDecision.FineSum * 2 : 1000;
                    Model.AdministrationViolationDecision = avd;
                    // The field already holds the computed value, and assigning it through the
                    // property lets the property's setter run with that value.
                    FineSum = _fineSum;
                    // Проверка для временного фикса - чтобы XML для обращения не строился, не разбирая ТС
                    if (string.IsNullOrWhiteSpace(Model.WorkNumber) && string.IsNullOrWhiteSpace(Model.GrzNumber))
                        WithoutGRZAndWorknumber = true;
                    Model.AdministrationViolationDecision.PunishmentWordingType_Id = 1;
                    // Runs after the resolution, fine and wording type are set, so it sees the
                    // complete evasion resolution.
                    FillPunishment();
                }
            }
            else
            {
                // Проверяем нет ли данного протокола в АРМ по отсылке протоколов в суд.
                if (Client.IsDoubleDecision(item.Id))
                {
                    // Shown as a warning only. Construction continues with the duplicated data.
                    _view.ShowMessage("По данному протоколу имеется более одного постановления! Необходимо удалить все постановления и заново добавить. \r\n Для этого удалите в этом административном правонарушении постановление и сохраните протокол.\r\n После этого обновите форму адм. правонарушений с помощью кнопки \"Обновить\".\r\nЗатем снова откройте адм. правонарушение и удалите постановление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }

                // Existing records must have a person id, because the lookup below dereferences
                // it.
                Trace.Assert(Model.Person_Id.HasValue);
                PersonCommonView cv = GetDAO<PersonViewDAO>().GetCommonByIdFromPersonCommon(Model.Person_Id.Value);
                // A person group id of 1 is treated as physical, and every other group as
                // juridical.
                IsPhysicalPerson = cv.PersonGroup_Id == 1;
                IsJuridicalPerson = !IsPhysicalPerson;
                PersonName = cv.Name;
                // Non-create forms take the person type from the stored record instead of from
                // properties.
                IDPersonType = Model.TypePerson.Id;

                // если плательщик только один, который установлен в нарушении, выводим его кбк, если больше то нет
                if (Model.PaidAction.Count == 1)
                {
                    // Single() is safe here because the count was checked to be exactly one. With
                    // zero or several payers the KBK field keeps its earlier value.
                    _KBKForAdministrateViolation = Model.PaidAction.Single().KBK;
                }

                // Проверка для временного фикса - чтобы XML для обращения не строился, не разбирая ТС
                if (string.IsNullOrWhiteSpace(Model.WorkNumber) && string.IsNullOrWhiteSpace(Model.GrzNumber)) WithoutGRZAndWorknumber = true;
                // Unlike the blank-string check above, this requires all four car fields to be
                // exactly null. Empty strings keep car data required.
                if (Model.MarkName == null && Model.WorkNumber == null && Model.GrzNumber == null && Model.CarName == null) IsCarDataNotRequired = true;
            }

            // Protocol document type follows the person kind. The resolution document type below
            // is the same for both.
            long documentId = IsPhysicalPerson ? PlatformSpecialDocumentTypeConsts.ProtocolPhysical : PlatformSpecialDocumentTypeConsts.ProtocolJuridical;

            ProtocolSpecialDocument = CreateSpecialDocumentViewModel(documentId);
            // The protocol document's paid-action handler is attached before LoadData. The
            // resolution document's handlers are attached only after the first LoadData call.
            ProtocolSpecialDocument.PaidActionChanged += ProtocolSpecialDocument_PaidActionChanged;

            ResolutionSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Resolution);

            if (executeType == ExecuteType.Update || executeType == ExecuteType.View)
            {
                // The plate is tested against Car.GrzMask only when editing or viewing and a plate
                // exists. New records keep the default flag.
                if (Model.GrzNumber != null)
                    NotStandartGrz = !rgx.IsMatch(Model.GrzNumber);
            }

            // TypePerson is reloaded by id through this form's DAO, which replaces whatever object
            // the record carried.
            Model.TypePerson = this.GetDAO<TypePersonDAO>().GetById(IDPersonType);
            // The first LoadData runs with _isInitialized still false and before Model and
            // resolution-document change handlers are attached. The second call at the end of this
            // block runs with both in place.
            LoadData();

            if (Model.AdministrationViolationDecision != null)
            {
                // With an existing resolution, the add/delete button is switched to delete, and
                // the resolution's own changes are observed.
                _view.SetButtonAddDeleteDesicionToDelete();
                Model.AdministrationViolationDecision.PropertyChanged += AdministrationViolationDecision_PropertyChanged;
            }

            RefreshPaidActionCollection();

            // Handlers are attached only after all default values are assigned. As a result, the
            // Create-mode defaults above do not raise these handlers.
            Model.PropertyChanged += Model_PropertyChanged;
            ResolutionSpecialDocument.PaidActionChanged += ResolutionSpecialDocument_PaidActionChanged;
            ResolutionSpecialDocument.PropertyChanged += ResolutionSpecialDocument_Changed;
            _isInitialized = true;
            LoadData();

            if (executeType == ExecuteType.Create)
            {
                // создаем постановление
                if (!string.IsNullOrWhiteSpace(Model.WorkplaceName))
                {
                    // With a workplace set, a resolution is created immediately. The inspectorate
                    // is taken from the offender's person view.
                    AddDeleteDesicion();
                    PersonView person = new PersonViewBLL(Current.UserRights, _context).GetById(Model.Person.Id);
                    Model.Inspectorate = person.InspectorateName;
                }
                else
                {
                    // Without a workplace, the record is marked unemployed. The inspectorate is
                    // taken from the owner of the car found by plate, if any.
                    Model.WorkplaceName = "безработный";
                    var carView = new CarViewBLL(Current.UserRights, _context).GetByGRZ(Model.GrzNumber);
                    if (carView != null)
                    {
                        // Person_Id.Value assumes every car found by plate has an owner id.
                        var person = new PersonViewBLL(Current.UserRights, _context).GetById(carView.Person_Id.Value);
                        Model.Inspectorate = person.InspectorateName;
                    }
                }
            }

            // Work-online violation types are loaded for every form, whatever the mode.
            WorkOnLineViolationTypes = _context.DbSet<WorkOnLineViolationType>().ToList();
            if (Model.AdministrationViolationDecision != null)
            {
                if (Model.AdministrationViolationDecision.IsHalfFineSum)
                {
                    // The stored fine is halved when the half-fine flag is set. A stored 2000
                    // gives 1000 here. The field is assigned directly, so no property setter runs.
                    _fineSum = Model.AdministrationViolationDecision.FineSum / 2;                    
                }
                else
                {
                    _fineSum = Model.AdministrationViolationDecision.FineSum;
                }
            }
            // A revision launch passes exactly four items, with the marker string at index 3 and a
            // long revision id at index 2.
            if (properties != null && properties.Length == 4 && properties[3] is string && (string)properties[3] == "RevisionViolation")
            {
                Model.RevisionViolation_Id = (long)properties[2];
            }

        }

        /// <summary>
        /// Событие, вызывается при изменении признака "Направлен в суд".
        /// </summary>
        public event EventHandler<BoolEventArgs> IsSendToCourtChanged;

        private void OnSendToCourtChanged()
        {
            // The event argument carries the current IsSendToCourt value, computed from the
            // protocol solution at the moment of raising.
            BoolEventArgs e = new BoolEventArgs { Value = IsSendToCourt };
            IsSendToCourtChanged(this, e);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Тип машины в админ правонарушении.
        /// </summary>
        public List<object> TypeMachinery { get; set; } = new List<object>()
        {
            new { Id = 1, Name = "Машина" },
            new { Id = 2, Name = "Оборудование" },
            new { Id = 3, Name = "Аттракцион" }
        };

        /// <summary>
        /// Признак, была ли выбрана статья.
        /// </summary>
        public bool IsArticleSelected
        {
            // Checks the article on the resolution, not Model.ArticleViolations. A protocol
            // without a resolution therefore counts as having no article.
            get { return Model != null && Model.AdministrationViolationDecision != null && Model.AdministrationViolationDecision.ArticleViolations != null; }
        }

        /// <summary>
        /// Вид оплаты - наличными или безналично (смс, банковский перевод)
        /// </summary>
        public List<PunishmentWordingType> PunishmentWordingTypes { get; private set; } = new List<PunishmentWordingType>();

        /// <summary>
        /// Идёт ли работа в рамках Lite варианта(WorkOnLine)
        /// </summary>
        public bool IsWorkOnLine { get; private set; }

        /// <summary>
        /// Бизнес-логика административных правонарушений.
        /// </summary>
        private AdministrativeViolationBLL Bll { get; }

        /// <summary>
        /// Направлен ли протокол в суд.
        /// </summary>
        public bool IsSendToCourt
        {
            get
            {
                // True only for the two court-referral solutions. A missing solution gives false
                // through the null-conditional access.
                return Model.ProtocolSolution?.Id == ProtocolSolutionConsts.SubmittedToCourt
                    || Model.ProtocolSolution?.Id == ProtocolSolutionConsts.SubmittedToJurisdiction;
            }
        }

        /// <summary>
        /// Типы нарушений удаленного рабочего места.
        /// </summary>
        public List<WorkOnLineViolationType> WorkOnLineViolationTypes { get; set; }

        /// <summary>
        /// Тип нарушения.
        /// </summary>
        public WorkOnLineViolationType WorkOnLineViolationType
        {
            // Reads and writes go straight to the model, so the view and the record cannot hold
            // different values.
            get { return Model.WorkOnLineViolationType; }
            set
            {
                Model.WorkOnLineViolationType = value;
                // Raised explicitly so bindings refresh even though the value lives on the model.
                OnPropertyChanged(() => WorkOnLineViolationType);
            }
        }

        /// <summary>
        /// Флаг, если заведен с удаленного рабочего места.
        /// </summary>
        public bool FromWorkOnLine { get; set; }

        /// <summary>
        /// Для просмотра и создания представление , которое присуствует на протоколе.
        /// </summary>
        public ImageControlViewModel ImageControlProtocol { get; set; }

        /// <summary>
        /// Для просмотра и создания представления, которое присуствует на постановлении.
        /// </summary>
        public ImageControlViewModel ImageControlDecision { get; set; }

        /// <summary>
        ///  Для просмотра и создания фотокопий Решения о назначении наказания с продлением срока подачи документов на государственную регистрацию
        /// </summary>
        public ImageControlViewModel ImageControlJudgesDecisionBanRegistration { get; set; }
        /// <summary>
        ///  Для просмотра и создания фотокопий определения об аресте имущества
        /// </summary>
        public ImageControlViewModel ImageControlDecisionOfArestThings { get; set; }
        /// <summary>
        /// Для просмотра и создания фотокопий определения об отмене наказания с запретом подачи документов на государственную регистрацию
        /// </summary>
        public ImageControlViewModel ImageControlDecisionOfAbolitionBanRegistration { get; set; }
        #endregion
    }
}
