/*
 * Fills the Word template for an administrative-violation resolution. It opens Word and gets the
 * resolution document, then replaces named placeholders with values from the violation item and
 * its decision, the person, the inspectorate address and one stored option. The person type
 * decides which groups of placeholders get real values and which get a single space. The article
 * number is split into the part and clause fields. Once the document has been obtained, a
 * try/finally releases Word and the document whether or not the filling succeeds.
 */
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        #region Methods

        #region Reports

        #region Resolution

        /// <summary>
        /// Fills every placeholder for one violation. The caller must pass a person whose runtime
        /// type matches IDPersonType: PhysicalPerson for the physical, individual-entrepreneur and
        /// official types, and JuridicalPerson for the juridical type. Otherwise the explicit casts
        /// below throw InvalidCastException. inspectorateAddress and inspectorateId, when given,
        /// replace the current inspectorate's address and id.
        /// </summary>
        public static void PrintResolution(
            IS.DaldeNia.Core.Data.AdministrativeViolation item,
            long IDPersonType,
            IS.DaldeNia.Platform.Core.Data.Person person,
            bool removeCommas, string templatesType,
            string inspectorateAddress = null, long? inspectorateId = null)
        {
            object word = IS.DaldeNia.UI.Common.Helpers.WordHelper.OpenWorkbook();
            // word is passed by ref, so the helper may replace the instance held here. The
            // returned doc can be null.
            object doc = IS.DaldeNia.UI.Common.Helpers.WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintResolution, ref word, null, true);

            // The early return happens only when templatesType is "2" and no document came back.
            // For any other templatesType a null doc still goes on into the filling below. This
            // return comes before the try, so the finally release does not run on this path.
            if (templatesType == "2" && doc == null)
            {
                return;
            }

            // The date fields use null-conditional access on the decision, and string.Format
            // renders a null argument as an empty string. A missing decision or date therefore
            // leaves RESOLUTION_DATE and DateIssueResolution empty rather than throwing.
            try
            {
            //Резолютивная часть
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                doc, word, "RESOLUTION_DATE", string.Format("{0:dd.MM.yyyy HH:mm}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            // When no decision exists, the field gets a single space. Throughout this method a
            // single space is the value written for a missing field.
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "RESOLUTION_PLACE", item.AdministrationViolationDecision != null
                    ? item.AdministrationViolationDecision.ResolutionCreatingPlace : " ", 50, -1, true);
            // Post and name are joined with a comma and no space. A null part becomes empty, so a
            // post of "Inspector" with no name gives "Inspector,".
            var postName = string.Format("{0},{1}", item.ProtocolCreatingPost, item.ProtocolCreatingName);
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO", postName);
            // The supplied address takes priority over the current inspectorate's address. The
            // same coalesced expression is evaluated twice: once for the null test and once as the
            // value passed to RemoveCommas.
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "INSP_ADDRESS",
                (inspectorateAddress ?? Platform.DAL.Common.Current.Inspectorate.Address) != null
                    ? IS.DaldeNia.UI.Common.ViewModels.ReportHelper.RemoveCommas(inspectorateAddress ?? Platform.DAL.Common.Current.Inspectorate.Address, removeCommas)
                    : " ");

            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                doc,
                word,
                "DateIssueResolution",
                string.Format("{0:dd.MM.yyyy}", item.AdministrationViolationDecision?.DeliveryDate));
            // Physical persons, individual entrepreneurs and officials share the personal-data
            // block. The nested branch below then separates officials, who also get the
            // authorized-representative fields, from the other two types.
            if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP || IDPersonType == PlatformPersonTypeConsts.OfficialPerson)
            {
                // The `?? string.Empty` keeps the null test from dereferencing a missing decision.
                // IsNullOrWhiteSpace also turns a name made only of spaces into the single-space
                // placeholder.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc,
                    word,
                    "FULLNAME_GENITIV",
                    !string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.PersonNameGenitive ?? string.Empty)
                        ? item.AdministrationViolationDecision.PersonNameGenitive : " ");
                // Casts to PhysicalPerson, so person must be of that type here. A null BirthDate
                // formats to an empty string.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", ((IS.DaldeNia.Core.Data.PhysicalPerson)person).BirthDate));
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc,
                    word,
                    "ADDRESS_BIRTH",
                    IS.DaldeNia.UI.Common.ViewModels.ReportHelper.RemoveCommas(((IS.DaldeNia.Core.Data.PhysicalPerson)person).Birthplace, removeCommas),
                    33,
                    -1,
                    true);
                // The double cast goes through PhysicalPerson and back up to the platform Person
                // to read FullAddress.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", IS.DaldeNia.UI.Common.ViewModels.ReportHelper.RemoveCommas(((Platform.Core.Data.Person)(Core.Data.PhysicalPerson)person).FullAddress, removeCommas));
                // Workplace name, address and position are concatenated with no separator, so
                // "Plant" and "Main St" become "PlantMain St". The field is blank only when all
                // three together are null, empty or whitespace.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc,
                    word,
                    "ORGANIZATION",
                    !string.IsNullOrWhiteSpace(string.Concat(item.WorkplaceName, item.WorkplaceAddress, item.WorkplacePosition)) ? IS.DaldeNia.UI.Common.ViewModels.ReportHelper.RemoveCommas(string.Concat(item.WorkplaceName, item.WorkplaceAddress, item.WorkplacePosition), removeCommas) : " ",
                    50,
                    -1,
                    true);
                // For physical persons and individual entrepreneurs, every legal-entity and
                // authorized-representative placeholder is cleared to a space. The else branch
                // (officials) clears only the legal-entity fields and fills the representative
                // ones.
                if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson
                    || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP)
                {
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_NAME", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_REG_DATE", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_REG_PLACE", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_ADDRESS", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "AUTHORIZED_POST", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "AUTHORIZED_PHONE", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "AUTHORIZED_OTHER", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "OGRN", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "INN", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "AUTHORIZED_FIO", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_PHONE", " ");
                }
                else
                {
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_NAME", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_REG_DATE", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_REG_PLACE", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_ADDRESS", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "OGRN", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "INN", " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_PHONE", " ");
                    // The three name parts are joined with spaces and no null check. Missing parts
                    // leave extra spaces, for example "A B " when the middle name is null, and all
                    // three missing gives two spaces.
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                        doc,
                        word,
                        "AUTHORIZED_FIO",
                        string.Format("{0} {1} {2}", item.AuthorizedSurename, item.AuthorizedFirstname, item.AuthorizedMiddlename));
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                        doc, word, "AUTHORIZED_POST", !string.IsNullOrEmpty(item.AuthorizedPosition) ? item.AuthorizedPosition : " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                        doc,
                        word,
                        "AUTHORIZED_PHONE",
                        !string.IsNullOrEmpty(item.AuthorizedPhoneNumber) ? item.AuthorizedPhoneNumber : " ");
                    IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                        doc,
                        word,
                        "AUTHORIZED_OTHER",
                        !string.IsNullOrEmpty(item.AuthorizedOtherInformation) ? item.AuthorizedOtherInformation : " ");
                }
            }

            // A legal entity blanks all personal-data placeholders and fills the legal-entity
            // fields from JuridicalPerson. A person type that matches neither this branch nor the
            // one above leaves both groups of placeholders unset.
            if (IDPersonType == PlatformPersonTypeConsts.JuridicalPerson)
            {
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "FULLNAME_GENITIV", " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "BIRTHDAY", " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH", " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "ORGANIZATION", " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "UR_NAME", !string.IsNullOrEmpty(person.Fullname) ? person.Fullname : " ");
                // The format string has a trailing space, so a set date prints as "01.02.2020 "
                // and a null date prints as a single space.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "UR_REG_DATE", string.Format("{0:dd.MM.yyyy} ", ((IS.DaldeNia.Core.Data.JuridicalPerson)person).RegistrationDate));
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "UR_REG_PLACE", !string.IsNullOrEmpty(((IS.DaldeNia.Core.Data.JuridicalPerson)person).RegistrationPlace) ? ((IS.DaldeNia.Core.Data.JuridicalPerson)person).RegistrationPlace : " ");
                // PhoneNumber and Inn are read through a cast back to the platform Person, the
                // same way FullAddress is.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "UR_PHONE", !string.IsNullOrEmpty(((IS.DaldeNia.Platform.Core.Data.Person)(IS.DaldeNia.Core.Data.JuridicalPerson)person).PhoneNumber) ? ((Platform.Core.Data.Person)(Core.Data.JuridicalPerson)person).PhoneNumber : " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "OGRN", !string.IsNullOrEmpty(((IS.DaldeNia.Core.Data.JuridicalPerson)person).Ogrn) ? ((IS.DaldeNia.Core.Data.JuridicalPerson)person).Ogrn : " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "INN", !string.IsNullOrEmpty(((IS.DaldeNia.Platform.Core.Data.Person)(IS.DaldeNia.Core.Data.JuridicalPerson)person).Inn) ? ((Platform.Core.Data.Person)(Core.Data.JuridicalPerson)person).Inn : " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc,
                    word,
                    "UR_ADDRESS",
                    !string.IsNullOrEmpty(((IS.DaldeNia.Platform.Core.Data.Person)(IS.DaldeNia.Core.Data.JuridicalPerson)person).FullAddress)
                        ? IS.DaldeNia.UI.Common.ViewModels.ReportHelper.RemoveCommas(((IS.DaldeNia.Platform.Core.Data.Person)(IS.DaldeNia.Core.Data.JuridicalPerson)person).FullAddress, removeCommas) : " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "AUTHORIZED_FIO", string.Format("{0} {1} {2}", item.AuthorizedSurename, item.AuthorizedFirstname, item.AuthorizedMiddlename));
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "AUTHORIZED_POST", !string.IsNullOrEmpty(item.AuthorizedPosition) ? item.AuthorizedPosition : " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc, word, "AUTHORIZED_PHONE", !string.IsNullOrEmpty(item.AuthorizedPhoneNumber) ? item.AuthorizedPhoneNumber : " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                    doc,
                    word,
                    "AUTHORIZED_OTHER",
                    !string.IsNullOrEmpty(item.AuthorizedOtherInformation) ? item.AuthorizedOtherInformation : " ");
            }

            // These fields are filled for every person type. PHONE dereferences person directly,
            // so person must not be null.
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                doc, word, "ORG_PHONE", !string.IsNullOrEmpty(item.WorkplacePhoneNumber) ? item.WorkplacePhoneNumber : " ");
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "PHONE", !string.IsNullOrEmpty(person.PhoneNumber) ? person.PhoneNumber : " ");
            // The null-conditional in the test makes a missing decision yield a space for
            // ESTABLISHED, CONSIDERATING and DECIDED.
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                doc,
                word,
                "ESTABLISHED",
                !string.IsNullOrEmpty(item.AdministrationViolationDecision?.Decision) ? item.AdministrationViolationDecision?.Decision : " ");
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                doc,
                word,
                "CONSIDERATING",
                !string.IsNullOrEmpty(item.AdministrationViolationDecision?.Consider) ? item.AdministrationViolationDecision?.Consider : " ");
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(
                doc,
                word,
                "DECIDED",
                !string.IsNullOrEmpty(item.AdministrationViolationDecision?.Punishment) ? item.AdministrationViolationDecision?.Punishment : " ");

            // The article number is split on single spaces. If ArticleViolations is null, the
            // fallback is one empty token, which goes to the last branch and sets CLAUSE to "".
            // For example, "ч.2 ст.19.5" yields two tokens.
            var violationArticle = item?.ArticleViolations?.Number.Split(' ') ?? new[] { string.Empty };
            if (violationArticle.Length == 2)
            {
                // Strips the part prefix in lower or upper case, so "ч.2" becomes "2".
                var part = violationArticle[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);

                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "PART", part);

                // Strips the article prefix in three casings, so "ст.19.5" becomes "19.5". A mixed
                // form such as "сТ." is not covered and stays in the text.
                var clause = violationArticle[1].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);

                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "CLAUSE", clause);
            }
            else if (violationArticle.Length == 3)
            {
                // With three tokens the first is the part and the third the clause; the middle
                // token is ignored. "ч.1 X ст.5" gives part "1" and clause "5".
                var part = violationArticle[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "PART", part);

                var clause = violationArticle[2].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "CLAUSE", clause);
            }
            else
            {
                // Any other token count leaves PART blank and copies the first token unchanged
                // into CLAUSE. "19.5" gives clause "19.5", and with four tokens everything after
                // the first is dropped.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "PART", " ");
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "CLAUSE", violationArticle[0]);
            }

            // The unit of work lives only for the single option lookup and is disposed before the
            // remaining field is filled.
            using (var unitOfWork = new IS.DaldeNia.DAL.Common.UnitOfWork(false))
            {
                var optiondao = new IS.DaldeNia.DAL.Common.OptionDAO(unitOfWork);
                // Reads option 32 for the given inspectorate, or for the current one when no id is
                // passed. A null ValueData becomes the single-space placeholder.
                var option = optiondao.Get(inspectorateId.HasValue ? inspectorateId.Value : Platform.DAL.Common.Current.Inspectorate_Id, 32L);
                IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "PENALTY_RECIPIENT", option.ValueData != null ? option.ValueData : " ");
            }

            // ActivateDate is formatted only when the decision exists and its date is set;
            // otherwise the field gets a space.
            IS.DaldeNia.UI.Common.Helpers.WordHelper.SetTemplate(doc, word, "ActivateDate", item.AdministrationViolationDecision?.ActivateDate != null ? string.Format("{0:dd.MM.yyyy}", item.AdministrationViolationDecision.ActivateDate) : " ");
            }
            finally
            {
                // Runs after any exception raised while filling the fields, so Word and the
                // document are handed back to the helper for release.
                IS.DaldeNia.UI.Common.Helpers.WordHelper.ReleaseWord(word, doc);
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
