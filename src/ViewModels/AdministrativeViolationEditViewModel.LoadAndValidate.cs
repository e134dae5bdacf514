/*
 * Provides the print commands, lookup-list loading and pre-save validation for the administrative
 * violation edit screen. The print methods load the offender's person records and pass them with
 * the model and client template options to the blank manager. LoadData fills the combo-box
 * collections once the view model is initialized, reading region options that switch article
 * filtering. IsValidate runs a fixed sequence of field checks, several gated by region options,
 * then business-layer validation and paid-action correction, and finally the base validation. Each
 * check shows one message and stops at the first failure, so a user sees only the earliest
 * problem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativeViolation,
        AdministrativeViolationDAO, IEditView>
    {
        /// <summary>
        /// Model.Person_Id must hold a value; reading .Value on a null id throws before anything is
        /// printed.
        /// </summary>
        public void PrintResolutionMoscow()
        {
            // The cast to Person gives both branches of the conditional a common type, so a
            // physical person or a generic person can be passed to the blank manager.
            var person = IsPhysicalPerson ? GetDAO<PhysicalPersonDAO>().GetById(Model.Person_Id.Value) : (Person)GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
            // The bill id is an empty string when the record is unsaved (Id 0) or when no GIS GMP
            // charge exists for it; otherwise the first charge's supplier bill id is used, so any
            // later charges for the same operation are ignored here.
            string billId = this.Model.Id == 0 ?
                                         "" :
                                         (this.GetDAO<GISGMPChargeDAO>()
                                              .GetByOperation(this.Model.Id)
                                              .FirstOrDefault()?.BillSupplierBillID ?? "");
            // The person view record is loaded in addition to the entity above and passed as a
            // separate argument to the printer.
            var pw = PersonViewDAO.GetById(this.Model.Person_Id.Value);

            // The KBK value and the client's template type are passed so the printed resolution
            // matches the configured layout and payment code.
            AdministrativeViolationBlankManager.PrintResolutionMoscow(Model, IDPersonType, person, pw, billId, IS.DaldeNia.UI.Common.ClientOptionManager.TemplatesType, KBKForAdministrateViolation);
        }

        /// <summary>
        /// Prints the protocol from the same person data as the resolution, but without a bill id
        /// or KBK.
        /// </summary>
        public void PrintProtocolMoscow()
        {
            var person = IsPhysicalPerson ? GetDAO<PhysicalPersonDAO>().GetById(Model.Person_Id.Value) : (Person)GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
            var pw = PersonViewDAO.GetById(this.Model.Person_Id.Value);

            AdministrativeViolationBlankManager.PrintProtocolMoscow(Model, IDPersonType, person, pw, IS.DaldeNia.UI.Common.ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Only the generic PersonDAO lookup is used here, whatever the person type, and the
        /// client's comma-removal option is passed through to the blank.
        /// </summary>
        public void PrintResolutionPerm()
        {
            AdministrativeViolationBlankManager.PrintResolutionPerm(Model, IDPersonType, GetDAO<PersonDAO>().GetById(Model.Person_Id.Value),
                IS.DaldeNia.UI.Common.ClientOptionManager.RemoveCommas, IS.DaldeNia.UI.Common.ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Does nothing until _isInitialized is set, so the lookup collections stay unassigned if
        /// this runs earlier.
        /// </summary>
        protected override void LoadData()
        {
            if (_isInitialized)
            {
                var reps = GetDAO<RegionOptionDAO>();
                // Region option values are compared with the string "1"; any other value,
                // including an empty one, counts as off.
                bool IsFilterArticles = reps.Get(71).ValueData == "1";
                bool IsMonitoringAgency = reps.Get(33).ValueData == "1";

                // The article list depends on the person type and both option flags, so it must be
                // reloaded if IDPersonType changes.
                var list = GetDAO<ArticleViolationsDAO>().GetArticleViolationsByIDTypePerson(this.IDPersonType, IsFilterArticles, IsMonitoringAgency);

                // Protocol and resolution each get their own collection view, but both are built
                // from the same list instance.
                ArticleViolationsCollectionProtocol = new RangeListCollectionView(list);
                ArticleViolationsCollectionResolution = new RangeListCollectionView(list);

                var protocolSolutions = GetDAO<ProtocolSolutionDAO>().GetAll();
                // Each lookup list is sorted by Name in place before it is wrapped, so the combo
                // boxes show it alphabetically.
                protocolSolutions.Sort((et1, et2) => et1.Name.CompareTo(et2.Name));
                this.ProtocolSolutionCollection = new RangeListCollectionView(protocolSolutions);

                var punishmentTypes = GetDAO<PunishmentTypeDAO>().GetAll();
                punishmentTypes.Sort((et1, et2) => et1.Name.CompareTo(et2.Name));
                this.PunishmentTypeCollection = new RangeListCollectionView(punishmentTypes);
                // The current punishment type collection starts empty rather than with all
                // punishment types.
                PunishmentTypeCollectionCurrent = new RangeListCollectionView(new List<PunishmentType>());

                var punishmentAbolitionReasons = GetDAO<PunishmentAbolitionReasonDAO>().GetAll();
                punishmentAbolitionReasons.Sort((et1, et2) => et1.Name.CompareTo(et2.Name));
                this.PunishmentAbolitionReasonCollection = new RangeListCollectionView(punishmentAbolitionReasons);

                // Person types are shown in the order the DAO returns them, without sorting.
                this.TypePersonCollection = new RangeListCollectionView(GetDAO<TypePersonDAO>().GetAll());

                // OKATO codes follow the inspectorate of the decision's inspector; when that
                // lookup gives null, or there is no decision at all, the current user's
                // inspectorate is used instead.
                if (this.Model.AdministrationViolationDecision != null)
                    this.OkatoCodeCollection = new RangeListCollectionView(GetDAO<OkatoDAO>().GetByInspectorateId(GetInspectorInspectorate(this.Model.AdministrationViolationDecision.Inspector_Id) ?? DaldeNia.Platform.DAL.Common.Current.Inspectorate_Id));
                else
                    this.OkatoCodeCollection = new RangeListCollectionView(GetDAO<OkatoDAO>().GetByInspectorateId(DaldeNia.Platform.DAL.Common.Current.Inspectorate_Id));
            }
        }


        protected override bool IsValidate()
        {
            // For TypeMachinery 1 either the work number or the GRZ is enough; the check is
            // skipped when the screen runs without GRZ and work number or when car data is not
            // required.
            if (!WithoutGRZAndWorknumber)
                if (!IsCarDataNotRequired)
                    if (Model.WorkNumber == null && Model.GrzNumber == null && Model.TypeMachinery == 1)
                    {
                        _view.ShowMessage("Необходимо заполнить заводской номер или ГРЗ.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                        return false;
                    }

            // For TypeMachinery 2 only the work number satisfies the rule; a GRZ alone is not
            // accepted.
            if (Model.WorkNumber == null && Model.TypeMachinery == 2 && !IsCarDataNotRequired)
            {
                _view.ShowMessage("Необходимо заполнить заводской номер.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return false;
            }

            if (!IsCarDataNotRequired)
            {
                // Name and mark are both required whenever car data is required, regardless of
                // machinery type.
                if (Model.MarkName == null || Model.CarName == null)
                {
                    _view.ShowMessage("Необходимо заполнить поля наименование и марка.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }
            }

            // Only the deprivation-based-on-traffic-police solution demands certificate serie and
            // number here; the confiscation flag below demands the same pair on its own.
            if (Model.ProtocolSolution != null && Model.ProtocolSolution.Id == DaldeNia.Core.Data.Consts.ProtocolSolutionConsts.DeprivationBasedOnTheTrafficPolice)
            {
                if (Model.CertificateNumber == null || Model.CertificateSerie == null)
                {
                    _view.ShowMessage("Отсутствуют серия и номер удостоверения.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }
            }

            // The comparison with true skips the check when the nullable flag is null or false.
            if (Model.CertificateIsConfiscation == true)
                if (Model.CertificateSerie == null || Model.CertificateNumber == null)
                {
                    _view.ShowMessage("Введите серию и номер удостоверения.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.TempResolutionIsIssue == true)
                if (Model.TempResolutionNumber == null || Model.TempResolutionSerie == null)
                {
                    _view.ShowMessage("Введите серию и номер временного разрешения.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            // The paired checks that follow keep each punishment type consistent with its value
            // fields: the messages pair Id 3 with a fine sum, Id 4 with an arrest duration and Id
            // 5 with a works duration. A field filled for the wrong type fails, and a type chosen
            // without its field fails. When PunishmentType is null none of these checks fire.
            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.FineSum != null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id != 3)
                {
                    _view.ShowMessage("Выбран тип наказания отличный от Штрафа, сумма должна отсутствовать.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.FineSum == null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id == 3)
                {
                    _view.ShowMessage("Выбран тип наказания Штраф, сумма не может отсутствовать.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.ArrestDuration != null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id != 4)
                {
                    _view.ShowMessage("Выбран тип наказания отличный от Административного ареста, срок ареста должен отсутствовать.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.ArrestDuration == null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id == 4)
                {
                    _view.ShowMessage("Выбран тип наказания Административный арест, срок ареста не может отсутствовать.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.WorksDuration != null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id != 5)
                {
                    _view.ShowMessage("Выбран тип наказания отличный от Обязательных работ, срок работ должен отсутствовать.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.WorksDuration == null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id == 5)
                {
                    _view.ShowMessage("Выбран тип наказания Обязательные работы, срок работ не может отсутствовать.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            // The message pairs Id 1 with a warning, which cannot carry the confiscation flag.
            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.IsConfiscation == true && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id == 1)
                {
                    _view.ShowMessage("Выбран тип наказания \"Предупреждение\", невозможно добавить признак \"Конфискация\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    return false;
                }

            if (Model.AdministrationViolationDecision != null)
                if (Model.AdministrationViolationDecision.FineSum != null && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id == 3)
                    foreach (PaidAction paidAction in Model.PaidAction)
                    {
                        if (paidAction.InternalPaidActionType == null)
                        {
                            _view.ShowMessage("В справочнике инспекций для данной инспекции отсутствует КБК для штрафов.Выдача протокола невозможна!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                            return false;
                        }
                    }
            
            // Region option 110, when "1", makes the workplace name, address and position
            // mandatory, but only for an official person.
            var OptValue110 = GetDAO<RegionOptionDAO>().Get(110);
            if(OptValue110.ValueData == "1")
            {
            if (IDPersonType == PlatformPersonTypeConsts.OfficialPerson)
            {
                if (string.IsNullOrEmpty(this.Model.WorkplaceName))
                {
                    _view.ShowMessage("Не заполнено поле \"Наименование\" должностного лица.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    return false;
                }

                if (string.IsNullOrEmpty(this.Model.WorkplaceAddress))
                {
                    _view.ShowMessage("Не заполнено поле \"Адрес\" должностного лица.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    return false;
                }
                
                if (string.IsNullOrEmpty(this.Model.WorkplacePosition))
                {
                    _view.ShowMessage("Не заполнено поле \"Должность\" должностного лица.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    return false;
                }
            }
            }
            
            // Region option 111, when "1", requires the fields used on the printed decision;
            // nothing here runs when there is no decision.
            var OptValue111 = GetDAO<RegionOptionDAO>().Get(111);
            if(OptValue111.ValueData == "1")
            {
            //проверка заполненности print-полей
            if (this.Model.AdministrationViolationDecision != null)
            {
                var dec = this.Model.AdministrationViolationDecision;

                if (dec.ResolutionCreatingDatetime == null)
                {
                    _view.ShowMessage("Не заполнено поле \"Дата постановления\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    return false;
                }

                if (dec.PunishmentType == null || string.IsNullOrEmpty(dec.PunishmentType.Name))
                {
                    _view.ShowMessage("Не заполнено поле \"Вид решения по постановлению\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    return false;
                }

                // Passes when a special document with a non-empty serie and number is attached, or
                // when a court decision number is given. For example, no special document but
                // court number "12" passes, while neither one fails.
                if ((!ResolutionSpecialDocument.HasSpecialDocument || string.IsNullOrEmpty(ResolutionSpecialDocument.SpecialDocument?.SerieNumber)) && string.IsNullOrEmpty(this.Model.AdministrationViolationDecision.CourtDecisionNumber))
                {
                    _view.ShowMessage("Не заполнено поле \"Спецпродукция\" постановления, либо не указан номер постановления суда.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    return false;
                }

                // Any protocol solution with a name requires a consideration date, and the check
                // after the next one requires the reverse, so the date and a named solution must
                // be filled together.
                if (this.Model.ProtocolSolution != null && !string.IsNullOrEmpty(this.Model.ProtocolSolution.Name))
                {
                    if (this.Model.ConsiderationDate == null)
                    {
                        _view.ShowMessage("Не заполнено поле \"Дата рассмотрения судом\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return false;
                    }
                }

                // A solution submitted to court also needs the court name.
                if (this.Model.ProtocolSolution != null && this.Model.ProtocolSolution.Id == DaldeNia.Core.Data.Consts.ProtocolSolutionConsts.SubmittedToCourt)
                {
                    if (string.IsNullOrEmpty(this.Model.CourtName))
                    {
                        _view.ShowMessage("Не заполнено поле \"Наименование суда\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return false;
                    }
                }

                if (this.Model.ConsiderationDate != null)
                {
                    if (this.Model.ProtocolSolution == null || string.IsNullOrEmpty(this.Model.ProtocolSolution.Name))
                    {
                        _view.ShowMessage("Не заполнено поле \"Вид решения, принятый судом\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return false;
                    }
                }

                // The execute-by date is required once a resolution date is present.
                if(dec.ResolutionCreatingDatetime != null)
                {
                    if(dec.MaxPerfomanceDate == null)
                    {
                        _view.ShowMessage("Не заполнено поле \"Исполнить до\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return false;
                    }
                }

                if(dec.MaxPerfomanceDate != null)
                {
                    if(dec.ResolutionCreatingDatetime == null)
                    {
                        _view.ShowMessage("Не заполнено поле \"Дата постановления\".", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return false;
                    }
                }
            }
            }
            
            // Business-layer validation runs only after all the screen checks pass;
            // HandleValidateResult gets the result before it is tested, so it sees failures as
            // well as successes.
            var result = Bll.IsValidate(Model, new DaldeNia.Platform.BLL.Param.BaseParamValidate());
            HandleValidateResult(result);

            if (!result.IsValidate)
            {
                return false;
            }

            // A failed paid-action correction blocks only new and copied records; edits of
            // existing records continue to the remaining checks.
            if (!CorrectPaidActions())
            {
                if (ExecuteType == ExecuteType.New || ExecuteType == ExecuteType.Copy)
                {
                    return false;
                }
            }

            // Region option 146, when "1", forbids saving a decision whose punishment type Id is 3
            // if the KBK or the OKATO code is null or empty.
            var protocolDeliveryOption = GetDAO<RegionOptionDAO>().Get(146);
            if (this.Model.AdministrationViolationDecision != null && protocolDeliveryOption.ValueData=="1")
            {
                if (this.Model.AdministrationViolationDecision.PunishmentType != null && this.Model.AdministrationViolationDecision.PunishmentType.Id == 3)
                {
                    if ((KBKForAdministrateViolation == "" || KBKForAdministrateViolation == null) 
                        || (this.Model.AdministrationViolationDecision.OkatoCode == null || this.Model.AdministrationViolationDecision.OkatoCode == ""))
                    {
                        // This overload of ShowMessage also takes a caption, unlike the earlier
                        // messages.
                        _view.ShowMessage("Запрещено сохранять постановления без указания кода ОКТМО. Для снятия запрета измените соответствующую областную опцию.", "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        return false;
                    }
                }
            }
            // The base validation runs last, only after every check in this method has passed.
            return base.IsValidate();
        }
    }
}
