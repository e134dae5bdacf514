/*
 * Prints a decision form and two protocol forms. Each method opens Word, gets the document for a
 * print type, writes fields with WordHelper.SetTemplate and SeparatedFieldsFiller, and releases
 * Word in a finally block. Each method keeps wordApp and doc outside its try, so the finally can
 * hand them to ReleaseWord wherever execution stopped. The early return for templatesType "2" with
 * no document happens inside the try, so release still runs on that path. Data comes from the
 * violation, the view model, a PersonView and the Inspectorate passed in. None of these methods
 * reads Current.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.UI.Common.Helpers;


namespace IS.DaldeNia.UI.AdministrativeViolation
{
    using System.Collections.Generic;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.UI.Common.Helpers;
    using IS.DaldeNia.UI.Common.ViewModels;

    /// <summary>
    /// Менеджер печати бланков для КУАП
    /// </summary>
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// Chooses the Phys or Jur decision template by person.IsPhysical and fills the matching
        /// field set. The fields after the branch are shared by both templates.
        /// </summary>
        public static void PrintDecisionSakh(AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation, PersonView person, Inspectorate inspectorate, string templatesType)
        {
            // These are declared before the try so the finally can pass them to ReleaseWord even
            // if OpenWorkbook or GetDoc throws. In that case they are still null, or only wordApp
            // is set.
            object wordApp = null;
            object doc = null;

            try
            {
                wordApp = WordHelper.OpenWorkbook();


                doc = WordHelper.GetDoc(
                    person.IsPhysical
                        ? PrintTypeConsts.PrintDecisionSakhalinPhys
                        : PrintTypeConsts.PrintDecisionSakhalinJur,
                    ref wordApp, null, true);

                // Returning here still runs the finally, so Word is released.
                if (templatesType == "2" && doc == null )
                {
                    return;
                }

                // Series and number are joined by one space, so series "AB" and number 12 give "AB
                // 12". With no decision both parts are empty and the field is a single space.
                string resolutionnumber = $"{violation.AdministrationViolationDecision?.ResolutionSerie} {violation.AdministrationViolationDecision?.ResolutionNumber}";
                WordHelper.SetTemplate(doc, wordApp, "NUMBER", resolutionnumber);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_DATE", ReportHelper.FormateDateToStandartFormat(violationView.ConsiderationDate));
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_PLACE", violationView.ConsiderationAddress);

                // The inspector comes from violation.Inspector, which must not be null here. The
                // address comes from the inspectorate argument, not from the protocol fields that
                // the protocol methods use.
                var insp = violation.Inspector;
                WordHelper.SetTemplate(doc, wordApp, "INSPECTOR_POST_FIO", insp.Post + " " + insp.FullName);
                WordHelper.SetTemplate(doc, wordApp, "INSPECTORATE_ADDRESS", inspectorate.Address);

                // For physical persons, the name goes to SeparatedFieldsFiller with the prefix
                // "FIO" and the count 37, and FillFields is called on it right away.
                if (person.IsPhysical)
                {
                    var fioFiller = new SeparatedFieldsFiller(doc, wordApp, 37, "FIO", person.Name);
                    fioFiller.FillFields();
                    // ToShortDateString follows the current culture. With no birth date, the field
                    // starts with a space before the birth place.
                    WordHelper.SetTemplate(doc, wordApp, "BIRTH_DATE_PLACE", $"{person.BirthDate?.ToShortDateString()} {person.BirthPlace}");
                    WordHelper.SetTemplate(doc, wordApp, "LOCATION", person.Address);
                    WordHelper.SetTemplate(doc, wordApp, "PHONE", person.PhoneNumber);
                    WordHelper.SetTemplate(doc, wordApp, "JOB_INFO", violation.WorkplaceName + " " + violation.WorkplaceAddress);
                    // A null workplace phone is written as an empty string.
                    WordHelper.SetTemplate(doc, wordApp, "JOB_PHONE", violation.WorkplacePhoneNumber??"");
                }
                else
                {
                    // For legal persons, the entity name and the authorized representative's name
                    // each go through SeparatedFieldsFiller with the count 37, under the JUR_NAME
                    // and JUR_REPR prefixes.
                    var nameFiller = new SeparatedFieldsFiller(doc, wordApp, 37, "JUR_NAME", person.Name);
                    nameFiller.FillFields();
                    WordHelper.SetTemplate(doc, wordApp, "JUR_REGISTRATION", person.RegistrationPlace);
                    WordHelper.SetTemplate(doc, wordApp, "JUR_INN", person.Inn);
                    WordHelper.SetTemplate(doc, wordApp, "JUR_ADDRESS", person.Address);
                    WordHelper.SetTemplate(doc, wordApp, "JUR_PHONE", person.PhoneNumber);

                    var reprFiller = new SeparatedFieldsFiller(doc, wordApp, 37, "JUR_REPR", violation.AuthorizedPersonName);
                    reprFiller.FillFields();
                    // Every label is written even when its value is empty. The legal-person
                    // protocol below differs: it adds only the parts that are present.
                    string reprInfo = $"Дата рождения:{violation.AuthorizedBirthDate?.ToShortDateString()}; Место рождения: {violation.AuthorizedBirthplace}; Должность: {violation.AuthorizedPosition}; Телефон: {violation.AuthorizedPhoneNumber}; Иные сведения: {violation.AuthorizedOtherInformation}";
                    WordHelper.SetTemplate(doc, wordApp, "JUR_REPR_INFO", reprInfo);
                }
                // With no decision, the ?. makes these values null. The three dates go through
                // FormateDateToStandartFormat.
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION1", violation.Violation);
                WordHelper.SetTemplate(doc, wordApp, "CIRCUMSTANCES1", violation.AdministrationViolationDecision?.Consider);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION", violation.AdministrationViolationDecision?.Punishment);
                WordHelper.SetTemplate(doc, wordApp, "COPY_DELIVERY_DATE", ReportHelper.FormateDateToStandartFormat(violation.AdministrationViolationDecision?.DeliveryDate));
                WordHelper.SetTemplate(doc, wordApp, "CERT_RETURN_DATE", ReportHelper.FormateDateToStandartFormat(violation.AdministrationViolationDecision?.ReturnDate));
                WordHelper.SetTemplate(doc, wordApp, "IMPOSITION_DATE", ReportHelper.FormateDateToStandartFormat(violation.AdministrationViolationDecision?.ActivateDate));
            }
            finally
            {
                WordHelper.ReleaseWord(wordApp, doc);
            }
        }
        /// <summary>
        /// Fills the legal-person protocol in this order: series and number with fallbacks,
        /// inspector, inspectorate, the entity and its representative, the violation, witnesses,
        /// and the consideration date and place.
        /// </summary>
        public static void PrintProtocolSamaraJur(AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation, PersonView person, Inspectorate inspectorate, string templatesType)
        {
            object wordApp = null;
            object doc = null;

            try
            {
                wordApp = WordHelper.OpenWorkbook();

                doc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolSamaraJur, ref wordApp, null, true);

                if (templatesType == "2" && doc == null)
                {
                    return;
                }

                // The series uses a non-blank ProtocolSerie first. Failing that, it uses the
                // special document's series when AdministrativeViolationSP has one, and otherwise
                // " ".
                WordHelper.SetTemplate(doc, wordApp, "PROTOCOL_SERIE", !string.IsNullOrWhiteSpace(violation.ProtocolSerie) ? violation.ProtocolSerie
                                                                                                                    : violation.AdministrativeViolationSP.HasSpecialDocument ? violation.AdministrativeViolationSP.SpecialDocument.Serie
                                                                                                                                                                            : " ");
                // The number follows the same fallback order and is padded on the left with zeros
                // to six characters, so 42 becomes "000042". PadLeft never shortens, so a
                // seven-digit number prints in full.
                WordHelper.SetTemplate(doc, wordApp, "PROTOCOL_NUMBER", violation.ProtocolNumber.HasValue ? violation.ProtocolNumber.ToString().PadLeft(6, '0')
                                                                                                                        : violation.AdministrativeViolationSP.HasSpecialDocument ? violation.AdministrativeViolationSP.SpecialDocument.Number.ToString().PadLeft(6, '0')
                                                                                                                                                                            : " ");
                WordHelper.SetTemplate(doc, wordApp, "INSPECTOR_POST_FIO", violation.ProtocolCreatingPost + " " + violation.ProtocolCreatingName);
                WordHelper.SetTemplate(doc, wordApp, "INSPECTORATE_ADDRESS", inspectorate.Address);

                var nameFiller = new SeparatedFieldsFiller(doc, wordApp, 37, "JUR_NAME", person.Name);
                nameFiller.FillFields();
                
                // Only the registration parts that are present are added, each with its label, and
                // they are joined by ", ". With none present, the field gets an empty string.
                // ToLongDateString follows the current culture.
                List<string> jurRegistration = new List<string>();
                if (person.RegistrationDate.HasValue)
                {
                    jurRegistration.Add("Дата регистрации: " + person.RegistrationDate.Value.ToLongDateString());
                }
                if (!string.IsNullOrWhiteSpace(person.RegistrationPlace))
                {
                    jurRegistration.Add("Место регистрации: " + person.RegistrationPlace);
                }
                if (!string.IsNullOrWhiteSpace(person.Ogrn))
                {
                    jurRegistration.Add("Регистрационный номер: " + person.Ogrn);
                }
                WordHelper.SetTemplate(doc, wordApp, "JUR_REGISTRATION", string.Join(", ", jurRegistration));
               
                WordHelper.SetTemplate(doc, wordApp, "JUR_INN", person.Inn);
                WordHelper.SetTemplate(doc, wordApp, "JUR_ADDRESS", !string.IsNullOrWhiteSpace(person.Address) ? person.Address : " ");
                WordHelper.SetTemplate(doc, wordApp, "JUR_PHONE", !string.IsNullOrWhiteSpace(person.PhoneNumber) ? person.PhoneNumber : " ");

                var reprFiller = new SeparatedFieldsFiller(doc, wordApp, 37, "JUR_REPR", violation.AuthorizedPersonName);
                reprFiller.FillFields();
                // The representative's details are collected the same way, but the
                // other-information text is added without a label. Example: only a position P and
                // other text O give "Должность: P, O".
                List<string> reprInfo = new List<string>();
                if (violation.AuthorizedBirthDate.HasValue)
                {
                    reprInfo.Add("Дата рождения: " + violation.AuthorizedBirthDate.Value.ToShortDateString());
                }
                if (!string.IsNullOrWhiteSpace(violation.AuthorizedBirthplace))
                {
                    reprInfo.Add("Место рождения: " + violation.AuthorizedBirthplace);
                }
                if (!string.IsNullOrWhiteSpace(violation.AuthorizedPosition))
                {
                    reprInfo.Add("Должность: " + violation.AuthorizedPosition);
                }
                if (!string.IsNullOrWhiteSpace(violation.AuthorizedPhoneNumber))
                {
                    reprInfo.Add("Телефон: " + violation.AuthorizedPhoneNumber);
                }
                if (!string.IsNullOrWhiteSpace(violation.AuthorizedOtherInformation))
                {
                    reprInfo.Add(violation.AuthorizedOtherInformation);
                }
                WordHelper.SetTemplate(doc, wordApp, "JUR_REPR_INFO", string.Join(", ", reprInfo));


                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_DATE1", ReportHelper.FormateDateToStandartFormat(violation.ViolationDate));
                // GetValueOrDefault turns a missing violation date into the default DateTime,
                // whose time is midnight. Hour and minute are then written as 0 and 0, and they
                // are passed as integers, not formatted strings.
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_HOUR1", violation.ViolationDate.GetValueOrDefault().Hour);
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_MINUTE1", violation.ViolationDate.GetValueOrDefault().Minute);
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_PLACE", violation.ViolationPlace);
                // The article number is printed whole, with no part or clause split.
                // ArticleViolations must not be null here.
                WordHelper.SetTemplate(doc, wordApp, "ARTICLE", violation.ArticleViolations.Number);
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_INFO", violation.Violation);

                // Witness names and addresses come from the view model, not from the violation.
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_SNAME1", violationView.WitnessSuraneme1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_NAME1", violationView.WitnessName1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_MNAME1", violationView.WitnessMiddlename1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_SNAME2", violationView.WitnessSuraneme2);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_NAME2", violationView.WitnessName2);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_MNAME2", violationView.WitnessMiddlename2);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_ADDRESS1", violationView.WitnessAddress1); 
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_ADDRESS2", violationView.WitnessAddress2);
                WordHelper.SetTemplate(doc, wordApp, "EXPLANATION", violation.Explanation);
                WordHelper.SetTemplate(doc, wordApp, "ADDINS", violation.ProtocolAddIns);
                WordHelper.SetTemplate(doc, wordApp, "OTHER", violationView.OtherDescription);

                // The same consideration date and place are written twice, to the fields with and
                // without the 1 suffix, so both places in the template are filled. Hour and minute
                // fall back to 0, as for the violation time.
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_DATE", ReportHelper.FormateDateToStandartFormat(violationView.ConsiderationDate));
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_DATE1", ReportHelper.FormateDateToStandartFormat(violationView.ConsiderationDate));
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_HOUR", violationView.ConsiderationDate.GetValueOrDefault().Hour);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_MIN", violationView.ConsiderationDate.GetValueOrDefault().Minute);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_PLACE", violationView.ConsiderationAddress);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_PLACE1", violationView.ConsiderationAddress);
            }
            finally
            {
                WordHelper.ReleaseWord(wordApp, doc);
            }
        }

        /// <summary>
        /// Fills the physical-person protocol. It shares the series, number, violation, witness and
        /// consideration steps of the legal-person protocol. It adds the protocol's own date and
        /// time, the person's details and vehicle data.
        /// </summary>
        public static void PrintProtocolSamaraPhys(AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation, PersonView person, Inspectorate inspectorate, string templatesType)
        {
            object wordApp = null;
            object doc = null;

            try
            {
                wordApp = WordHelper.OpenWorkbook();

                doc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolSamaraPhys, ref wordApp, null, true);

                if (templatesType == "2" && doc == null)
                {
                    return;
                }


                WordHelper.SetTemplate(doc, wordApp, "PROTOCOL_SERIE", !string.IsNullOrWhiteSpace(violation.ProtocolSerie) ? violation.ProtocolSerie 
                                                                                                                    : violation.AdministrativeViolationSP.HasSpecialDocument ? violation.AdministrativeViolationSP.SpecialDocument.Serie 
                                                                                                                                                                            : " ");
                WordHelper.SetTemplate(doc, wordApp, "PROTOCOL_NUMBER", violation.ProtocolNumber.HasValue ? violation.ProtocolNumber.ToString().PadLeft(6, '0')
                                                                                                                        : violation.AdministrativeViolationSP.HasSpecialDocument ? violation.AdministrativeViolationSP.SpecialDocument.Number.ToString().PadLeft(6, '0')
                                                                                                                                                                            : " ");
                // The protocol date comes from ProtocolCreatingDatetime. A missing value gives
                // hour and minute 0 through GetValueOrDefault.
                var dateCreating = violation.ProtocolCreatingDatetime;
                WordHelper.SetTemplate(doc, wordApp, "DATE", ReportHelper.FormateDateToStandartFormat(dateCreating));
                WordHelper.SetTemplate(doc, wordApp, "HOUR", dateCreating.GetValueOrDefault().Hour);
                WordHelper.SetTemplate(doc, wordApp, "MINUTE", dateCreating.GetValueOrDefault().Minute);
                WordHelper.SetTemplate(doc, wordApp, "PROTOCOL_PLACE", violation.ProtocolCreatingPlace);
                WordHelper.SetTemplate(doc, wordApp, "INSPECTOR_INFO", violation.ProtocolCreatingPost + " " + violation.ProtocolCreatingName);

                // Here the name is spread with the count 35 instead of 37.
                var fioFiller = new SeparatedFieldsFiller(doc, wordApp, 35, "FIO", person.Name);
                fioFiller.FillFields();
                // A missing birth date gives " ". The short date follows the current culture.
                WordHelper.SetTemplate(doc, wordApp, "PERSON_BIRTH_DATE", person.BirthDate.HasValue ? person.BirthDate.Value.ToShortDateString() : " ");
                WordHelper.SetTemplate(doc, wordApp, "PERSON_BIRTH_PLACE", person.BirthPlace);
                WordHelper.SetTemplate(doc, wordApp, "PERSON_ADDRESS", person.Address);
                // Workplace name, address and position are joined with single spaces. Null parts
                // keep the spaces, so three nulls give "  ".
                WordHelper.SetTemplate(doc, wordApp, "PERSON_JOB_INFO", violation.WorkplaceName + " " + violation.WorkplaceAddress + " " + violation.WorkplacePosition);
                WordHelper.SetTemplate(doc, wordApp, "PHONE", person.PhoneNumber);

                // The vehicle and owner lines are built the same way. CAR_INSPECTORATE uses the
                // inspectorate's LongPrintName, not its address.
                string carInfo = violation.CarName + " " + violation.MarkName + " " + violation.GrzNumber;
                WordHelper.SetTemplate(doc, wordApp, "CAR_INFO", carInfo);
                string ownerInfo = violation.OwnerName + " " + violation.OwnerAddress;
                WordHelper.SetTemplate(doc, wordApp, "CAR_OWNER_INFO", ownerInfo);
                WordHelper.SetTemplate(doc, wordApp, "CAR_INSPECTORATE", inspectorate.LongPrintName);

                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_DATE1", ReportHelper.FormateDateToStandartFormat(violation.ViolationDate));
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_HOUR1", violation.ViolationDate.GetValueOrDefault().Hour);
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_MINUTE1", violation.ViolationDate.GetValueOrDefault().Minute);
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_PLACE", violation.ViolationPlace);
                WordHelper.SetTemplate(doc, wordApp, "ARTICLE", violation.ArticleViolations.Number);
                WordHelper.SetTemplate(doc, wordApp, "VIOLATION_INFO", violation.Violation);

                WordHelper.SetTemplate(doc, wordApp, "WITNESS_SNAME1", violationView.WitnessSuraneme1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_NAME1", violationView.WitnessName1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_MNAME1", violationView.WitnessMiddlename1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_SNAME2", violationView.WitnessSuraneme2);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_NAME2", violationView.WitnessName2);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_MNAME2", violationView.WitnessMiddlename2);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_ADDRESS1", violationView.WitnessAddress1);
                WordHelper.SetTemplate(doc, wordApp, "WITNESS_ADDRESS2", violationView.WitnessAddress2);
                WordHelper.SetTemplate(doc, wordApp, "EXPLANATION", violation.Explanation);
                WordHelper.SetTemplate(doc, wordApp, "ADDINS", violation.ProtocolAddIns);
                WordHelper.SetTemplate(doc, wordApp, "OTHER", violationView.OtherDescription);

                // This form has only one consideration date field and one place field.
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_DATE", ReportHelper.FormateDateToStandartFormat(violationView.ConsiderationDate));
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_HOUR", violationView.ConsiderationDate.GetValueOrDefault().Hour);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_MIN", violationView.ConsiderationDate.GetValueOrDefault().Minute);
                WordHelper.SetTemplate(doc, wordApp, "CONSIDERATION_PLACE", violationView.ConsiderationAddress);
            }
            finally
            {
                // Runs on every exit from the try, including the early return.
                WordHelper.ReleaseWord(wordApp, doc);
            }

        }
    }
}
