/*
 * Fills named bookmarks in an already opened Word document for a legal entity: one method covers
 * the resolution on an administrative violation, the other the protocol. Both take the document
 * and Word objects from the caller and only write into them; neither opens nor releases Word.
 * Values come from the violation, its decision, the person, a view model and one option record
 * read from the database. Absent data is written as a single space or an empty string, so every
 * bookmark the methods know about receives a value. Long texts are cut into several numbered
 * bookmarks of fixed widths with StringParser.GetSplit.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Core.Configuration;


namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        #region Создание протокола и постановление о привлечении к ответственности по ст.ст. 4.2.*, 4.5, 15.1 КоАП РБ
        /// <summary>
        /// Writes the resolution bookmarks. The person must be a Core.Data.JuridicalPerson, because
        /// it is cast to that type for the registration, phone, OGRN, INN and address bookmarks,
        /// and the cast throws for any other type. When inspectorateAddress or inspectorateId is
        /// given, it is used instead of the current inspectorate's address or id. Every field read
        /// from AdministrationViolationDecision is guarded for a null decision.
        /// </summary>
        private static void SetBookmarkResolutionJur(Core.Data.AdministrativeViolation violation, Person person, object doc, object word, bool removeCommas, string inspectorateAddress = null,long? inspectorateId=null)
        {
            // The final else belongs to this outer if, so the three date bookmarks get a space
            // both when there is no decision and when the decision has no date.
            if (violation.AdministrationViolationDecision != null)
                if (violation.AdministrationViolationDecision.ResolutionCreatingDatetime!=null)
                {
                    // Day and year are two digits each and the month is passed as a number for
                    // StringMonth to turn into text; for 5 March 2023 this gives "05", month 3 and
                    // "23".
                    WordHelper.SetTemplate(doc, word, "RESOLUTION_DAY", string.Format("{0:dd}", violation.AdministrationViolationDecision.ResolutionCreatingDatetime.Value));
                    int date = violation.AdministrationViolationDecision.ResolutionCreatingDatetime.Value.Month;
                    WordHelper.SetTemplate(doc, word, "RESOLUTION_MONTH", StringMonth.GetStringMonth(date));
                    WordHelper.SetTemplate(doc, word, "RESOLUTION_YEAR",
                        string.Format("{0:yy}",violation.AdministrationViolationDecision.ResolutionCreatingDatetime.Value));
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "RESOLUTION_DAY", " ");
                    WordHelper.SetTemplate(doc, word, "RESOLUTION_MONTH", " ");
                    WordHelper.SetTemplate(doc, word, "RESOLUTION_YEAR", " ");
                }
            else
            {
                WordHelper.SetTemplate(doc, word, "RESOLUTION_DAY", " ");
                WordHelper.SetTemplate(doc, word, "RESOLUTION_MONTH", " ");
                WordHelper.SetTemplate(doc, word, "RESOLUTION_YEAR", " ");
            }
            // Without a decision a space is written. With a decision the stored place is passed as
            // it is, even when it is null.
            WordHelper.SetTemplate(doc, word, "RESOLUTION_PLACE", violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.ResolutionCreatingPlace : " ", 50, -1, true);

            if (violation.AdministrationViolationDecision != null)
            {
                // Post and name are joined with one space. The result is only written when a post
                // exists; a name without a post leaves the bookmark empty.
                if (violation.AdministrationViolationDecision.ResolutionCreatingPost != null)
                {
                    var post = violation.AdministrationViolationDecision.ResolutionCreatingPost;
                    var nameId = violation.AdministrationViolationDecision.ResolutionCreatingName;
                    WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO_R", post + " " + nameId);
                }
                else
                    WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO_R", string.Empty);
            }
            else
                WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO_R", string.Empty);
            // An explicit inspectorateAddress takes precedence over the current inspectorate's
            // address. Commas are handled by RemoveCommas according to removeCommas, and a space
            // is written when both addresses are null.
            WordHelper.SetTemplate(doc, word, "INSP_ADDRESS", (inspectorateAddress ?? Current.Inspectorate.Address) != null ? ReportHelper.RemoveCommas(inspectorateAddress ?? Current.Inspectorate.Address, removeCommas) : " ");

            // With no decision or no delivery date the argument is null, and string.Format writes
            // an empty string for it.
            WordHelper.SetTemplate(doc, word, "DateIssueResolution", string.Format("{0:dd.MM.yyyy}", violation.AdministrationViolationDecision?.DeliveryDate));
            //Данные на юр.лицо или гражданина
            WordHelper.SetTemplate(doc, word, "FULLNAME_GENITIV", " ");
            WordHelper.SetTemplate(doc, word, "UR_NAME", !string.IsNullOrEmpty(person.Fullname) ? person.Fullname : " ");
            // The date is written with a trailing space; a null registration date gives just that
            // space.
            WordHelper.SetTemplate(doc, word, "UR_REG_DATE", string.Format("{0:dd.MM.yyyy} ", ((Core.Data.JuridicalPerson)person).RegistrationDate));
            WordHelper.SetTemplate(doc, word, "UR_REG_PLACE", !string.IsNullOrEmpty(((Core.Data.JuridicalPerson)person).RegistrationPlace) ? ((Core.Data.JuridicalPerson)person).RegistrationPlace : " ");
            WordHelper.SetTemplate(doc, word, "UR_PHONE", !string.IsNullOrEmpty(((Core.Data.JuridicalPerson)person).PhoneNumber) ? ((Core.Data.JuridicalPerson)person).PhoneNumber : " ");
            WordHelper.SetTemplate(doc, word, "OGRN", !string.IsNullOrEmpty(((Core.Data.JuridicalPerson)person).Ogrn) ? ((Core.Data.JuridicalPerson)person).Ogrn : " ");
            WordHelper.SetTemplate(doc, word, "INN0", !string.IsNullOrEmpty(((Core.Data.JuridicalPerson)person).Inn) ? ((Core.Data.JuridicalPerson)person).Inn : " ");
            WordHelper.SetTemplate(doc, word, "UR_ADDRESS", !string.IsNullOrEmpty(((Core.Data.JuridicalPerson)person).FullAddress) ? ReportHelper.RemoveCommas(((Core.Data.JuridicalPerson)person).FullAddress, removeCommas) : " ");

            // The three name parts are joined with single spaces, so missing parts leave extra
            // spaces in place of an empty value.
            WordHelper.SetTemplate(doc, word, "AUTHORIZED_FIO_R",
                string.Format("{0} {1} {2}",
                    violation.AuthorizedSurename,
                    violation.AuthorizedFirstname,
                    violation.AuthorizedMiddlename));
            WordHelper.SetTemplate(doc, word, "AUTHORIZED_POST",
                !string.IsNullOrEmpty(
                    violation.AuthorizedPosition)
                    ? violation.AuthorizedPosition
                    : " ");
            WordHelper.SetTemplate(doc, word, "AUTHORIZED_PHONE",
                !string.IsNullOrEmpty(violation.AuthorizedPhoneNumber)
                    ? violation.AuthorizedPhoneNumber
                    : " ");
            WordHelper.SetTemplate(doc, word, "AUTHORIZED_OTHER",
                !string.IsNullOrEmpty(violation.AuthorizedOtherInformation)
                    ? violation.AuthorizedOtherInformation
                    : " ");
            WordHelper.SetTemplate(doc, word, "ORG_PHONE",
                !string.IsNullOrEmpty(
                    violation.WorkplacePhoneNumber)
                    ? violation.WorkplacePhoneNumber
                    : " ");
            WordHelper.SetTemplate(doc, word, "PHONE",
                !string.IsNullOrEmpty(person.PhoneNumber)
                    ? person.PhoneNumber
                    : " ");
            // The whole decision text goes to one bookmark. A space is written when there is no
            // decision and when its text is null or empty.
            WordHelper.SetTemplate(doc, word, "ESTABLISHED",
                !string.IsNullOrEmpty(violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Decision : " ") ? violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Decision : " " : " ");
            if (violation.AdministrationViolationDecision != null)
            {
                // The same text is also cut into five pieces for ESTABLISHED0 to ESTABLISHED4: 130
                // for the first and 150 for each of the rest. Indexes 0 to 4 are read, so the
                // result needs at least five elements.
                var result = StringParser.GetSplit(5, violation.AdministrationViolationDecision.Decision, new int[] { 130, 150, 150, 150, 150 });
                WordHelper.SetTemplate(doc, word, "ESTABLISHED0", result[0]);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED1", result[1]);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED2", result[2]);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED3", result[3]);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED4", result[4]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "ESTABLISHED0", string.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED1", string.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED2", string.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED3", string.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED4", string.Empty);
            }
            // Consideration and punishment follow the same rule as ESTABLISHED: the text when it
            // is non-empty, otherwise a space.
            WordHelper.SetTemplate(doc, word, "CONSIDERATING", !string.IsNullOrEmpty(violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Consider : " ") ? violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Consider : " " : " ");
            WordHelper.SetTemplate(doc, word, "DECIDED", !string.IsNullOrEmpty(violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Punishment : " ") ? violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Punishment : " " : " ");
            if (violation.AdministrationViolationDecision != null)
            {
                // The punishment is cut into two pieces of widths 141 and 102.
                var result = StringParser.GetSplit(2, violation.AdministrationViolationDecision.Punishment, new int[] { 141, 102 });
                WordHelper.SetTemplate(doc, word, "DECIDED0", result[0]);
                WordHelper.SetTemplate(doc, word, "DECIDED1", result[1]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "DECIDED0", string.Empty);
                WordHelper.SetTemplate(doc, word, "DECIDED1", string.Empty);
            }
            // The article number is split on single spaces. With no article record, a one-element
            // array holding an empty string is used, which ends in the last branch and writes an
            // empty CLAUSE0.
            var articleParts = violation?.ArticleViolations?.Number.Split(' ') ?? new[] {string.Empty};
            // Two tokens: the first is the part and the second the article. For example, "ч.2
            // ст.15.1" gives PART0 "2" and CLAUSE0 "15.1". Only the prefixes in the listed
            // spellings ("ч.", "Ч.", "ст.", "Ст.", "СТ.") are removed.
            if (articleParts.Length == 2)
            {
                string part0 = articleParts[0].Replace("ч.", string.Empty);
                part0 = part0.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(doc, word, "PART0", part0);
                string clause0 = articleParts[1].Replace("ст.", string.Empty);
                clause0 = clause0.Replace("Ст.", string.Empty);
                clause0 = clause0.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(doc, word, "CLAUSE0", clause0);
            }
            else if (articleParts.Length == 3)
            {
                string part0 = articleParts[0].Replace("ч.", string.Empty);
                part0 = part0.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(doc, word, "PART0", part0);
                string clause0 = articleParts[2].Replace("ст.", string.Empty);
                clause0 = clause0.Replace("Ст.", string.Empty);
                clause0 = clause0.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(doc, word, "CLAUSE0", clause0);
            }
            else
            {
                // Any other token count, one or four and more, writes a space for the part and the
                // first token unchanged as the article.
                WordHelper.SetTemplate(doc, word, "PART0", " ");
                WordHelper.SetTemplate(doc, word, "CLAUSE0", articleParts[0]);
            }

            // The unit of work is disposed when the using block ends, right after the one option
            // read.
            using (var unitOfWork = new UnitOfWork(false))
            {
                var optionDAO = new OptionDAO(unitOfWork);
                // Reads the penalty-recipient option for the given inspectorate id, or the current
                // inspectorate's id when none is given.
                Option penaltyRecipient = optionDAO.Get(inspectorateId??Platform.DAL.Common.Current.Inspectorate_Id, Platform.Core.Data.Option.OPTION_TYPE.PENALTY_RECIPIENT__PROPERTIES_HIDDEN_);
                WordHelper.SetTemplate(doc, word, "PENALTY_RECIPIENT", penaltyRecipient.ValueData != null ? penaltyRecipient.ValueData : " ");
            }
        }
        #endregion
        #region Создание протокола 15.1
        /// <summary>
        /// Writes the protocol bookmarks. Almost all values come from the view model; the violation
        /// supplies only the authorized representative's name, position, phone and other
        /// information.
        /// </summary>
        private static void SetBookmarkProtocolJur(AdministrativeViolationView admViolView, Core.Data.AdministrativeViolation violation, object doc, object word, bool removeCommas)
        {
            // Day, year, hour and minute are two-digit values and the month goes through
            // StringMonth; with no protocol date all five get a space.
            if (admViolView.ProtocolCreatingDatetime != null)
            {
                WordHelper.SetTemplate(doc, word, "PROTOCOL_DAY",
                    string.Format("{0:dd}", admViolView.ProtocolCreatingDatetime.Value));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MONTH",
                    StringMonth.GetStringMonth(admViolView.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_YEAR",
                    string.Format("{0:yy}", admViolView.ProtocolCreatingDatetime.Value));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_HOUR",
                    string.Format("{0:HH}", admViolView.ProtocolCreatingDatetime.Value));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MIN",
                    string.Format("{0:mm}", admViolView.ProtocolCreatingDatetime.Value));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PROTOCOL_DAY", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MONTH", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_YEAR", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_HOUR", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MIN", " ");
            }
            WordHelper.SetTemplate(doc, word, "PROTOCOL_PLACE",  admViolView.ProtocolCreatingPlace, 50, -1, true);

            // The inspector's post and name are cut into two pieces of widths 101 and 104.
            if (admViolView.InspectorName != null)
            {
                var result = StringParser.GetSplit(2, admViolView.InspectorName, new int[] { 101, 104 });
                WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO0", result[0]);
                WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO1", result[1]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO0", string.Empty);
                WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO1", string.Empty);
            }
            WordHelper.SetTemplate(doc, word, "VIOLATOR_FIO", admViolView.PersonName, 70, -1, true);
            // Registration date/place and OGRN are concatenated with no separator between them.
            WordHelper.SetTemplate(doc, word, "RegistrationPlace", admViolView.RegastrationDateAndPlace+admViolView.PersonOgrn , 100, -1, true);
            WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", ReportHelper.RemoveCommas(admViolView.OragnizationAddress, removeCommas), 50, -1, true);
            WordHelper.SetTemplate(doc, word, "ORGNAME", admViolView.Oragnization, 50, -1, true);
            WordHelper.SetTemplate(doc, word, "INN1", admViolView.PersonInn, 50, -1, true);
            WordHelper.SetTemplate(doc, word, "PHONE", admViolView.WorkPhone);

            // Same five-part date layout as the protocol date, with spaces when the violation date
            // is missing.
            if (admViolView.ViolationDate != null)
            {
                WordHelper.SetTemplate(doc, word, "VIOLATION_DAY", string.Format("{0:dd}", admViolView.ViolationDate.Value));
                WordHelper.SetTemplate(doc, word, "VIOLATION_MONTH", StringMonth.GetStringMonth(admViolView.ViolationDate));
                WordHelper.SetTemplate(doc, word, "VIOLATION_YEAR", string.Format("{0:yy}", admViolView.ViolationDate.Value));
                WordHelper.SetTemplate(doc, word, "VIOLATION_HH", string.Format("{0:HH}", admViolView.ViolationDate.Value));
                WordHelper.SetTemplate(doc, word, "VIOLATION_MM", string.Format("{0:mm}", admViolView.ViolationDate.Value));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "VIOLATION_DAY", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_MONTH", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_YEAR", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_HH", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_MM", " ");
            }

            WordHelper.SetTemplate(doc, word, "PART1", admViolView.Part);
            WordHelper.SetTemplate(doc, word, "CLAUSE1", admViolView.Clause);
            WordHelper.SetTemplate(doc, word, "VIOLATION_PLACE", ReportHelper.RemoveCommas(admViolView.ViolationPlace, removeCommas), 33, -1, true);

            // The full description goes to VIOLATION_DESC. The same text is also cut for
            // VIOLATION_DESC0 to VIOLATION_DESC3, with widths 119, 149, 149 and 149.
            WordHelper.SetTemplate(doc, word, "VIOLATION_DESC", admViolView.ViolationDesc);

            if (admViolView.ViolationDesc != null)
            {
                var result = StringParser.GetSplit(4, admViolView.ViolationDesc, new int[] { 119, 149, 149, 149 });
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC0", result[0]);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC1", result[1]);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC2", result[2]);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC3", result[3]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC0", string.Empty);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC1", string.Empty);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC2", string.Empty);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC3", string.Empty);
            }

            // The format always inserts separators, so with every field null fio is two spaces and
            // finalfio six. That is why IsNullOrWhiteSpace, not IsNullOrEmpty, decides the empty
            // case.
            string fio = string.Format("{0} {1} {2}", violation.AuthorizedSurename, violation.AuthorizedFirstname, violation.AuthorizedMiddlename);
            string post = violation.AuthorizedPosition;
            string phone = violation.AuthorizedPhoneNumber;
            string info = violation.AuthorizedOtherInformation;
            string finalfio = string.Format("{0} {1} {2} {3}", fio, post, phone, info);
            if (!string.IsNullOrWhiteSpace(finalfio))
            {
                // Cut into a short first piece of 36 and a second of 127.
                var result = StringParser.GetSplit(2, finalfio, new int[] { 36, 127 });
                WordHelper.SetTemplate(doc, word, "AUTHORIZED_INFO0", result[0]);
                WordHelper.SetTemplate(doc, word, "AUTHORIZED_INFO1", result[1]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "AUTHORIZED_INFO0", string.Empty);
                WordHelper.SetTemplate(doc, word, "AUTHORIZED_INFO1", string.Empty);
            }

            WordHelper.SetTemplate(doc, word, "WITNESS1_SURNAME", admViolView.WitnessSuraneme1);
            WordHelper.SetTemplate(doc, word, "WITNESS1_FIRSTNAME", admViolView.WitnessName1);
            WordHelper.SetTemplate(doc, word, "WITNESS1_PATNAME", admViolView.WitnessMiddlename1);
            // Witness addresses go through RemoveCommas; the name parts are written as they are.
            WordHelper.SetTemplate(doc, word, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(admViolView.WitnessAddress1, removeCommas), 60, -1, true);
            WordHelper.SetTemplate(doc, word, "WITNESS2_SURNAME", admViolView.WitnessSuraneme2);
            WordHelper.SetTemplate(doc, word, "WITNESS2_FIRSTNAME", admViolView.WitnessName2);
            WordHelper.SetTemplate(doc, word, "WITNESS2_PATNAME", admViolView.WitnessMiddlename2);
            WordHelper.SetTemplate(doc, word, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(admViolView.WitnessAddress2, removeCommas), 60, -1, true);
            if (admViolView.ViolationExplanation != null)
            {
                // The explanation is cut into four pieces: 122, then 143 three times.
                var result = StringParser.GetSplit(4, admViolView.ViolationExplanation, new int[] { 122, 143, 143, 143 });
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL0", result[0]);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL1", result[1]);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL2", result[2]);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL3", result[3]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL0", string.Empty);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL1", string.Empty);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL2", string.Empty);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL3", string.Empty);
            }

            WordHelper.SetTemplate(doc, word, "PROTOCOL_ENCLOSURE", admViolView.ProtocolEnclosure);
            if (admViolView.ProtocolEnclosure != null)
            {
                // The enclosure list is cut into two pieces of widths 60 and 134.
                var result = StringParser.GetSplit(2, admViolView.ProtocolEnclosure, new int[] { 60, 134 });
                WordHelper.SetTemplate(doc, word, "PROTOCOL_ENCLOSURE0", result[0]);
                WordHelper.SetTemplate(doc, word, "PROTOCOL_ENCLOSURE1", result[1]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PROTOCOL_ENCLOSURE0", string.Empty);
                WordHelper.SetTemplate(doc, word, "PROTOCOL_ENCLOSURE1", string.Empty);
            }
            // Only the address is checked. A null consideration date still leaves the address with
            // a trailing space. Commas are removed from each piece after the cut at widths 24 and
            // 140, not before.
            if (admViolView.ConsiderationAddress != null)
            {
                var result = StringParser.GetSplit(2, admViolView.ConsiderationAddress + " " + admViolView.ConsiderationDate, new int[] { 24, 140 });
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE0", ReportHelper.RemoveCommas(result[0], removeCommas));
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE1", ReportHelper.RemoveCommas(result[1], removeCommas));
            }

            else
            {
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE0", string.Empty);
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE1", string.Empty);
            }

        }
        #endregion
    }
}
