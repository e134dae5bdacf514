/*
 * Keeps an administrative protocol and its decision in step as the user edits them, looks up a
 * vehicle by its registration plate, and builds the object used to print the protocol.
 * Model_PropertyChanged copies the protocol's creation date, place, post and name into the
 * decision, fills defaults, checks special documents and resets the court fields.
 * AdministrationViolationDecision_PropertyChanged derives the decision's dates and clears fields
 * that do not apply to the chosen punishment. ResolutionSpecialDocument_Changed enables or
 * disables the protocol's special document depending on the resolution's. GetView returns null
 * unless IsValidate passes; otherwise it fills either a physical-person or a juridical layout.
 */
using System;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    using System.ComponentModel;
    using IS.DaldeNia.Core.Configuration;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.AdministrativeViolation;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;


    using IS.DaldeNia.DAL.Registration;
    using IS.DaldeNia.Core.Data.Consts;

    /// <summary>
    /// Модель редактирования Административного Нарушения
    /// </summary>
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativeViolation, AdministrativeViolationDAO, IEditView>
    {
        #region Реализация абстрактных и виртуальных методов

        /// <summary>
        /// Произошло событие изменения свойства модели.
        /// </summary>
        /// <param name="sender">
        /// Объект, инициировавший событие.
        /// </param>
        /// <param name="e">
        /// Аргументы события
        /// </param>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changing the protocol date also sets OperationDate and, when a decision exists, its
            // ResolutionCreatingDatetime, so all three are equal after each such change. Later
            // edits to the other two are not copied back.
            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation, DateTime?>(x => x.ProtocolCreatingDatetime))
            {
                Model.OperationDate = Model.ProtocolCreatingDatetime;
                if (Model.AdministrationViolationDecision != null)
                {
                    Model.AdministrationViolationDecision.ResolutionCreatingDatetime = Model.ProtocolCreatingDatetime;
                }
            }

            // The creation place is copied to both the violation place and the consideration
            // address, replacing whatever was entered there before.
            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation, string>(x => x.ProtocolCreatingPlace))
            {
                Model.ViolationPlace = Model.ProtocolCreatingPlace;
                Model.ConsiderationAddress = Model.ProtocolCreatingPlace;
                if (Model.AdministrationViolationDecision != null)
                {
                    Model.AdministrationViolationDecision.ResolutionCreatingPlace = Model.ProtocolCreatingPlace;
                }
            }

            // Post and name reach the decision only when one exists; without a decision the change
            // is not mirrored anywhere.
            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation, string>(x => x.ProtocolCreatingPost) && Model.AdministrationViolationDecision != null)
            {
                Model.AdministrationViolationDecision.ResolutionCreatingPost = Model.ProtocolCreatingPost;
            }

            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation, string>(x => x.ProtocolCreatingName) && Model.AdministrationViolationDecision != null)
            {
                Model.AdministrationViolationDecision.ResolutionCreatingName = Model.ProtocolCreatingName;
            }

            // Проверим спец документ на наличие
            if (e.PropertyName == AbstractViewModel.GetPropertyName<Core.Data.AdministrativeViolation, string>(x => x.CertificateSerie)
                || e.PropertyName == AbstractViewModel.GetPropertyName<Core.Data.AdministrativeViolation, int?>(x => x.CertificateNumber))
            {
                // A change to either the serie or the number starts a check that uses the current
                // values of both.
                CheckSpecialDocument(PlatformSpecialDocumentTypeConsts.Certificate, Model.CertificateSerie,
                                     Model.CertificateNumber);
            }

            if (e.PropertyName == AbstractViewModel.GetPropertyName<Core.Data.AdministrativeViolation, string>(x => x.TempResolutionSerie)
                || e.PropertyName == AbstractViewModel.GetPropertyName<Core.Data.AdministrativeViolation, int?>(x => x.TempResolutionNumber))
            {
                CheckSpecialDocument(PlatformSpecialDocumentTypeConsts.TimeResolution, Model.TempResolutionSerie,
                                     Model.TempResolutionNumber);
            }

            // The protocol's article is copied to the decision during creation, or during editing
            // only if the decision has no article yet, so an edited decision keeps its own. The
            // KBK is taken over only when the article has a non-empty one; otherwise the previous
            // KBKForAdministrateViolation stays.
            if (e.PropertyName == AbstractViewModel.GetPropertyName<Core.Data.AdministrativeViolation, Core.Data.ArticleViolations>(x => x.ArticleViolations) &&
                Model.ArticleViolations != null
                && Model.AdministrationViolationDecision != null)
            {
                if (this._executeType == Platform.Core.Data.Enum.ExecuteType.Create ||
                    Model.AdministrationViolationDecision.ArticleViolations == null)
                {
                    Model.AdministrationViolationDecision.ArticleViolations = Model.ArticleViolations;

                    if (!string.IsNullOrEmpty(Model.AdministrationViolationDecision.ArticleViolations.KBK))
                    {
                        KBKForAdministrateViolation =
                            Model.AdministrationViolationDecision.ArticleViolations.KBK;
                        OnPropertyChanged(() => KBKOnInspectorate);
                    }
                }
            }

            // Decided is filled with "факт " followed by the violation text only while Decided is
            // blank, so text the user has written there is not replaced.
            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation, string>(x => x.Violation) &&
                Model.AdministrationViolationDecision != null &&
                string.IsNullOrWhiteSpace(Model.AdministrationViolationDecision.Decided))
            {
                Model.AdministrationViolationDecision.Decided = string.Format("факт {0}", Model.Violation);
            }

            if (e.PropertyName == AbstractViewModel.GetPropertyName<Core.Data.AdministrativeViolation, Core.Data.ProtocolSolution>(x => x.ProtocolSolution))
            {
                if (Model.ProtocolSolution != null)
                {
                    // For the two submission outcomes, the referral date is set to the current
                    // time and the method returns. Any other solution, or a cleared one, removes
                    // both the referral date and the court name. Both paths re-announce
                    // IsSendToCourt and call OnSendToCourtChanged.
                    if (Model.ProtocolSolution.Id == Core.Data.Consts.ProtocolSolutionConsts.SubmittedToCourt ||
                        Model.ProtocolSolution.Id == Core.Data.Consts.ProtocolSolutionConsts.SubmittedToJurisdiction)
                    {
                        Model.ReferralToCourtDate = DateTime.Now;
                        OnPropertyChanged(() => this.IsSendToCourt);
                        OnSendToCourtChanged();
                        return;
                    }
                }

                Model.ReferralToCourtDate = null;
                Model.CourtName = null;
                OnPropertyChanged(() => this.IsSendToCourt);
                OnSendToCourtChanged();
            }
        }

        /// <summary>
        /// Метод вызывает событие изменения ГРЗ.
        /// </summary>
        public void CheckGrzNumber()
        {
            // Plate parsing runs only when the value matches rgx from position 0 and is at most 11
            // characters long. The text is split at its first two spaces: for "12 AB 345",
            // plateDigits is "12", series is "AB" and number is "345", which gives a Grz check
            // with serie AB and the numbers 12 and 345. If the last part is not an integer, no
            // check is made.
            if (Model.GrzNumber != null && rgx.IsMatch(Model.GrzNumber, 0) && Model.GrzNumber.Length <= 11)
            {
                string plateRest = Model.GrzNumber;
                string plateDigits = plateRest.Substring(0, plateRest.IndexOf(" "));
                plateRest = plateRest.Substring(Model.GrzNumber.IndexOf(" ") + 1, plateRest.Length - 1 - Model.GrzNumber.IndexOf(" "));
                string series = plateRest.Substring(0, plateRest.IndexOf(" "));
                plateRest = plateRest.Substring(plateRest.IndexOf(" ") + 1, plateRest.Length - 1 - plateRest.IndexOf(" "));
                string number = plateRest;
                int n;
                if (int.TryParse(number, out n))
                {
                    CheckSpecialDocument(PlatformSpecialDocumentTypeConsts.Grz, series, Convert.ToInt32(plateDigits), Convert.ToInt32(number));
                }
            }

            // In online work mode the registration lookup is skipped entirely; only the
            // special-document check above may have run.
            if (IsWorkOnLine)
            {
                return;
            }

            if (string.IsNullOrEmpty(Model.GrzNumber)) return;

            string grzError = string.Empty;
            // The DAO fills grzError, and it is shown as a warning even when a car was also
            // returned, so the message and the filled fields can both appear.
            CarView carView = GetDAO<CarViewDAO>().GetByGRZOnRegistration(Model.GrzNumber, ref grzError);

            if (!string.IsNullOrWhiteSpace(grzError))
            {
                _view.ShowMessage(grzError, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            if (carView != null)
            {
                Model.CarName = carView.CarName;
                Model.OwnerName = carView.PersonName;
                Model.OwnerAddress = carView.PersonAddress;
                Model.Inspectorate = carView.Inspectorate;
                Model.WorkNumber = carView.WorkNumber;
                Model.CarIssueYear = carView.IssueYear;
                Model.CarEngineNumber = carView.EngineNumber;

                // Car_Id is read with .Value, so every car view returned here is expected to carry
                // a car id.
                this.Mark = GetDAO<CarDAO>().GetMarkByCarId(carView.Car_Id.Value);

                // For a physical person whose vehicle owner is in group 2, or whose group name is
                // КФХ or ИП, the owner's name, address and phone become the workplace details.
                if (IsPhysicalPerson)
                {
                    if (carView.PersonGroup_Id == 2 || carView.PersonGroupName == "КФХ"
                       || carView.PersonGroupName == "ИП")
                    {
                        Model.WorkplaceName = carView.PersonName;
                        Model.WorkplaceAddress = carView.PersonAddress;
                        Model.WorkplacePhoneNumber = carView.PersonPhoneNumber;
                    }
                }

                // The tooltip is shown when the plate was found in registration data and hidden
                // when it was not, with the plate text passed in both cases.
                _view.SetVisibleGrzTooltip(true, Model.GrzNumber); 
            }
            else
            {
                _view.SetVisibleGrzTooltip(false, Model.GrzNumber); 
            }
        }

        /// <summary>
        /// Событие выплатить действия.
        /// </summary>
        private void ResolutionSpecialDocument_PaidActionChanged()
        {
            CorrectPaidActions();
        }

        /// <summary>
        /// Произошло событие изменения свойства спец  документа.
        /// </summary>
        /// <param name="o">
        /// Объект инициировавший событие.
        /// </param>
        /// <param name="e">
        /// Параметры события.
        /// </param>
        private void ResolutionSpecialDocument_Changed(object o, PropertyChangedEventArgs e)
        {
            // Subtype 63 on the resolution's document disables the protocol's document, but only
            // if the resolution already has a document. Choosing 63 without a document leaves the
            // protocol's state unchanged, and any other subtype re-enables it.
            if (e.PropertyName == GetPropertyName<SpecialDocumentViewModel, Subtype>(x => x.Subtype))
            {
                if ((o as SpecialDocumentViewModel).Subtype.Id == 63)
                {
                    if (ResolutionSpecialDocument.HasSpecialDocument)
                    {
                        ProtocolSpecialDocument.IsEnabled = false;
                    }
                }
                else
                {
                    ProtocolSpecialDocument.IsEnabled = true;
                }
            }

            // Removing the resolution's document re-enables the protocol's document whatever the
            // subtype is.
            if (e.PropertyName == GetPropertyName<SpecialDocumentViewModel, bool>(x => x.HasSpecialDocument))
            {
                if (!(o as SpecialDocumentViewModel).HasSpecialDocument)
                {
                    ProtocolSpecialDocument.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Метод возвращает вью представление АУ.
        /// </summary>
        /// <returns>
        /// Вью представление
        /// </returns>
        private AdministrativeViolationView GetView()
        {
            // Returns null when IsValidate fails. Person_Id is read with .Value, so a valid model
            // is expected to have a person set.
            if (IsValidate())
            {
                PersonView personView = PersonViewDAO.GetById(Model.Person_Id.Value);

                if (IsPhysicalPerson)
                {
                    var physicalPerson = GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);

                    // The physical layout takes identity, birth and contact data from PersonView,
                    // and workplace, vehicle and owner data from the model. InspectorName joins
                    // the inspector's post and initials with a space, and OwnerName joins name and
                    // address with no separator.
                    var view = new AdministrativeViolationView
                    {
                        ProtocolCreatingDatetime = Model.OperationDate,
                        ProtocolCreatingPlace = Model.ProtocolCreatingPlace,

                        InspectorName = Current.Inspector.Post + " " + Current.Inspector.InitialsName,
                        InspectorFullName = Current.Inspector.FullName,
                        InspectorPost = Current.Inspector.Post,

                        PersonName = personView.Name,
                        PersonBirthAddressAndDate = string.Format("{0} {1:dd.MM.yyyy}", personView.BirthPlace, personView.BirthDate),
                        PersonBirthPlace = personView.BirthPlace,
                        PersonBirthDate = personView.BirthDate,
                        PersonAddress = personView.Address,
                        PersonInn = personView.Inn,
                        PersonOgrn = personView.Ogrn,
                        AuthorizedPosition = Model.AuthorizedPosition,
                        WorkPlace = Model.WorkplaceName + " " + Model.WorkplaceAddress + " " + Model.WorkplacePosition,
                        WorkPhone = Model.WorkplacePhoneNumber,
                        HomePhone = personView.PhoneNumber,
                        CarName = Model.CarName,
                        Mark = Model.MarkName,
                        Oragnization = string.Format("{0} {1} {2}", Model.WorkplaceName, Model.WorkplaceAddress, Model.WorkplacePosition),
                        Grz = Model.GrzNumber,
                        OwnerName = (Model.OwnerName + Model.OwnerAddress),
                        InspectorateNameOwner = Model.Inspectorate,

                        ViolationDate = Model.ViolationDate,
                        ProtocolSerieNumber = Model.ProtocolSerie + " " + Model.ProtocolNumber.ToString().PadLeft(6, '0')
                    };


                    // The article number is split on single spaces. One token becomes the clause.
                    // Two tokens are read as part and clause with the ч./ст. prefixes removed, so
                    // "ч.1 ст.12.5" gives part "1" and clause "12.5". Three tokens join the second
                    // and third, so "ч.2 ст. 12.9" gives clause "12.9". Any other count prints the
                    // whole number as the clause, with no part.
                    var personClauses = Model.ArticleViolations.Number.Split(' ');

                    if (personClauses.Length == 1)
                    {
                        view.Clause = personClauses[0];
                    }
                    else
                    {
                        if (personClauses.Length == 2)
                        {
                            // Only the listed casings of the prefixes are removed; any other form
                            // stays in the printed text.
                            string Part = personClauses[0].Replace("ч.", string.Empty);
                            Part = Part.Replace("Ч.", string.Empty);
                            view.Part = Part;

                            string Clause = personClauses[1].Replace("ст.", string.Empty);
                            Clause = Clause.Replace("Ст.", string.Empty);
                            Clause = Clause.Replace("СТ.", string.Empty);
                            view.Clause = Clause;
                        }
                        else if (personClauses.Length == 3)
                        {
                            string Part = personClauses[0].Replace("ч.", string.Empty);
                            Part = Part.Replace("Ч.", string.Empty);
                            view.Part = Part;

                            personClauses[1] = personClauses[1] + personClauses[2];

                            string Clause = personClauses[1].Replace("ст.", string.Empty);
                            Clause = Clause.Replace("Ст.", string.Empty);
                            Clause = Clause.Replace("СТ.", string.Empty);
                            view.Clause = Clause;
                        }
                        else
                        {
                            view.Clause = Model.ArticleViolations.Number;
                      }                        
                    }
                   
                    view.ViolationPlace = Model.ViolationPlace;
                    view.ViolationDesc = Model.Violation;

                    view.WitnessSuraneme1 = Model.Witness1Surname;
                    view.WitnessName1 = Model.Witness1Firstname;
                    view.WitnessMiddlename1 = Model.Witness1Middlename;
                    view.WitnessAddress1 = Model.Witness1Address;

                    view.WitnessSuraneme2 = Model.Witness2Surname;
                    view.WitnessName2 = Model.Witness2Firstname;
                    view.WitnessMiddlename2 = Model.Witness2Middlename;
                    view.WitnessAddress2 = Model.Witness2Address;
                    view.ViolationExplanation = Model.Explanation;

                    // Serie and number are joined with a space even when they are empty, so with
                    // both empty the field is a single space.
                    view.Certificate = string.Format("{0} {1}", Model.CertificateSerie, Model.CertificateNumber);
                    view.TimeResolution = string.Format("{0} {1}", Model.TempResolutionSerie, Model.TempResolutionNumber);

                    // A nullable flag counts as false unless it holds true.
                    if (Model.CertificateIsConfiscation.HasValue && Model.CertificateIsConfiscation.Value)
                    {
                        view.IsCertificateOmmited = true;
                    }
                    else
                    {
                        view.IsCertificateOmmited = false;
                    }

                    if (Model.TempResolutionIsIssue.HasValue && Model.TempResolutionIsIssue.Value)
                    {
                        view.IsTimeResolutionIssued = true;
                    }
                    else
                    {
                        view.IsTimeResolutionIssued = false;
                    }

                    view.GrzReturnDate = Model.GrzReturnDate;

                    view.OtherDescription = Model.OtherInformation;
                    view.ProtocolEnclosure = Model.ProtocolAddIns;
                    view.ConsiderationAddress = Model.ConsiderationAddress;
                    view.ConsiderationDate = Model.ConsiderationDate;
                    view.IsPhysical = true;
                    view.WorkNumber = Model.WorkNumber;

                    return view;                   
                }



                // This layout is reached only when IsPhysicalPerson is false. The signer is built
                // from the model's authorized-person fields, while INN, OGRN, the organisation's
                // name and address, and the phone come from PersonView.
                var JuridicalView = new AdministrativeViolationView();

                PersonDAO personDAO = GetDAO<PersonDAO>();
                personDAO.GetById(Model.Person_Id.Value);

                JuridicalView.IsPhysical = false;

                JuridicalView.ProtocolCreatingDatetime = Model.OperationDate;
                JuridicalView.ProtocolCreatingPlace = Model.ProtocolCreatingPlace;

                //Формат Фамилия И.О.
                JuridicalView.InspectorName = Current.Inspector.Post + " " + Current.Inspector.InitialsName;

                JuridicalView.InspectorFullName = Current.Inspector.FullName;
                JuridicalView.InspectorPost = Current.Inspector.Post;

                // The name parts are joined with single spaces, so a missing part leaves an extra
                // space instead of being skipped.
                JuridicalView.PersonName = Model.AuthorizedSurename + " " + Model.AuthorizedFirstname + " " + Model.AuthorizedMiddlename;
                JuridicalView.PersonNamePost = Model.AuthorizedPosition;
                JuridicalView.PersonInn = personView.Inn;
                JuridicalView.PersonOgrn = personView.Ogrn;
                                               
                JuridicalView.AuthorizedPosition = Model.AuthorizedPosition;

                JuridicalView.Oragnization = personView.Name;
                JuridicalView.OragnizationAddress = personView.Address;

                JuridicalView.WorkPhone = personView.PhoneNumber;

                JuridicalView.CarName = Model.CarName;
                JuridicalView.Mark = Model.MarkName;               
                JuridicalView.WorkNumber = Model.WorkNumber;

                JuridicalView.ViolationDate = Model.ViolationDate;
                // ProtocolNumber is left-padded with zeros to six characters, so serie "AA" with
                // number 123 gives "AA 000123"; longer numbers are kept whole.
                JuridicalView.ProtocolSerieNumber = Model.ProtocolSerie + " " + Model.ProtocolNumber.ToString().PadLeft(6, '0');
                // Gives the registration place followed by the date as dd.MM.yyyy; with no date,
                // only the place and a trailing space remain.
                JuridicalView.RegastrationDateAndPlace = string.Format("{0} {1:dd.MM.yyyy}", Model.PersonRegistrationPlace, Model.PersonRegistrationDate);

                // Uses the same clause splitting as the physical layout above.
                var clauses = Model.ArticleViolations.Number.Split(' ');

                if (clauses.Length == 1)
                {
                    JuridicalView.Clause = clauses[0];
                }
                else
                {
                    if (clauses.Length == 2)
                    {
                        string Part = clauses[0].Replace("ч.", string.Empty);
                        Part = Part.Replace("Ч.", string.Empty);
                        JuridicalView.Part = Part;

                        string Clause = clauses[1].Replace("ст.", string.Empty);
                        Clause = Clause.Replace("Ст.", string.Empty);
                        Clause = Clause.Replace("СТ.", string.Empty);
                        JuridicalView.Clause = Clause;
                    }
                    else if (clauses.Length == 3)
                    {
                        string Part = clauses[0].Replace("ч.", string.Empty);
                        Part = Part.Replace("Ч.", string.Empty);
                        JuridicalView.Part = Part;

                        clauses[1] = clauses[1] + clauses[2];

                        string Clause = clauses[1].Replace("ст.", string.Empty);
                        Clause = Clause.Replace("Ст.", string.Empty);
                        Clause = Clause.Replace("СТ.", string.Empty);
                        JuridicalView.Clause = Clause;
                    }
                    else
                    {
                        JuridicalView.Clause = Model.ArticleViolations.Number;
                    }
                }

                JuridicalView.ViolationPlace = Model.ViolationPlace;
                JuridicalView.ViolationDesc = Model.Violation;

                JuridicalView.WitnessSuraneme1 = Model.Witness1Surname;
                JuridicalView.WitnessName1 = Model.Witness1Firstname;
                JuridicalView.WitnessMiddlename1 = Model.Witness1Middlename;
                JuridicalView.WitnessAddress1 = Model.Witness1Address;

                JuridicalView.WitnessSuraneme2 = Model.Witness2Surname;
                JuridicalView.WitnessName2 = Model.Witness2Firstname;
                JuridicalView.WitnessMiddlename2 = Model.Witness2Middlename;
                JuridicalView.WitnessAddress2 = Model.Witness2Address;

                JuridicalView.ViolationExplanation = Model.Explanation;
                JuridicalView.ProtocolEnclosure = Model.ProtocolAddIns;

                JuridicalView.ConsiderationAddress = Model.ConsiderationAddress;
                JuridicalView.ConsiderationDate = Model.ConsiderationDate;

                return JuridicalView;
            }         

            return null;
        }

        /// <summary>
        /// Команда добавить/удалить решение в протоколе
        /// </summary>
        public virtual ICommand AddDeleteDesicionCommand
        {
            // Every read of the property creates a new RelayCommand bound to AddDeleteDesicion.
            get { return new RelayCommand(AddDeleteDesicion); }
        }

        /// <summary>
        /// Произошло событие изменения свойства решения.
        /// </summary>
        /// <param name="o">
        /// Решение
        /// </param>
        /// <param name="e">
        /// Аргументы события.
        /// </param>
        private void AdministrationViolationDecision_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Notifications are ignored while the model has no decision.
            if (Model.AdministrationViolationDecision == null)
            {
                return;
            }

            // A new resolution date sets ActivateDate that many days later, the count coming from
            // ClientOptionManager.ResolutionActivateDate; with a setting of 10, day D gives D+10.
            // The activation date is overwritten every time, unlike the delivery date below.
            if (e.PropertyName == GetPropertyName<AdministrationViolationDecision, DateTime?>(x => x.ResolutionCreatingDatetime))
            {
                if (Model.AdministrationViolationDecision.ResolutionCreatingDatetime.HasValue)
                {
                    Model.AdministrationViolationDecision.ActivateDate =
                        Model.AdministrationViolationDecision.ResolutionCreatingDatetime.Value.AddDays(ClientOptionManager.ResolutionActivateDate);
                }
            }

            // When the ActivateDate change is reported, MaxPerfomanceDate becomes two calendar
            // months later. AddMonths clamps the day, so an activation on day 31 ends on the last
            // day of a shorter target month.
            if (e.PropertyName == GetPropertyName<AdministrationViolationDecision, DateTime?>(x => x.ActivateDate))
            {
                if (Model.AdministrationViolationDecision.ActivateDate.HasValue)
                {
                    Model.AdministrationViolationDecision.MaxPerfomanceDate =
                            Model.AdministrationViolationDecision.ActivateDate.Value.AddMonths(2);
                }
            }

            // DeliveryDate takes the resolution date only while it is empty, so a delivery date
            // that has been set is kept through later resolution date changes.
            if (e.PropertyName == GetPropertyName<AdministrationViolationDecision, DateTime?>(x => x.ResolutionCreatingDatetime))
            {
                if (!Model.AdministrationViolationDecision.DeliveryDate.HasValue)
                {
                    Model.AdministrationViolationDecision.DeliveryDate = Model.AdministrationViolationDecision.ResolutionCreatingDatetime;
                }
            }

            // Any punishment type other than id 3 clears FineSum, and id 8 also clears the KBK and
            // the OKATO code. Setting the punishment type to null leaves these values as they
            // were.
            if (e.PropertyName == GetPropertyName<AdministrationViolationDecision, PunishmentType>(x => x.PunishmentType))
            {
                if (Model.AdministrationViolationDecision.PunishmentType != null)
                {
                    if (Model.AdministrationViolationDecision.PunishmentType.Id != 3)
                    {
                        FineSum = null;
                    }

                    if (Model.AdministrationViolationDecision.PunishmentType.Id == 8)
                    {
                        KBKForAdministrateViolation = null;
                        Model.AdministrationViolationDecision.OkatoCode = null;
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<AdministrationViolationDecision, PunishmentAbolitionReason>(x => x.PunishmentAbolitionReason))
            {
                // Choosing the NotCanceled reason clears AbolitionDate; any other reason, or none,
                // keeps it.
                if (Model.AdministrationViolationDecision.PunishmentAbolitionReason != null
                    && Model.AdministrationViolationDecision.PunishmentAbolitionReason.Id == PunishmentAbolitionReasonConsts.NotCanceled)
                {
                    Model.AdministrationViolationDecision.AbolitionDate = null;
                }
            }
        }

        #endregion
    }
}
