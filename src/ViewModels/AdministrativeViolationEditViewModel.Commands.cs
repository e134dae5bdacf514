/*
 * Implements the edit form's actions for an administrative violation: adding or removing a
 * resolution, building the violation, decision and punishment texts from stored templates and
 * protocol data, reloading the template combo boxes, and printing. The fill methods read Model,
 * the selected template items and the special-document holders. They write the result back into
 * Model or its AdministrationViolationDecision, then raise OnPropertyChanged. AddDeleteDesicion
 * creates the decision and copies the article into it, which FillDesicion, FillPunishment and
 * FillComboboxDecision rely on. Printing passes Model and the person to
 * AdministrativeViolationBlankManager with the client's comma and template options.
 */
using IS.DaldeNia.Core.Data.Consts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.BLL.AdministrativeViolation;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativeViolation, AdministrativeViolationDAO, IEditView>
    {
        #region Команды: Добавить/Удалить постановление
        /// <summary>
        /// Toggles the resolution: with no decision it creates and prefills one, otherwise it
        /// deletes the existing one and its single paid action. The view's button caption is
        /// switched each time to name the opposite action.
        /// </summary>
        public void AddDeleteDesicion()
        {
            if (Model.AdministrationViolationDecision == null)
            {
                // An article is required first because the new decision copies it, and the
                // decision fill and combo box methods do nothing without the decision's article.
                if (Model.ArticleViolations == null)
                {
                    _view.ShowMessage("Перед добавлением постановления заполните поле \"Статья\"", "Внимание", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The decision is created through the DAO so it is registered like other records
                // rather than only built in memory.
                Model.AdministrationViolationDecision = GetDAO<AdministrationViolationDecisionDAO>().Add(new Core.Data.AdministrationViolationDecision());
                #region костыль)
                if (Model.ArticleViolations != null)
                {
                    Model.AdministrationViolationDecision.ArticleViolations = Model.ArticleViolations;
                }
                #endregion
                _view.AddDeleteDesicion("Удалить постановление");
                // The handler is attached before the defaults below are set, so any change
                // notifications those assignments raise reach
                // AdministrationViolationDecision_PropertyChanged.
                Model.AdministrationViolationDecision.PropertyChanged += AdministrationViolationDecision_PropertyChanged;
                Model.AdministrationViolationDecision.ResolutionCreatingDatetime = DateTime.Now;
                // Place, name and post of the resolution start as copies of the protocol's, so the
                // user edits only what differs.
                Model.AdministrationViolationDecision.ResolutionCreatingPlace = Model.ProtocolCreatingPlace;
                Model.AdministrationViolationDecision.ResolutionCreatingName = Model.ProtocolCreatingName;
                Model.AdministrationViolationDecision.ResolutionCreatingPost = Model.ProtocolCreatingPost;
                Model.AdministrationViolationDecision.PersonNameGenitive = PersonName;
                Model.AdministrationViolationDecision.ArticleViolations = Model.ArticleViolations;
                // Decided starts as "факт " followed by the violation text, or empty when the
                // violation is blank or whitespace.
                Model.AdministrationViolationDecision.Decided = !string.IsNullOrWhiteSpace(Model.Violation) ? string.Format("факт {0}", Model.Violation) : string.Empty;
                if (!string.IsNullOrEmpty(Model.AdministrationViolationDecision?.ArticleViolations?.KBK))
                {
                    // KBKForAdministrateViolation is only overwritten when the article has a
                    // non-empty KBK, so an earlier value survives an article without one.
                    KBKForAdministrateViolation = Model.AdministrationViolationDecision.ArticleViolations.KBK;
                }
                // The wording type starts at 1, the value FillPunishment treats as the "find
                // guilty" wording; any other value yields the termination wording.
                Model.AdministrationViolationDecision.PunishmentWordingType_Id = 1;
                // Picks the punishment type with Id 3, which is the case FillPunishment extends
                // with the fine sum; if the collection has no such item the type stays unset.
                foreach (PunishmentType punishmentType in PunishmentTypeCollection)
                {
                    if (punishmentType.Id == 3)
                    {
                        Model.AdministrationViolationDecision.PunishmentType = punishmentType;
                        break;
                    }
                }
                
                if (Model.AdministrationViolationDecision != null)
                {
                    // When the protocol has a special document, its serie number is added to
                    // Decision as "Протокол <number>", after a comma if Decision already has text,
                    // so the resolution cites the protocol.
                    if (ProtocolSpecialDocument.HasSpecialDocument && ProtocolSpecialDocument.SpecialDocument != null)
                    {
                        if (string.IsNullOrWhiteSpace(Model.AdministrationViolationDecision.Decision))
                        {
                            Model.AdministrationViolationDecision.Decision = "Протокол " + ProtocolSpecialDocument.SpecialDocument.SerieNumber;
                        }
                        else
                        {
                            Model.AdministrationViolationDecision.Decision = (Model.AdministrationViolationDecision.Decision + ", Протокол " + ProtocolSpecialDocument.SpecialDocument.SerieNumber).Trim();
                        }
                    }
                }

                // Sets the abolition reason to the NotCanceled item; with no break, the last
                // matching item in the collection wins.
                foreach (PunishmentAbolitionReason abolitionReason in PunishmentAbolitionReasonCollection)
                {
                    if (abolitionReason.Id == PunishmentAbolitionReasonConsts.NotCanceled)
                    {
                        Model.AdministrationViolationDecision.PunishmentAbolitionReason = abolitionReason;
                    }
                }

                string _article = Model.AdministrationViolationDecision.ArticleViolations != null
                                    ? Model.AdministrationViolationDecision.ArticleViolations.Number
                                    : string.Empty;
                // Consider is a fixed sentence naming the person and the article number, with an
                // empty number when the decision has no article.
                Model.AdministrationViolationDecision.Consider = string.Format(
                    "что в действиях {0} имеется состав административного правонарушения, " +
                    "ответственность за которое предусмотрена ст. {1} КоАП РФ, " +
                    "а также отсутствие обстоятельств, смягчающих или отягчающих административную ответственность",
                    PersonName,
                    _article);

                Model.AdministrationViolationDecision.Inspector_Id = Current.Inspector_Id;
                Model.AdministrationViolationDecision.IsConfiscation = false;
                // HasResolution is derived from the decision, so it is raised after the decision
                // exists to refresh dependent bindings.
                OnPropertyChanged(() => HasResolution);
            }
            else
            {
                // Removal is local through the DAO; the decision's fields are not cleared here.
                GetDAO<AdministrationViolationDecisionDAO>().DeleteFromLocal(Model.AdministrationViolationDecision);
                _view.AddDeleteDesicion("Добавить постановление");
                OnPropertyChanged(() => HasResolution);
                // Only a single paid action is removed; with zero or several, the paid actions are
                // left as they are.
                if (Model.PaidAction.Count == 1)
                {
                    GetDAO<PaidActionDAO>().DeleteFromLocal(Model.PaidAction.Single());
                }
                // The resolution's special document flag is cleared so the resolution number does
                // not remain after the resolution is gone.
                ResolutionSpecialDocument.HasSpecialDocument = false;
                RefreshPaidActionCollection();
            }
        }
        #endregion


        #region Команды
        #region FillViolationCommand
        /// <summary>
        /// Команда FillViolationCommand
        /// </summary>
        public virtual ICommand FillViolationCommand
        {
            get
            {
                // A new RelayCommand is created on every read of the property; it always runs
                // FillViolation.
                return new RelayCommand(() => FillViolation());
            }
        }

        /// <summary>
        /// Builds the violation text from the selected violation template and writes it into
        /// Model.Violation; it warns instead when the protocol has no article or no template is
        /// selected.
        /// </summary>
        public void FillViolation()
        {
            if (Model.ArticleViolations != null)
            {
                if (ViolationTemplateCollectionSelectedItem != null)
                {
                    string _fullTemplate = ViolationTemplateCollectionSelectedItem.Template;
                    // Vehicle description as "car, mark" plus the state number, or the work number
                    // if there is none. Example: CarName "Car", MarkName "Mark", GrzNumber "A1"
                    // gives "Car, Mark, г/н A1"; with only WorkNumber "7" it gives "Car, Mark, з/н
                    // 7"; with neither it gives "Car, Mark".
                    string _vehicleInfo = string.Format("{0}, {1}{2}",
                                                 Model.CarName ?? string.Empty,
                                                 Model.MarkName ?? string.Empty,
                                                 !string.IsNullOrWhiteSpace(Model.GrzNumber) ? ", г/н " + Model.GrzNumber :
                                                    !string.IsNullOrWhiteSpace(Model.WorkNumber) ? ", з/н " + Model.WorkNumber : string.Empty);
                    // Blank norm or fact is replaced by a line of underscores so the printed text
                    // keeps an empty space to fill by hand.
                    string _norm = string.IsNullOrWhiteSpace(ViolationNorm) ? "_______________" : ViolationNorm;
                    string _fact = string.IsNullOrWhiteSpace(ViolationFact) ? "_______________" : ViolationFact;
                    _fullTemplate = AdditionalTemplateFill(_fullTemplate,
                                                            _vehicleInfo,
                                                            _norm,
                                                            _fact);

                    if (!string.IsNullOrWhiteSpace(ViolationEngine))
                    {
                        // The engine text is appended after a single space, outside the template's
                        // own placeholders.
                        _fullTemplate += " " + ViolationEngine;
                    }

                    // With several violations allowed, each new text is added on its own line.
                    // Example: existing "A" plus template "B" gives "A", a newline, then "B".
                    // Otherwise the new text replaces the old one.
                    if (IsAllowedSeveralViolations)
                    {
                        Model.Violation += string.IsNullOrEmpty(Model.Violation) ? _fullTemplate : Environment.NewLine + _fullTemplate;
                    }
                    else
                    {
                        Model.Violation = _fullTemplate;
                    }
                    OnPropertyChanged(() => this.Model.Violation);
                }
                else
                {
                    _view.ShowMessage("Отсутствует существо нарушения", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                _view.ShowMessage("Отсутствует статья нарушения в протоколе", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #endregion

        #region FillDesicionCommand
        /// <summary>
        /// Команда FillDesicionCommand
        /// </summary>
        public virtual ICommand FillDesicionCommand
        {
            get
            {
                return new RelayCommand(() => FillDesicion());
            }
        }

        /// <summary>
        /// Builds the resolution's Decision text from the selected established template, adding
        /// person, date, place, vehicle and protocol details. It needs both the decision and its
        /// article.
        /// </summary>
        public void FillDesicion()
        {
            if (Model.AdministrationViolationDecision != null && Model.AdministrationViolationDecision.ArticleViolations != null)
            {
                string _protocol = string.Empty;
                if (Model.AdministrationViolationDecision != null)
                {
                    // The protocol reference is only used when the protocol has a special
                    // document; otherwise _protocol stays empty and nothing is appended at the
                    // end.
                    if (ProtocolSpecialDocument.HasSpecialDocument && ProtocolSpecialDocument.SpecialDocument != null)
                    {
                        _protocol = "Протокол " + ProtocolSpecialDocument.SpecialDocument.SerieNumber;
                    }
                }
                if (EstablishedTemplateCollectionSelectedItem != null)
                {

                    string _template = EstablishedTemplateCollectionSelectedItem.Template;
                    // When IsIndicatePerson is set, the text is prefixed with the person's name,
                    // the violation date as dd.MM.yyyy followed by a space, then ", по адресу "
                    // and the place, before the template itself.
                    if (IsIndicatePerson)
                    {
                        _template = PersonName + ", "
                            + string.Format("{0:dd.MM.yyyy} ", Model.ViolationDate)
                                + ", по адресу "
                                    + Model.ViolationPlace
                                         + ", "
                                                + _template;
                    }
                    // A literal "{0}" in the template is replaced with the vehicle description
                    // here. Without it, the description is appended directly to the template with
                    // no separator.
                    if (_template.IndexOf("{0}") >= 0)
                    {
                        _template = _template.Replace("{0}", string.Format("{0}, {1}{2}",
                                                        Model.CarName ?? string.Empty,
                                                        Model.MarkName ?? string.Empty,
                                                    !string.IsNullOrWhiteSpace(Model.GrzNumber) ? ", г/н " + Model.GrzNumber :
                                                        !string.IsNullOrWhiteSpace(Model.WorkNumber) ? ", з/н " + Model.WorkNumber : string.Empty));
                    }
                    else
                    {
                        _template = _template + 
                                                (Model.CarName ?? string.Empty) +
                                                ", " +
                                                (Model.MarkName ?? string.Empty) +
                                                (!string.IsNullOrWhiteSpace(Model.GrzNumber) ? ", г/н " + Model.GrzNumber :
                                                !string.IsNullOrWhiteSpace(Model.WorkNumber) ? ", з/н " + Model.WorkNumber : string.Empty);
                    }
                    // {0} is already replaced, and car, norm and fact are passed as null, so any
                    // {1} or {2} left in the template renders as empty text; {3} to {7} still
                    // receive date, place, name, engine and year.
                    _template = AdditionalTemplateFill(_template, null, null, null);
                    // The protocol reference is joined with a comma and no space.
                    _template += !string.IsNullOrWhiteSpace(_protocol) ? "," + _protocol : string.Empty;
                    Model.AdministrationViolationDecision.Decision = _template;
                    OnPropertyChanged(() => this.Model.AdministrationViolationDecision.Decision);
                }
                else
                {
                    // With no template selected, the vehicle description is still added to
                    // Decision, after a comma if text exists, before the user is warned.
                    string _vtemplate = string.Format("{0}, {1}{2}",
                                                        Model.CarName ?? string.Empty,
                                                        Model.MarkName ?? string.Empty,
                                                        !string.IsNullOrWhiteSpace(Model.GrzNumber) ? ", г/н " + Model.GrzNumber :
                                                         !string.IsNullOrWhiteSpace(Model.WorkNumber) ? ", з/н " + Model.WorkNumber : string.Empty);
                    if (string.IsNullOrWhiteSpace(Model.AdministrationViolationDecision.Decision))
                    {
                        Model.AdministrationViolationDecision.Decision = _vtemplate;

                    }
                    else
                    {
                        Model.AdministrationViolationDecision.Decision = (Model.AdministrationViolationDecision.Decision + ", " + _vtemplate).Trim();
                    }

                    _view.ShowMessage("Отсутствует существо нарушения", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else
            {
                _view.ShowMessage("Отсутствует постановление/статья нарушения в постановлении", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion

        /// <summary>
        /// Fills a template through string.Format with eight arguments in fixed order: {0} car
        /// info, {1} norm, {2} fact, {3} violation date and time as dd.MM.yyyy HH:mm, {4} place,
        /// {5} the person's full name, {6} engine number and {7} issue year. A template must use
        /// only these indexes, since string.Format throws on a higher index.
        /// </summary>
        private string AdditionalTemplateFill(string template, string carInfo, string norm, string fact)
        {
            string _date = string.Format("{0:dd.MM.yyyy HH:mm}", Model.ViolationDate);
            // The engine part carries its own leading ", двиг. №" and the year part its own
            // leading space and " {0}г. выпуска" wording, so templates place {6} and {7} directly
            // after other text.
            string engineNumber = string.IsNullOrEmpty(Model.CarEngineNumber) ? string.Empty : ", двиг. №" + Model.CarEngineNumber;
            string year = !(Model.CarIssueYear.HasValue) ? string.Empty : string.Format(" {0}г. выпуска", Model.CarIssueYear);

            return string.Format(template, carInfo,
                                                    norm,
                                                    fact,
                                                    _date,
                                                    Model.ViolationPlace,
                                                    Model.Person.Fullname,
                                                    engineNumber,
                                                    year);
        }

        #region FillPunishmentCommand
        /// <summary>
        /// Команда FillPunishmentCommand
        /// </summary>
        public ICommand FillPunishmentCommand
        {
            get
            {
                return new RelayCommand(() => FillPunishment());
            }
        }

        /// <summary>
        /// Writes the punishment sentence from the decision's wording type and punishment type, and
        /// warns when either is missing.
        /// </summary>
        public void FillPunishment()
        {
            if (Model.AdministrationViolationDecision.PunishmentWordingType_Id != null && Model.AdministrationViolationDecision.PunishmentType != null)
            {
                if (Model.AdministrationViolationDecision.PunishmentWordingType_Id == 1)
                {
                    // The article is cited as "по ст. N" unless its number already holds "Ч." in
                    // any case, then as "по N". Example: "12.5" gives " по ст. 12.5 КоАп РФ"; "ч.1
                    // ст.12.5" gives " по ч.1 ст.12.5 КоАп РФ".
                    Model.AdministrationViolationDecision.Punishment = "Признать " + PersonName + " виновным в совершении административного правонарушения" +
                    (Model.AdministrationViolationDecision.ArticleViolations != null ?
                        (Model.AdministrationViolationDecision.ArticleViolations.Number.ToUpper().IndexOf("Ч.") == -1 ?
                            " по ст. " + Model.AdministrationViolationDecision.ArticleViolations.Number + " КоАп РФ" :
                                " по " + Model.AdministrationViolationDecision.ArticleViolations.Number + " КоАп РФ") : "") +
                    (IsEvasionOfPaymentFine ? " и наложить " + " " + Model.AdministrationViolationDecision.PunishmentType.Name + " в размере" :
                        " и наложить административное наказание в виде " + Model.AdministrationViolationDecision.PunishmentType.Name.Replace("Штраф", "штрафа").Replace("Предупреждение", "предупреждения").Replace("Лишение", "лишения"));
                    switch (Model.AdministrationViolationDecision.PunishmentType.Id)
                    {
                        case 3:
                            // Appends a space and the fine sum, then the sum in words in
                            // parentheses and the rubles word, both taken from NumberHelper with
                            // the sum cast to int. A null FineSum renders as empty, so only the
                            // trailing space is added.
                            Model.AdministrationViolationDecision.Punishment += 
                                                           " " + Model.AdministrationViolationDecision.FineSum.ToString() +
                                                          (Model.AdministrationViolationDecision.FineSum != null ?
                                                          " (" + NumberHelper.GetCurrencyText((int)Model.AdministrationViolationDecision.FineSum.Value).Trim() +
                                                    ") " + NumberHelper.GetStringCurrencyRubles((int)Model.AdministrationViolationDecision.FineSum.Value, false) : "");
                            break;
                        case 4:
                            // For types 4 to 7 the whole punishment sentence built above is
                            // replaced with empty text.
                            Model.AdministrationViolationDecision.Punishment = "";
                            break;
                        case 5:
                            Model.AdministrationViolationDecision.Punishment = "";
                            break;
                        case 6:
                        case 7:
                            Model.AdministrationViolationDecision.Punishment = "";
                            break;

                    }
                    
                }
                else
                {
                    // Any wording type other than 1 produces the termination wording, citing the
                    // article in the same "ст." or "ч." form as above.
                    Model.AdministrationViolationDecision.Punishment = "Прекратить производство по делу об административном правонарушении " + PersonName +
                                                (Model.AdministrationViolationDecision.ArticleViolations != null ?
                                                    (Model.AdministrationViolationDecision.ArticleViolations.Number.ToUpper().IndexOf("Ч.") == -1 ?
                                                        " по ст. " + Model.AdministrationViolationDecision.ArticleViolations.Number + " КоАп РФ" :
                                                            " по " + Model.AdministrationViolationDecision.ArticleViolations.Number + " КоАп РФ") : string.Empty);
                }
                OnPropertyChanged(() => this.Model.AdministrationViolationDecision.Punishment);
            }
            else
            {
                _view.ShowMessage("Отсутствует форма наказания", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion

        #region Combobox

        /// <summary>
        /// Reloads the violation templates for the protocol's article, sorted by name. It does
        /// nothing when Model or the article is null.
        /// </summary>
        public void FillComboboxViolation()
        {
            if (Model != null && Model.ArticleViolations != null)
            {
                List<ViolationTemplate> _listViolationTemplate = (List<ViolationTemplate>)GetDAO<ViolationTemplateDAO>().ViolationTemplateByAdministrativeViolationId(Model.ArticleViolations.Id);
                _listViolationTemplate.Sort((ViolationTemplate et1, ViolationTemplate et2) =>
                {
                    return et1.Name.CompareTo(et2.Name);
                });
                CollectionHelper.Refresh(ViolationTemplateCollection, (IList)_listViolationTemplate);
                // A selection that is not among the newly loaded templates is cleared, so a
                // template of a previous article cannot stay selected.
                if (!_listViolationTemplate.Contains(ViolationTemplateCollectionSelectedItem))
                {
                    ViolationTemplateCollectionSelectedItem = null;
                }
                OnPropertyChanged(() => this.ViolationTemplateCollection);
            }
        }

        /// <summary>
        /// Reloads the established templates for the decision's article in the same way, clearing a
        /// selection that is no longer in the list. It does nothing without a decision or its
        /// article.
        /// </summary>
        public void FillComboboxDecision()
        {
            if (Model != null && Model.AdministrationViolationDecision != null && Model.AdministrationViolationDecision.ArticleViolations != null)
            {
                List<EstablishedTemplate> _listEstablishedTemplate = (List<EstablishedTemplate>)GetDAO<EstablishedTemplateDAO>().EstablishedTemplateByAdministrativeViolationId(Model.AdministrationViolationDecision.ArticleViolations.Id);
                _listEstablishedTemplate.Sort((EstablishedTemplate et1, EstablishedTemplate et2) =>
                {
                    return et1.Name.CompareTo(et2.Name);
                });
                CollectionHelper.Refresh(EstablishedTemplateCollection, (IList)_listEstablishedTemplate);
                if (!_listEstablishedTemplate.Contains(EstablishedTemplateCollectionSelectedItem))
                {
                    EstablishedTemplateCollectionSelectedItem = null;
                }
                OnPropertyChanged(() => this.EstablishedTemplateCollection);
            }
        }

        #endregion

        #region PrintCertificateAboutOperationBan
        /// <summary>
        /// Each print method passes the client's RemoveCommas and TemplatesType options so the
        /// blank manager can format the output.
        /// </summary>
        public void PrintCertificateAboutOperationBan()
        {
            AdministrativeViolationBlankManager.PrintCertificateAboutOperationBan(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
        }
        #endregion

        #region PrintProtocol, PrintProtocol2
        /// <summary>
        /// Protocol printing chooses the physical or juridical person blank from IsPhysicalPerson;
        /// PrintProtocol2 and PrintProtocolPerm follow the same split with their own blanks.
        /// </summary>
        public void PrintProtocol()
        {
            if (IsPhysicalPerson)
            {
                AdministrativeViolationBlankManager.PrintProtocolPhysical(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
            else
            {
                AdministrativeViolationBlankManager.PrintProtocolJuridical(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }

        public void PrintProtocol2()
        {
            if (IsPhysicalPerson)
            {
                AdministrativeViolationBlankManager.PrintProtocolPhysical2(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
            else
            {
                AdministrativeViolationBlankManager.PrintProtocolJuridical2(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }
        #endregion

        #region PrintProtocolPerm
        public void PrintProtocolPerm()
        {
            if (IsPhysicalPerson)
            {
                AdministrativeViolationBlankManager.PrintProtocolPhysicalPerm(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
            else
            {
                AdministrativeViolationBlankManager.PrintProtocolJuridicalPerm(GetView(), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
        }
        #endregion

        #region PrintResolution
        public void PrintResolution()
        {
            // The person is loaded by Model.Person_Id through PersonDAO, so the model must already
            // point to a person record.
            AdministrativeViolationBlankManager.PrintResolution(Model, IDPersonType, GetDAO<PersonDAO>().GetById((long)Model.Person_Id),ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
        }

        #endregion

        #region PrintIssuedResolution
        public void PrintIssuedResolution()
        {
            if (IsPhysicalPerson)
            {
                // Reads option 32 for the current inspectorate and passes its ValueData to the
                // print, using empty text when the option or its value is missing.
                Option option = GetDAO<IS.DaldeNia.DAL.Common.OptionDAO>().Get(Current.Inspectorate_Id, 32);
                string optionValue = option?.ValueData != null ? option.ValueData : string.Empty;
                AdministrativeViolationBlankManager.PrintIssuedResolution(Model, IDPersonType, GetDAO<PersonDAO>().GetById((long)Model.Person_Id), ProtocolSpecialDocument.SpecialDocument, KBKForAdministrateViolation, ResolutionSpecialDocument.SpecialDocument, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType, Current.Inspectorate.Address, optionValue);
            }
            else
            {
                // Legal entities get an information message instead of a printout.
                _view.ShowMessage("Печать для ЮЛ недоступна", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        #endregion

        #region PrintResolution2
        public void PrintResolution2()
        {
            // A UnitOfWork is opened for the person lookup and disposed once printing returns, so
            // the BLL object is only used inside this block.
            using (UnitOfWork uow = new UnitOfWork(false))
            {
                if (IsPhysicalPerson)
                {

                    // Physical and juridical persons are loaded through different BLL classes
                    // under the current user's rights, and each is printed with its own resolution
                    // blank.
                    AdministrativeViolationBlankManager.PrintResolutionPhysical2(Model, IDPersonType, new PhysicalPersonBLL(Current.UserRights, uow).GetById((long)Model.Person_Id), ProtocolSpecialDocument.SpecialDocument, KBKForAdministrateViolation, ResolutionSpecialDocument.SpecialDocument, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
                }
                else
                {
                    AdministrativeViolationBlankManager.PrintResolutionJuridical2(Model, IDPersonType, new JuridicalPersonBLL(Current.UserRights, uow).GetById((long)Model.Person_Id), ProtocolSpecialDocument.SpecialDocument, KBKForAdministrateViolation, ResolutionSpecialDocument.SpecialDocument, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
                }
            }
        }
        #endregion
        #endregion
    }
}
