/*
 * Prints resolution documents built from Word templates for the Perm form and for a combined
 * protocol-and-resolution form. PrintResolutionPerm rejects template type "2": in interactive mode
 * it shows a message, and when running as a service it throws. Otherwise it picks a physical or
 * juridical template from the runtime type of person. It fills the common date fields, then one of
 * two bookmark sets chosen by IDPersonType, then the decision text, the fine and its amount in
 * words, part and article parsed from the article number, and the penalty recipient read from the
 * inspectorate's options. PrintProtocolResolutionPhysical opens one template and fills it through
 * two helper calls. Both methods release Word in finally.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using Convert = System.Convert;


namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// The person must match IDPersonType: the physical branch casts it to PhysicalPerson and
        /// the legal-entity branch to JuridicalPerson, and a mismatched cast throws
        /// InvalidCastException.
        /// </summary>
        public static void PrintResolutionPerm(Core.Data.AdministrativeViolation item, long IDPersonType, Person person,
            bool removeCommas, string templatesType, long? inspectorateId = null)
        {
            // Template type "2" is refused before Word is opened. In interactive mode the user
            // gets a warning and the method returns; in service mode an exception carries the same
            // text.
            if (templatesType == "2")
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage(PrintTypeConsts.UnsupportedOpenOffice, "Внимание!",
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return;
                }
                throw new Exception("Внимание! " + PrintTypeConsts.UnsupportedOpenOffice);
            }

            // Word is opened before the try block, so an exception from OpenWorkbook leaves
            // nothing to release. From the try block on, the finally block releases it.
            object oWord = WordHelper.OpenWorkbook();
            object oDoc = null;
            try
            {
            // The template is chosen by the runtime type of person, not by IDPersonType. Passing
            // onlyLocal: true restricts GetDoc to local templates.
            if (person is PhysicalPerson)
            {
               oDoc = WordHelper.GetDoc(PrintTypeConsts.PrintResolutionPhysicalPerm, ref oWord, onlyLocal: true);
            }
            else
            {
               oDoc = WordHelper.GetDoc(PrintTypeConsts.PrintResolutionJuridicalPerson, ref oWord, onlyLocal: true);
            }
            if (templatesType == "2" && oDoc == null)
            {
                return;
            }
            WordHelper.SetTemplate(oDoc, oWord, "RESOLUTION_PLACE",
                item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.ResolutionCreatingPlace : " ", 50, maxHeight:-1, alarm:true);

            // When post or name is non-blank, the value is "post,name" with a comma and no space.
            // When both are blank, a single space is written.
            WordHelper.SetTemplate(oDoc, oWord, "INSPECTOR_POST_FIO",
                 !string.IsNullOrWhiteSpace($"{item.AdministrationViolationDecision?.ResolutionCreatingPost}{item.AdministrationViolationDecision?.ResolutionCreatingName}")
               ? $"{item.AdministrationViolationDecision?.ResolutionCreatingPost},{(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.ResolutionCreatingName : " ")}" : " ");

            WordHelper.SetTemplate(oDoc, oWord, "ORDER_DAY",
              $"{item.ProtocolCreatingDatetime:dd}");
            // Casting the nullable date to DateTime throws InvalidOperationException when it is
            // null. The catch then writes a single space to ORDER_MONTH instead of a month word.
            try
            {
                var month = ((DateTime)item.ProtocolCreatingDatetime).Month;
                WordHelper.SetTemplate(oDoc, oWord, "ORDER_MONTH",
                 $"{month.GetStringMonth()}");
            }
            catch
            {
                WordHelper.SetTemplate(oDoc, oWord, "ORDER_MONTH", " ");
            }
            
            // "yy" prints a two-digit year, while ORDER_DATE below uses the full four-digit form.
            WordHelper.SetTemplate(oDoc, oWord, "ORDER_YEAR",
                $"{item.ProtocolCreatingDatetime:yy}");
            WordHelper.SetTemplate(oDoc, oWord, "ORDER_DATE",
               $"{item.ProtocolCreatingDatetime:dd.MM.yyyy}");
            WordHelper.SetTemplate(oDoc, oWord, "ORDER_HH",
                $"{item.ProtocolCreatingDatetime:HH}");
            WordHelper.SetTemplate(oDoc, oWord, "ORDER_MM",
                $"{item.ProtocolCreatingDatetime:mm}");

            WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_DATE", $"{item.ViolationDate:dd.MM.yyyy}");
            WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_DD", $"{item.ViolationDate:dd}");

            try
            {
                // Same cast-and-catch pattern as the order month: a null ViolationDate leaves
                // VIOLATION_MONTH as a single space, and the other violation fields format as
                // empty.
                var month = ((DateTime)item.ViolationDate).Month;
                WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_MONTH", $"{month.GetStringMonth()}");
            }
            catch
            {
                WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_MONTH", " ");
            }
            
            WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_YEAR", $"{item.ViolationDate:yy}");
            WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_HH", $"{item.ViolationDate:HH}");
            WordHelper.SetTemplate(oDoc, oWord, "VIOLATION_MM", $"{item.ViolationDate:mm}");


            //Заполнение данных
            if (IDPersonType == (long) AdministrativePersonTypeConsts.NaturalPerson 
               || IDPersonType == (long) AdministrativePersonTypeConsts.SoleTrader
               || IDPersonType == (long) AdministrativePersonTypeConsts.Body)
            {
                   
                #region ПОЛЯ_ФЛ

                //Полное фио
                WordHelper.SetTemplate(oDoc, oWord, "FULLNAME_GENITIV",
                    !string.IsNullOrWhiteSpace(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.PersonNameGenitive : string.Empty)
                   ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.PersonNameGenitive : " " : " ");

                // The genitive name is written to two bookmarks so it can appear in two places in
                // the template. Either one becomes a single space when the name is blank or the
                // decision is missing.
                WordHelper.SetTemplate(oDoc, oWord, "FULLNAME_GENITIV1",
                   !string.IsNullOrWhiteSpace(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.PersonNameGenitive : string.Empty)
                 ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.PersonNameGenitive : " " : " ");

                //Дата рождения

                WordHelper.SetTemplate(oDoc, oWord, "BIRTHDAY",
                     $"{((PhysicalPerson)person).BirthDate:dd.MM.yyyy}"
                   );

                //Место рождения
                WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(((PhysicalPerson)person).Birthplace, removeCommas),
                     33, maxHeight:-1, alarm:true);

                //Адрес проживания
                WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE",
                    ReportHelper.RemoveCommas(((PhysicalPerson)person).FullAddress, removeCommas));

                // The address is written twice, as with the name, with commas removed when
                // removeCommas is set.
                WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE1",
                    ReportHelper.RemoveCommas(((PhysicalPerson)person).FullAddress, removeCommas));

                // Workplace name, address and position are concatenated with no separator before
                // comma removal. If all three are blank, a single space is written.
                WordHelper.SetTemplate(oDoc, oWord, "ORGANIZATION",
                    !string.IsNullOrWhiteSpace(item.WorkplaceName + item.WorkplaceAddress + item.WorkplacePosition)
                    ? ReportHelper.RemoveCommas(item.WorkplaceName + item.WorkplaceAddress + item.WorkplacePosition, removeCommas) :" ",
                    50, maxHeight:-1, alarm:true);
                //Доверенное лицо
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_FIO",
                    $"{item.AuthorizedSurename} {item.AuthorizedFirstname} {item.AuthorizedMiddlename}");
                // Empty or null authorized-person fields are written as a single space rather than
                // left empty.
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_POST",
                    !string.IsNullOrEmpty(item.AuthorizedPosition) ? item.AuthorizedPosition : " ");
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_PHONE",
                    !string.IsNullOrEmpty(item.AuthorizedPhoneNumber) ? item.AuthorizedPhoneNumber : " ");
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_OTHER",
                    !string.IsNullOrEmpty(item.AuthorizedOtherInformation) ? item.AuthorizedOtherInformation : " ");


                // PASSPORT is written only for a PhysicalPerson. It is the document name
                // immediately followed by its number, or a single space when no document type is
                // set.
                if (person is PhysicalPerson)
                {
                    if (((PhysicalPerson)person).IdentityDocumentType != null)
                    {
                        var serieAndNumber = ((PhysicalPerson)person).IdentityDocumentNumber;
                        var passport = ((PhysicalPerson)person).IdentityDocumentName + serieAndNumber;

                        WordHelper.SetTemplate(oDoc, oWord, "PASSPORT",
                            !string.IsNullOrEmpty(passport) ? passport : " "); 
                    }

                    else
                    {
                        WordHelper.SetTemplate(oDoc, oWord, "PASSPORT", " "); 

                    }
                }
                // This INN call is followed by calls in both the natural-person and the other
                // branch below that write a single space to INN.
                WordHelper.SetTemplate(oDoc, oWord, "INN",
                    !string.IsNullOrEmpty(((PhysicalPerson)person).Inn) ? ((PhysicalPerson)person).Inn : " ");

                //Для ПФ ЮЛ и ИП в случае выбора типа нарушителя = Физическое лицо
                if (IDPersonType == (long)AdministrativePersonTypeConsts.NaturalPerson)
                {
                    // For a natural person, the juridical bookmarks and the authorized post, phone
                    // and other-information bookmarks receive a single space. These calls come
                    // after the values set for the same bookmarks above.
                    WordHelper.SetTemplate(oDoc, oWord, "UR_NAME", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_REG_DATE", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_REG_PLACE", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_ADDRESS", " ");

                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_POST", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_PHONE", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_OTHER", " ");

                    WordHelper.SetTemplate(oDoc, oWord, "OGRN", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "INN", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_PHONE", " ");
                }
                else
                {
                    // For a sole trader or body, the juridical bookmarks receive a single space,
                    // and the authorized-person bookmarks are written again with the same values
                    // as above.
                    WordHelper.SetTemplate(oDoc, oWord, "UR_NAME", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_REG_DATE", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_REG_PLACE", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_ADDRESS", " ");

                    WordHelper.SetTemplate(oDoc, oWord, "OGRN", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "INN", " ");
                    WordHelper.SetTemplate(oDoc, oWord, "UR_PHONE", " ");


                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_FIO",
                        $"{item.AuthorizedSurename} {item.AuthorizedFirstname} {item.AuthorizedMiddlename}");
                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_POST",
                        !string.IsNullOrEmpty(item.AuthorizedPosition) ? item.AuthorizedPosition : " ");
                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_PHONE",
                        !string.IsNullOrEmpty(item.AuthorizedPhoneNumber) ? item.AuthorizedPhoneNumber : " ");
                    WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_OTHER",
                        !string.IsNullOrEmpty(item.AuthorizedOtherInformation) ? item.AuthorizedOtherInformation : " ");
                }

                #endregion
            }

            // The legal-entity branch is separate from the physical one, so a person type matching
            // neither branch fills only the common fields.
            if (IDPersonType == (long) AdministrativePersonTypeConsts.LegalEntity)
            {
                #region ПОЛЯ_ЮЛ

                //ФЛ

                WordHelper.SetTemplate(oDoc, oWord, "FULLNAME_GENITIV", " ");

                // The physical-person bookmarks receive a single space so the juridical template
                // shows no leftover field text.
                WordHelper.SetTemplate(oDoc, oWord, "BIRTHDAY", " ");
                WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_BIRTH", " ");
                
                WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE", " ");
                WordHelper.SetTemplate(oDoc, oWord, "ORGANIZATION", " ");

                //ЮЛ
                WordHelper.SetTemplate(oDoc, oWord, "UR_NAME",
                    !string.IsNullOrEmpty(person.Fullname) ? person.Fullname : " ");
                // Name and address are each written to two bookmarks, as in the physical branch.
                WordHelper.SetTemplate(oDoc, oWord, "UR_NAME1",
                    !string.IsNullOrEmpty(person.Fullname) ? person.Fullname : " ");
                // The registration date is followed by a trailing space, so a null date still
                // writes a single space.
                WordHelper.SetTemplate(oDoc, oWord, "UR_REG_DATE",
                    $"{((JuridicalPerson)person).RegistrationDate:dd.MM.yyyy} ");

                WordHelper.SetTemplate(oDoc, oWord, "UR_REG_PLACE",
                    !string.IsNullOrEmpty(((JuridicalPerson)person).RegistrationPlace)
                        ? ((JuridicalPerson)person).RegistrationPlace
                        : " ");
                WordHelper.SetTemplate(oDoc, oWord, "UR_PHONE",
                    !string.IsNullOrEmpty(((JuridicalPerson)person).PhoneNumber)
                        ? ((JuridicalPerson)person).PhoneNumber
                        : " ");
                WordHelper.SetTemplate(oDoc, oWord, "OGRN",
                    !string.IsNullOrEmpty(((JuridicalPerson)person).Ogrn) ? ((JuridicalPerson)person).Ogrn : " ");
                WordHelper.SetTemplate(oDoc, oWord, "INN",
                    !string.IsNullOrEmpty(((JuridicalPerson)person).Inn) ? ((JuridicalPerson)person).Inn : " ");
                WordHelper.SetTemplate(oDoc, oWord, "UR_ADDRESS",
                    !string.IsNullOrEmpty(((JuridicalPerson)person).FullAddress) ? ReportHelper.RemoveCommas(((JuridicalPerson)person).FullAddress, removeCommas) : " ");

                WordHelper.SetTemplate(oDoc, oWord, "UR_ADDRESS1",
                   !string.IsNullOrEmpty(((JuridicalPerson)person).FullAddress) ? ReportHelper.RemoveCommas(((JuridicalPerson)person).FullAddress, removeCommas) : " ");

                //Доверенное лицо
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_FIO",
                    $"{item.AuthorizedSurename} {item.AuthorizedFirstname} {item.AuthorizedMiddlename}");
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_POST",
                    !string.IsNullOrEmpty(item.AuthorizedPosition) ? item.AuthorizedPosition : " ");
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_PHONE",
                    !string.IsNullOrEmpty(item.AuthorizedPhoneNumber) ? item.AuthorizedPhoneNumber : " ");
                WordHelper.SetTemplate(oDoc, oWord, "AUTHORIZED_OTHER",
                    !string.IsNullOrEmpty(item.AuthorizedOtherInformation) ? item.AuthorizedOtherInformation : " ");

                #endregion
            }

            //Телефон организации
            WordHelper.SetTemplate(oDoc, oWord, "ORG_PHONE",
                !string.IsNullOrEmpty(item.WorkplacePhoneNumber) ? item.WorkplacePhoneNumber : " ");

            //Телефон человека
            WordHelper.SetTemplate(oDoc, oWord, "PHONE",
                !string.IsNullOrEmpty(person.PhoneNumber) ? person.PhoneNumber : " ");



            //Постановление

            WordHelper.SetTemplate(oDoc, oWord, "ESTABLISHED",
                !string.IsNullOrEmpty(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Decision : " ") ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Decision : " " : " ");

            // In each of these three sections, a missing decision and an empty text both end up as
            // a single space.
            WordHelper.SetTemplate(oDoc, oWord, "CONSIDERATING",
                !string.IsNullOrEmpty(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Consider : " ") ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Consider : " " : " ");

            WordHelper.SetTemplate(oDoc, oWord, "DECIDED",
                !string.IsNullOrEmpty(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Punishment : " ") ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Punishment : " " : " ");
            // When a decision exists, PunishmentType must be non-null for Name to be read.
            WordHelper.SetTemplate(oDoc, oWord, "PUNISHMENT_TYPE",
                item.AdministrationViolationDecision != null ? (item.AdministrationViolationDecision.PunishmentType.Name) : " ");
            // FineSum is nullable, and ToString on an empty nullable gives an empty string, so a
            // decision without a sum writes FINE_SUM as empty.
            WordHelper.SetTemplate(oDoc, oWord, "FINE_SUM",
                item.AdministrationViolationDecision != null ? (item.AdministrationViolationDecision.FineSum.ToString()) : " ");




            // The amount in words comes from RusCurrency.Str on FineSum converted to double. With
            // a decision but no sum, FINE_SUM_STRING is not written at all. With no decision, it
            // is set empty.
            if (item.AdministrationViolationDecision != null)
            {
                if (item.AdministrationViolationDecision.FineSum != null)
                {
                    var strFineSum = RusCurrency.Str((double)item.AdministrationViolationDecision.FineSum.Value);
                    WordHelper.SetTemplate(oDoc, oWord, "FINE_SUM_STRING",
                        item.AdministrationViolationDecision != null ? (strFineSum) : " ");
                }

            }
            else
            {
                WordHelper.SetTemplate(oDoc, oWord, "FINE_SUM_STRING", string.Empty);
            }
        
            // The article number is split on single spaces. When item or ArticleViolations is
            // null, the list becomes one empty string and falls into the last case below.
            var articleList = item?.ArticleViolations?.Number.Split(new[] {' '})
                              ?? new[] {string.Empty};

           

            //часть и статья
            if (articleList.Length == 2)
            {
                // For two tokens, the prefixes are stripped from each. For example, "ч.2 ст.19.5"
                // gives PART "2" and CLAUSE "19.5".
                var part = articleList[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "PART", part);

                var clause = articleList[1].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "CLAUSE", clause);
            }

            else if (articleList.Length == 3) //если больше 2х, то это часть, пункт и статья законов
            {
                // For three tokens, the first is the part and the third the article. For example,
                // "ч.1 п.3 ст.7" gives PART "1" and CLAUSE "7", and the middle token is not
                // printed.
                var part = articleList[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "PART", part);


                var clause = articleList[2].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "CLAUSE", clause);

            }
            else
            {
                // For any other token count, PART is a space and CLAUSE is the first token
                // unchanged. For example, "ст.7" prints as "ст.7".
                WordHelper.SetTemplate(oDoc, oWord, "PART", " ");
                WordHelper.SetTemplate(oDoc, oWord, "CLAUSE", articleList[0]);
            }

            using (var unitOfWork = new UnitOfWork(false))
            {

                var optionDAO = new OptionDAO(unitOfWork);
                // The option is read for the inspectorateId argument when given, otherwise for the
                // current inspectorate. A null ValueData is written as a single space.
                var PenaltyRecipient = optionDAO.Get(inspectorateId == null ? Current.Inspectorate_Id : inspectorateId.Value,
                        OptionConsts.PENALTY_RECIPIENT_32);
                WordHelper.SetTemplate(oDoc, oWord, "PENALTY_RECIPIENT",
                    PenaltyRecipient.ValueData != null ? PenaltyRecipient.ValueData : " ");
            }
            }
            finally
            {
            // This finally block also runs on the early return above, so Word is released on every
            // path after it was opened.
            WordHelper.ReleaseWord(oWord, oDoc);
            }
        }

        /// <summary>
        /// Fills one combined template with resolution bookmarks from the domain object, then
        /// protocol bookmarks from the view. The second call runs only if the first completes.
        /// </summary>
        public static void PrintProtocolResolutionPhysical(AdministrativeViolationView administrativeViolationView,
            Core.Data.AdministrativeViolation administrativeViolation, long IDPersonType, Person person,
            bool removeCommas, string templatesType, string inspectorateAddress = null, long? inspectorateId = null)
        {
            // Both references start as null inside the method, so the finally block can call
            // ReleaseWord even when OpenWorkbook itself throws.
            object oWord = null;
            object oDoc = null;
            try
            {
                oWord = WordHelper.OpenWorkbook();
                oDoc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolResolutionPhys, ref oWord, onlyLocal: true);
                // This return is inside try, so the finally block still releases Word when the
                // template is missing.
                if (templatesType == "2" && oDoc == null)
                {
                    return;
                }
                SetBookmarkResolutionPhys(administrativeViolation, IDPersonType, person, oDoc, oWord, removeCommas,
                    inspectorateAddress, inspectorateId);
                SetBookmarksProtocolPhys(administrativeViolationView, oDoc, oWord, removeCommas);
            }
            catch (Exception e)
            {
                // Any failure while filling is reported as a message box in interactive mode. In
                // service mode it is rethrown, wrapped with the same text and the original
                // exception as inner.
                if(!WordHelper.IsService)
                    MdiManager.ShowMessage("Ошибка при заполнении протокола для ФЛ.", e);
                else
                    throw new Exception("Ошибка при заполнении протокола для ФЛ.", e);
            }
            finally
            {
                // Release runs after both success and the catch, including after the rethrow in
                // service mode.
                WordHelper.ReleaseWord(oWord, oDoc);
            }
        }
    }

}
