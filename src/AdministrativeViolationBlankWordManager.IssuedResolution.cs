/*
 * Fills the issued-resolution Word template for an administrative violation. It gets the template
 * document, writes each named placeholder from the violation, its decision, the person and the
 * passed strings, and releases Word in a finally block. Each date is split into day, month name,
 * two-digit year and sometimes hour and minute, and a missing date becomes a blank. Personal
 * fields are written only for physical persons, individual entrepreneurs and officials. The
 * article number is split into part and clause, and the long consider and punishment texts are cut
 * into four template lines each.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// removeCommas is passed to ReportHelper.RemoveCommas for every address-like value. A
        /// templatesType of "2" lets a missing template end printing early.
        /// </summary>
        public static void PrintIssuedResolution(Core.Data.AdministrativeViolation item, long IDPersonType, Platform.Core.Data.Person person, 
            Platform.Core.Data.SpecialDocument sd, string KBKForAdministrateViolation, 
            Platform.Core.Data.SpecialDocument resolution, bool removeCommas, string templatesType, string inspectorateAddress, string payeesBank)
        {
            // The returned object is passed to every SetTemplate call and, at the end, to
            // ReleaseWord together with oDoc.
            object oMissing = WordHelper.OpenWorkbook();

            object oDoc = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintIssuedResolution, ref oMissing);
            // With template type "2" and no template document, the method returns here before any
            // field is written.
            if (templatesType == "2" && oDoc==null)
                return;
            // The try/finally makes ReleaseWord run even if writing a field throws.
            try
            {
            // The series and number come from the resolution document. A single space is written
            // when there is no resolution.
            WordHelper.SetTemplate(oDoc, oMissing, "SERIENUMBER", resolution != null? resolution.SerieNumber:" ");
            // With no decision or no date, string.Format receives null and yields an empty string,
            // so the day field is blank.
            WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_DAY", string.Format("{0:dd}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            // Any exception while building the month name falls back to a single space.
            try
            {
                if (item.AdministrationViolationDecision?.ResolutionCreatingDatetime != null)
                {
                    int monthSend = item.AdministrationViolationDecision.ResolutionCreatingDatetime.Value.Month;
                    WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_MONTH", StringMonth.GetStringMonth(monthSend));
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_MONTH", " ");
                }
            }
            catch
            {
                WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_MONTH", " ");
            }
            // "yy" writes a two-digit year, and "HH" and "mm" write the 24-hour hour and the
            // minutes. All three are empty when the date is null.
            WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_YEAR", string.Format("{0:yy}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_HH", string.Format("{0:HH}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_MM", string.Format("{0:mm}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            WordHelper.SetTemplate(oDoc, oMissing, "RESOLUTION_PLACE", item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.ResolutionCreatingPlace : " ", 50);
            // Delivery and activation dates are written as day, month name and two-digit year.
            // When a date is absent, its three fields get empty strings rather than the spaces
            // used for the resolution date.
            if (item.AdministrationViolationDecision?.DeliveryDate != null)
            {
                WordHelper.SetTemplate(oDoc, oMissing, "DELIVERY_DAY", string.Format("{0:dd}", item.AdministrationViolationDecision?.DeliveryDate));
                int monthSend = item.AdministrationViolationDecision.DeliveryDate.Value.Month;
                WordHelper.SetTemplate(oDoc, oMissing, "DELIVERY_MONTH", StringMonth.GetStringMonth(monthSend));
                WordHelper.SetTemplate(oDoc, oMissing, "DELIVERY_YEAR", string.Format("{0:yy}", item.AdministrationViolationDecision?.DeliveryDate));
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oMissing, "DELIVERY_DAY", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "DELIVERY_MONTH", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "DELIVERY_YEAR", string.Empty);
            }
            if (item.AdministrationViolationDecision?.ActivateDate != null)
            {
                WordHelper.SetTemplate(oDoc, oMissing, "ACTIVATE_DAY", string.Format("{0:dd}", item.AdministrationViolationDecision?.ActivateDate));
                int monthSend = item.AdministrationViolationDecision.ActivateDate.Value.Month;
                WordHelper.SetTemplate(oDoc, oMissing, "ACTIVATE_MONTH", StringMonth.GetStringMonth(monthSend));
                WordHelper.SetTemplate(oDoc, oMissing, "ACTIVATE_YEAR", string.Format("{0:yy}", item.AdministrationViolationDecision?.ActivateDate));
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oMissing, "ACTIVATE_DAY", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "ACTIVATE_MONTH", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "ACTIVATE_YEAR", string.Empty);
            }
            // The protocol date uses the GetStringMonth overload that takes the whole value. Any
            // exception blanks all five protocol fields with a space, overwriting those already
            // written.
            try
            {
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_DAY", string.Format("{0:dd}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_MONTH", StringMonth.GetStringMonth(item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_YEAR", string.Format("{0:yy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_HOUR", string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_MIN", string.Format("{0:mm}", item.ProtocolCreatingDatetime));
            }
            catch
            {
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_DAY", " ");
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_MONTH", " ");
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_YEAR", " ");
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_HOUR", " ");
                WordHelper.SetTemplate(oDoc, oMissing, "PROTOCOL_MIN", " ");
            }
            // Null parts turn into empty strings, but the separating spaces stay.
            string CarInfo = item.CarName + " " + item.MarkName + " " + item.GrzNumber;
            WordHelper.SetTemplate(oDoc, oMissing, "CAR_INFO", CarInfo);
            string CarOwnerInfo = item.OwnerName + " " + item.OwnerAddress;
            WordHelper.SetTemplate(oDoc, oMissing, "CAR_OWNER_INFO", CarOwnerInfo);
            WordHelper.SetTemplate(oDoc, oMissing, "IGTN", item.Inspectorate);
            // Post and name are joined with a comma only when their plain concatenation is not
            // blank. Otherwise a single space is written.
            WordHelper.SetTemplate(oDoc, oMissing, "INSPECTOR_POST_FIO",
                !string.IsNullOrWhiteSpace(string.Format("{0}{1}", item.AdministrationViolationDecision?.ResolutionCreatingPost, item.AdministrationViolationDecision?.ResolutionCreatingName))
                    ? string.Format("{0},{1}", item.AdministrationViolationDecision?.ResolutionCreatingPost, item.AdministrationViolationDecision?.ResolutionCreatingName)
                    : " ");
            var inspectorName = item.AdministrationViolationDecision?.ResolutionCreatingName ?? " ";
            // RemoveEmptyEntries ignores repeated spaces, so each part has at least one character
            // and indexing [0] works. A three-word name such as "Surname Name Patronymic" becomes
            // "Surname N. P.". Any other word count is printed unchanged.
            if (inspectorName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length == 3)
            {
                var nameParts = inspectorName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                inspectorName = nameParts[0] + " " + nameParts[1][0] + ". " + nameParts[2][0] + ".";
            }
            WordHelper.SetTemplate(oDoc, oMissing, "INSPECTOR_NAME", inspectorName);
            // A null result from RemoveCommas is written as an empty string.
            WordHelper.SetTemplate(oDoc, oMissing, "INSP_ADDRESS", ReportHelper.RemoveCommas(inspectorateAddress,  removeCommas) ?? string.Empty);
            // For other person types these placeholders are not written at all.
            if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP || IDPersonType == PlatformPersonTypeConsts.OfficialPerson)
            {
                WordHelper.SetTemplate(oDoc, oMissing, "FULLNAME_GENITIV",
                    !string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.PersonNameGenitive ?? string.Empty)
                        ? item.AdministrationViolationDecision?.PersonNameGenitive
                        : " ");
                // The birth date is read only when person is a PhysicalPerson. Otherwise the field
                // is empty.
                WordHelper.SetTemplate(oDoc, oMissing, "BIRTHDAY",
                    string.Format("{0:dd.MM.yyyy}", (person as PhysicalPerson)?.BirthDate));
                WordHelper.SetTemplate(oDoc, oMissing, "ADDRESS_BIRTH",
                    ReportHelper.RemoveCommas((person as PhysicalPerson)?.Birthplace, removeCommas), 33);
                WordHelper.SetTemplate(oDoc, oMissing, "ADDRESS_REGISTRATION",
                    ReportHelper.RemoveCommas((person as PhysicalPerson)?.RegistrationPlace, removeCommas), 33);
                WordHelper.SetTemplate(oDoc, oMissing, "PHONE_REGISTRATION", "");
                WordHelper.SetTemplate(oDoc, oMissing, "PROFESSION", item.WorkplacePosition);
                WordHelper.SetTemplate(oDoc, oMissing, "V_IN_ON", "");
                WordHelper.SetTemplate(oDoc, oMissing, "UD_CATEGORY", "");
                WordHelper.SetTemplate(oDoc, oMissing, "UD_SERIES", item.CertificateSerie);
                WordHelper.SetTemplate(oDoc, oMissing, "UD_NUMBER", item.CertificateNumber);
                WordHelper.SetTemplate(oDoc, oMissing, "ADDRESS_LIVE",
                    ReportHelper.RemoveCommas((person as PhysicalPerson)?.FullAddress, removeCommas));
                // Workplace name, address and position are concatenated without separators. The
                // ORGANIZATION field gets a space when all three are blank.
                WordHelper.SetTemplate(oDoc, oMissing, "ORGANIZATION",
                    !string.IsNullOrWhiteSpace(item.WorkplaceName + item.WorkplaceAddress + item.WorkplacePosition)
                        ? ReportHelper.RemoveCommas(item.WorkplaceName + item.WorkplaceAddress + item.WorkplacePosition,
                            removeCommas)
                        : " ", 50);
                // The legal-entity address and phone are blanked only for physical persons and
                // entrepreneurs. For an official they are not written.
                if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP)
                {
                    WordHelper.SetTemplate(oDoc, oMissing, "UR_ADDRESS", " ");
                    WordHelper.SetTemplate(oDoc, oMissing, "UR_PHONE", " ");
                }
            }
            // Both phone fields are written for every person type, and an empty value becomes a
            // space.
            WordHelper.SetTemplate(oDoc, oMissing, "ORG_PHONE", !string.IsNullOrEmpty(item.WorkplacePhoneNumber) ? item.WorkplacePhoneNumber : " ");
            WordHelper.SetTemplate(oDoc, oMissing, "PHONE", !string.IsNullOrEmpty(person.PhoneNumber) ? person.PhoneNumber : " ");

            // The article number is split on single spaces. "ч.2 ст.12.8" gives two tokens, so
            // PART is "2" and CLAUSE is "12.8". "ч.2 ст. 12.8" gives three tokens and uses the
            // first and third. Any other count writes a space for PART and the first token
            // unchanged for CLAUSE, which is an empty string for an empty number.
            var strings = (item?.ArticleViolations?.Number ?? string.Empty).Split(' ');
            if (strings.Length == 2)
            {
                // Only the listed spellings of the part and article markers are removed. Other
                // letter cases stay in the text.
                var part = strings[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "PART", part);
                var clause = strings[1].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "CLAUSE", clause);
            }
            else if (strings.Length == 3)
            {
                var part = strings[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "PART", part);
                var clause = strings[2].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "CLAUSE", clause);
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oMissing, "PART", " ");
                WordHelper.SetTemplate(oDoc, oMissing, "CLAUSE", strings[0]);
            }

            // The text is cut by StringParser.GetSplit into four pieces, one per CONSIDER line.
            // With no decision or blank text, all four lines are emptied.
            if (item.AdministrationViolationDecision != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision.Consider))
                {
                    var strParr = StringParser.GetSplit(4, item.AdministrationViolationDecision.Consider, 95, 95, 95, 1000);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER1", strParr[0]);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER2", strParr[1]);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER3", strParr[2]);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER4", strParr[3]);
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER1", string.Empty);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER2", string.Empty);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER3", string.Empty);
                    WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER4", string.Empty);
                }
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER1", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER2", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER3", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "CONSIDER4", string.Empty);
            }

            // The punishment text is handled the same way for the four DECIDED lines.
            if (item.AdministrationViolationDecision != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision.Punishment))
                {
                    var strParr = StringParser.GetSplit(4, item.AdministrationViolationDecision.Punishment, 95, 95, 95, 1000);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED1", strParr[0]);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED2", strParr[1]);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED3", strParr[2]);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED4", strParr[3]);
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED1", string.Empty);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED2", string.Empty);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED3", string.Empty);
                    WordHelper.SetTemplate(oDoc, oMissing, "DECIDED4", string.Empty);
                }
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oMissing, "DECIDED1", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "DECIDED2", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "DECIDED3", string.Empty);
                WordHelper.SetTemplate(oDoc, oMissing, "DECIDED4", string.Empty);
            }
            // The payee's bank string is written as passed, with no comma removal.
            WordHelper.SetTemplate(oDoc, oMissing, "PENALTY_RECIPIENT", payeesBank);
            }
            finally
            {
                // Releases the document and the Word object whether filling finished or threw.
                WordHelper.ReleaseWord(oMissing, oDoc);
            }
        }
    }
}
