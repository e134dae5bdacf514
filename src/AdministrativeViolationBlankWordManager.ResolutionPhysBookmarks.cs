/*
 * Fills the resolution fields of a Word document that the caller has already obtained and passes
 * in as doc and word. Values come from the violation, its decision record, the person and the
 * inspectorate. Every write goes through WordHelper.SetTemplate with a field name and a value.
 * Missing data is replaced by a single space or an empty string, so most fields still get a value.
 * The last step reads one inspectorate option inside a short-lived UnitOfWork.
 */
using System;
using System.Windows;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// Writes the fields in a fixed order and changes the document only through SetTemplate.
        /// When inspectorateAddress and inspectorateId are given, they replace the current
        /// inspectorate's address and id. removeCommas is handed to ReportHelper.RemoveCommas for
        /// the address-like values. Inside the person-type block below, person is cast to
        /// PhysicalPerson, so there it must be of that type.
        /// </summary>
        private static void SetBookmarkResolutionPhys(Core.Data.AdministrativeViolation violation, long idPersonType, Platform.Core.Data.Person person, object doc, object word, bool removeCommas, string inspectorateAddress = null, long? inspectorateId = null)
        {
            // A null violation writes nothing, so every field in the document stays unfilled.
            if (violation == null) return;

            //соотнесение статей нарушений из бд с составом
            var articleName = violation?.ArticleViolations?.Number.Split(' ') ?? new[] { "" };//The main article
            // Day, month and year are written only when a decision with a creation datetime
            // exists; otherwise all three get a single space. The year uses the two-digit yy
            // format, so a year ending in 07 prints as 07.
            if (violation.AdministrationViolationDecision != null && violation.AdministrationViolationDecision.ResolutionCreatingDatetime != null)
            {
                WordHelper.SetTemplate(doc, word, "RESOLUTION_DAY", String.Format("{0:dd}", violation.AdministrationViolationDecision.ResolutionCreatingDatetime));
                var currentMonth = violation.AdministrationViolationDecision.ResolutionCreatingDatetime.Value.Month;//номер месяца
                WordHelper.SetTemplate(doc, word, "RESOLUTION_MONTH", StringMonth.GetStringMonth(currentMonth));//месяц
                WordHelper.SetTemplate(doc, word, "RESOLUTION_YEAR", String.Format("{0:yy}", violation.AdministrationViolationDecision.ResolutionCreatingDatetime));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "RESOLUTION_DAY", " ");
                WordHelper.SetTemplate(doc, word, "RESOLUTION_MONTH", " ");
                WordHelper.SetTemplate(doc, word, "RESOLUTION_YEAR", " ");
            }
            WordHelper.SetTemplate(doc, word, "RESOLUTION_PLACE", violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.ResolutionCreatingPlace : " ", 50);
            // Post and name are joined with a comma only when the two run together are not blank.
            // Example: post "P" and name "N" give "P,N", with no space after the comma. With no
            // decision the test string is two spaces, which counts as blank, so the field gets "
            // ".
            WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO",
                                           !string.IsNullOrWhiteSpace(
                                               String.Format("{0}{1}", violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.ResolutionCreatingPost : " ",
                                               violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.ResolutionCreatingName : " "))
                                           ? String.Format("{0},{1}", violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.ResolutionCreatingPost : null,
                                           violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.ResolutionCreatingName : " ")
                                           : " "
                                           );
            // The inspectorateAddress argument wins over Current.Inspectorate.Address; the field
            // gets " " only when both are null.
            WordHelper.SetTemplate(doc, word, "INSP_ADDRESS",
                                                    (inspectorateAddress ?? Current.Inspectorate.Address) != null
                                                        ? ReportHelper.RemoveCommas(inspectorateAddress ?? Current.Inspectorate.Address, removeCommas)
                                                        : " ");

            // With no decision a null DateTime? is formatted, and String.Format turns a null
            // argument into an empty string, so this field is empty rather than a space.
            WordHelper.SetTemplate(doc, word, "DateIssueResolution", String.Format("{0:dd.MM.yyyy}", violation.AdministrationViolationDecision == null ? (DateTime?)null : violation.AdministrationViolationDecision.DeliveryDate));
            // Personal fields are written only for the PhysicalPerson, PhysicalPerson_IP and
            // OfficialPerson types. For any other type this whole block is skipped and its fields
            // are not set here.
            if (idPersonType == PlatformPersonTypeConsts.PhysicalPerson || idPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP || idPersonType == PlatformPersonTypeConsts.OfficialPerson)
            {
                WordHelper.SetTemplate(doc, word, "FULLNAME_GENITIV", !String.IsNullOrWhiteSpace(violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.PersonNameGenitive : String.Empty) ? violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.PersonNameGenitive : " " : " ");
                WordHelper.SetTemplate(doc, word, "BIRTHDAY", String.Format("{0:dd.MM.yyyy}", ((PhysicalPerson)person).BirthDate));
                WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(((PhysicalPerson)person).Birthplace, removeCommas), 33);
                WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", ReportHelper.RemoveCommas(((PhysicalPerson)person).FullAddress, removeCommas));
                // The three workplace parts are concatenated without separators, both for the
                // blank test and for the value. If all three are null or whitespace, the field
                // gets " ".
                WordHelper.SetTemplate(doc, word, "ORGANIZATION", !String.IsNullOrWhiteSpace(violation.WorkplaceName + violation.WorkplaceAddress + violation.WorkplacePosition) ? ReportHelper.RemoveCommas(violation.WorkplaceName + violation.WorkplaceAddress + violation.WorkplacePosition, removeCommas) : " ", 50);

                // For these two types every UR_ and AUTHORIZED_ field, plus OGRN and INN, is
                // blanked with a single space.
                if (idPersonType == PlatformPersonTypeConsts.PhysicalPerson || idPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP)
                {
                    WordHelper.SetTemplate(doc, word, "UR_NAME", " ");
                    WordHelper.SetTemplate(doc, word, "UR_REG_DATE", " ");
                    WordHelper.SetTemplate(doc, word, "UR_REG_PLACE", " ");
                    WordHelper.SetTemplate(doc, word, "UR_ADDRESS", " ");
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_POST", " ");
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_PHONE", " ");
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_OTHER", " ");
                    WordHelper.SetTemplate(doc, word, "OGRN", " ");
                    WordHelper.SetTemplate(doc, word, "INN", " ");
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_FIO", " ");
                    WordHelper.SetTemplate(doc, word, "UR_PHONE", " ");
                }
                else
                {
                    // For an official person the legal-entity fields are blanked, but the
                    // authorized person's details are taken from the violation.
                    WordHelper.SetTemplate(doc, word, "UR_NAME", " ");
                    WordHelper.SetTemplate(doc, word, "UR_REG_DATE", " ");
                    WordHelper.SetTemplate(doc, word, "UR_REG_PLACE", " ");
                    WordHelper.SetTemplate(doc, word, "UR_ADDRESS", " ");
                    WordHelper.SetTemplate(doc, word, "OGRN", " ");
                    WordHelper.SetTemplate(doc, word, "INN", " ");
                    WordHelper.SetTemplate(doc, word, "UR_PHONE", " ");
                    // Null name parts still leave the two separating spaces, so three nulls give "
                    // ".
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_FIO", String.Format("{0} {1} {2}", violation.AuthorizedSurename,
                                                                                      violation.AuthorizedFirstname, violation.AuthorizedMiddlename));
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_POST", !String.IsNullOrEmpty(violation.AuthorizedPosition) ? violation.AuthorizedPosition : " ");
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_PHONE", !String.IsNullOrEmpty(violation.AuthorizedPhoneNumber) ? violation.AuthorizedPhoneNumber : " ");
                    WordHelper.SetTemplate(doc, word, "AUTHORIZED_OTHER", !String.IsNullOrEmpty(violation.AuthorizedOtherInformation) ? violation.AuthorizedOtherInformation : " ");
                }

            }
            // These two phone fields are written for every person type, so person is dereferenced
            // here whatever its type.
            WordHelper.SetTemplate(doc, word, "ORG_PHONE", !String.IsNullOrEmpty(violation.WorkplacePhoneNumber) ? violation.WorkplacePhoneNumber : " ");

            WordHelper.SetTemplate(doc, word, "PHONE", !String.IsNullOrEmpty(person.PhoneNumber) ? person.PhoneNumber : " ");


            // The decision text is split into four pieces for ESTABLISHED0 to ESTABLISHED3. The
            // four numbers after the text go to GetSplit along with the count 4, and the indexing
            // needs at least four entries back. Without a decision, or with blank text, all four
            // fields get an empty string.
            if (violation.AdministrationViolationDecision != null)
            {
                if (!String.IsNullOrWhiteSpace(violation.AdministrationViolationDecision.Decision))
                {
                    var lText = StringParser.GetSplit(4, violation.AdministrationViolationDecision.Decision, 126, 144, 144, 1000);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED0", lText[0]);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED1", lText[1]);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED2", lText[2]);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED3", lText[3]);

                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED0", String.Empty);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED1", String.Empty);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED2", String.Empty);
                    WordHelper.SetTemplate(doc, word, "ESTABLISHED3", String.Empty);
                }
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "ESTABLISHED0", String.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED1", String.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED2", String.Empty);
                WordHelper.SetTemplate(doc, word, "ESTABLISHED3", String.Empty);
            }

            // The test is IsNullOrEmpty, not IsNullOrWhiteSpace. With no decision the tested value
            // is " ", which is not empty, so the field gets " ". A null or empty Consider also
            // gives " ", while a whitespace-only Consider is written as it is.
            WordHelper.SetTemplate(doc, word, "CONSIDERATING", !String.IsNullOrEmpty(violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Consider : " ") ? violation.AdministrationViolationDecision != null ? violation.AdministrationViolationDecision.Consider : " " : " ");

            // Punishment is split into DECIDED0 and DECIDED1, with 96 and 112 passed along with
            // the count 2. Unlike the ESTABLISHED fields, the missing cases here use " " rather
            // than an empty string.
            if (violation.AdministrationViolationDecision != null)
            {

                if (!String.IsNullOrWhiteSpace(violation.AdministrationViolationDecision.Punishment))
                {
                    var lText = StringParser.GetSplit(2, violation.AdministrationViolationDecision.Punishment, 96, 112);
                    WordHelper.SetTemplate(doc, word, "DECIDED0", lText[0]);
                    WordHelper.SetTemplate(doc, word, "DECIDED1", lText[1]);
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "DECIDED0", " ");
                    WordHelper.SetTemplate(doc, word, "DECIDED1", " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "DECIDED0", " ");
                WordHelper.SetTemplate(doc, word, "DECIDED1", " ");
            }

            // With two tokens, the part prefix is stripped from the first and the article prefix
            // from the second. Example: "ч.1 ст.8.37" gives PART "1" and CLAUSE "8.37". Only the
            // exact casings listed are removed.
            if (articleName.Length == 2)
            {
                var part = articleName[0].Replace("ч.", String.Empty);
                part = part.Replace("Ч.", String.Empty);//иногда может быть в верхнем регистре
                WordHelper.SetTemplate(doc, word, "PART", part);
                var clause = articleName[1].Replace("ст.", String.Empty);
                clause = clause.Replace("Ст.", String.Empty);//иногда может быть в верхнем регистре
                clause = clause.Replace("СТ.", String.Empty);//иногда может быть в верхнем регистре
                WordHelper.SetTemplate(doc, word, "CLAUSE", clause);
            }
            else if (articleName.Length == 3)
            {
                // With three tokens the middle one is skipped. Example: "ч.2 ст. 8.37" gives PART
                // "2" and CLAUSE "8.37".
                var part = articleName[0].Replace("ч.", String.Empty);
                part = part.Replace("Ч.", String.Empty);//иногда может быть в верхнем регистре
                WordHelper.SetTemplate(doc, word, "PART", part);
                var clause = articleName[2].Replace("ст.", String.Empty);
                clause = clause.Replace("Ст.", String.Empty);//иногда может быть в верхнем регистре
                clause = clause.Replace("СТ.", String.Empty);//иногда может быть в верхнем регистре
                WordHelper.SetTemplate(doc, word, "CLAUSE", clause);
            }
            else
            {
                // Any other token count blanks PART and prints the first token unchanged as
                // CLAUSE, so "8.37" alone gives CLAUSE "8.37".
                WordHelper.SetTemplate(doc, word, "PART", " ");
                WordHelper.SetTemplate(doc, word, "CLAUSE", articleName[0]);
            }

            // The UnitOfWork exists only for this one option read and is disposed when the block
            // ends. The option is looked up for inspectorateId if given, else for the current
            // inspectorate. A null ValueData gives " ".
            using (UnitOfWork uw = new UnitOfWork(false))
            {
                var penaltyRecipientOption = new OptionDAO(uw).Get(inspectorateId ?? Current.Inspectorate_Id, 32L);
                WordHelper.SetTemplate(doc, word, "PENALTY_RECIPIENT", penaltyRecipientOption.ValueData != null ? penaltyRecipientOption.ValueData : " ");
            }
        }
    }
}
