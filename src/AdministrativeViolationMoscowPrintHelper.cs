/*
 * Fills named placeholders in a Word document from administrative violation data: each Print
 * method reads one group of values and passes each value to WordHelper.SetTemplate together with
 * the stored doc and word objects and a template key. Many keys get a single space instead of an
 * empty value, and several keys get the same value under numbered variants such as "1" and "2".
 * Names are put into grammatical case through FioCaseHelper and PostCaseHelper before printing.
 * The methods share only the two stored objects and do not depend on each other's results, so
 * callers can pick whichever blocks a given template needs. The only call chains are
 * PrintViolationInfo invoking PrintViolation and the two narrower PrintParticipants overloads
 * delegating to the string overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public class AdministrativeViolationMoscowPrintHelper
    {
        /// <summary>
        /// Document handle passed unchanged as the first argument of every WordHelper call.
        /// </summary>
        private object doc { get; set; }

        /// <summary>
        /// Word application handle passed unchanged as the second argument of every WordHelper
        /// call.
        /// </summary>
        private object word { get; set; }

        /// <summary>
        /// Both objects are stored as given; every Print method depends on them for its whole
        /// lifetime.
        /// </summary>
        public AdministrativeViolationMoscowPrintHelper(object doc, object word)
        {
            this.doc = doc;
            this.word = word;
        }      
        
        /// <summary>
        /// Writes the decision date and its hour and minute as separate keys, so a template can
        /// place each one in its own field.
        /// </summary>
        public void PrintDecisionInfo(DateTime decisionDate, string decisionPlace)
        {
            WordHelper.SetTemplate(doc, word, "DecisionDate", ReportHelper.FormateDateToStandartFormat(decisionDate));
            WordHelper.SetTemplate(doc, word, "DecisionHour", string.Format("{0:HH}", decisionDate));
            WordHelper.SetTemplate(doc, word, "DecisionMinute", string.Format("{0:mm}", decisionDate));
            // The place text goes through RemoveCommas before it is written.
            WordHelper.SetTemplate(doc, word, "DecisionPlace", decisionPlace.RemoveCommas());
        }
        /// <summary>
        /// Breaks the violation text at spaces into at most countRow rows, each at least lengthRow
        /// - 10 characters long except near the end, and always appends the rest of the text after
        /// those rows as one final entry. A null text gives an empty list. Example with lengthRow
        /// 135 and a 300-character text: the first split is the first space at or after 125 (say
        /// 130), the second is the first space at or after 255 (say 258), and 258 + 125 passes 300,
        /// so the third row runs to the end. The final entry is then "", giving 4 entries.
        /// </summary>
        private static List<string> SplitViolationByCountRows(string violation, int lengthRow, int countRow)
        {
            List<string> rows = new List<string>();
            if(violation != null)
            {

                int index = 0;
                int tmpIndex = 0;
                // The loop stops either after countRow rows or once the whole text is consumed;
                // index is advanced to tmpIndex only after each row is added.
                for (int i = 0, l = violation.Length; i < countRow && index < l; index = tmpIndex, i++)
                {
                    // The search starts 10 characters short of lengthRow, so a row usually ends
                    // near lengthRow. A row can still run past lengthRow when the next space is
                    // far away.
                    if (index + lengthRow - 10 <= l)
                        tmpIndex = violation.IndexOf(' ', index + lengthRow - 10);
                    else
                        tmpIndex = l;
                    // With no space left to break on, the row takes the rest of the text.
                    if (tmpIndex < 0)
                        tmpIndex = l;
                    // The breaking space stays at the start of the next row, so every row after
                    // the first begins with that space.
                    string str = violation.Substring(index, tmpIndex - index);
                    rows.Add(str);
                }

                // Taken after the loop, this is "" when the text fit into the rows. Otherwise it
                // holds whatever did not fit into countRow rows.
                string last = violation.Substring(index);
                rows.Add(last);
            }                
            return rows;
        }
        /// <summary>
        /// Writes the whole text once under "Violation" and also as row pieces of 135-character
        /// rows, so a template can use either layout.
        /// </summary>
        public void PrintViolation(string violation)
        {
            WordHelper.SetTemplate(doc, word, "Violation", violation);
            // Gives up to 5 entries: 4 rows plus the remainder. If all 4 rows are used, the
            // remainder is written both to Violation_row5 and to Violation_rowOver.
            var rows = SplitViolationByCountRows(violation, 135, 4);
            int count = rows.Count();
            for (int i = 0; i < count; i++)
            {
                WordHelper.SetTemplate(doc, word, "Violation_row" + (i + 1), rows[i]);
            }
            // Unused rows among the first four get a single space.
            for (int i = count; i < 4; i++)
            {
                WordHelper.SetTemplate(doc, word, "Violation_row" + (i + 1), " ");
            }
            // For a short text this is "", because the remainder is empty. For a null text it is
            // null, because the list is empty.
            WordHelper.SetTemplate(doc, word, "Violation_rowOver", rows.LastOrDefault());

        }
        /// <summary>
        /// Prints the protocol number, the person's name in several grammatical cases, the
        /// violation text, the article number, the date and the workplace fields for one violation.
        /// Requires non-null violation and person.
        /// </summary>
        public void PrintViolationInfo(Core.Data.AdministrativeViolation violation, PersonView person)
        {
            string ArticleViolationsID = violation.ProtocolSerieNumber;
            // When the violation has no protocol number of its own, the code takes the number from
            // the first attached special document whose type is one of the two protocol types.
            if (string.IsNullOrEmpty(ArticleViolationsID))
            {
                var operationSpecilDocs = violation.OperationSpecialDocument.FirstOrDefault(x=>x.SpecialDocumentType_Id == Platform.Core.Data.Consts.PlatformSpecialDocumentTypeConsts.ProtocolJuridical 
                    || x.SpecialDocumentType_Id == Platform.Core.Data.Consts.PlatformSpecialDocumentTypeConsts.ProtocolPhysical);
                ArticleViolationsID = operationSpecilDocs?.SpecialDocument?.SerieNumber;
            }
            // The same number, or a single space when none is found, goes to both number keys.
            WordHelper.SetTemplate(doc, word, "ViolationNumber", !string.IsNullOrEmpty(ArticleViolationsID) ? ArticleViolationsID : " ");
            WordHelper.SetTemplate(doc, word, "ViolationNumber1", !string.IsNullOrEmpty(ArticleViolationsID) ? ArticleViolationsID : " ");

            WordHelper.SetTemplate(doc, word, "ViolationPerson", person.Name);
            WordHelper.SetTemplate(doc, word, "ViolationPerson1", person.Name);
            WordHelper.SetTemplate(doc, word, "ViolationPerson2", person.Name);
            WordHelper.SetTemplate(doc, word, "ViolationPerson3", person.Name);
            WordHelper.SetTemplate(doc, word, "ViolationPersonI", FioCaseHelper.GetInstrumental(person.Name, person.IsPhysical));
            WordHelper.SetTemplate(doc, word, "ViolationPersonA", FioCaseHelper.GetAccusative(person.Name, person.IsPhysical));
            // The genitive forms are written only when a decision exists. Without one, those three
            // keys are not set by this method.
            if (violation.AdministrationViolationDecision != null)
            {
                WordHelper.SetTemplate(doc, word, "FullnameGenitive", FioCaseHelper.GetGenitive(person.Name, person.IsPhysical));
                WordHelper.SetTemplate(doc, word, "FullnameGenitive1", FioCaseHelper.GetGenitive(person.Name, person.IsPhysical));
                WordHelper.SetTemplate(doc, word, "FullnameGenitive2", FioCaseHelper.GetGenitive(person.Name, person.IsPhysical));

            }

            // Delegates to PrintViolation, which fills the full text, the row keys and the
            // overflow key.
            PrintViolation(violation.Violation);
           
            WordHelper.SetTemplate(doc, word, "ViolationState", !string.IsNullOrEmpty(violation.ArticleViolations?.Number) ? violation.ArticleViolations?.Number : " ");
            WordHelper.SetTemplate(doc, word, "ViolationStatement", !string.IsNullOrEmpty(violation.ArticleViolations?.Number) ? violation.ArticleViolations?.Number : " ");
            WordHelper.SetTemplate(doc, word, "ViolationStatement1", !string.IsNullOrEmpty(violation.ArticleViolations?.Number) ? violation.ArticleViolations?.Number : " ");
            // GetDateOrTemplateString never returns an empty string, so a missing date prints the
            // blank date template rather than a space.
            WordHelper.SetTemplate(doc, word, "ViolationDate", !string.IsNullOrEmpty(GetDateOrTemplateString(violation.ViolationDate)) ? GetDateOrTemplateString(violation.ViolationDate) : " ");
            WordHelper.SetTemplate(doc, word, "ViolationPersonPost", !string.IsNullOrEmpty(violation.WorkplacePosition) ? violation.WorkplacePosition : " ");
            WordHelper.SetTemplate(doc, word, "PersonWorkPlace", !string.IsNullOrEmpty(violation.WorkplaceAddress) ? violation.WorkplaceAddress.RemoveCommas() : " ");
        }
        /// <summary>
        /// Prints birth, citizenship, identity, address and phone fields of a physical person.
        /// </summary>
        public void PrintPhysicalPersonInfo(PersonView person)
        {

            // A single space only when both the date and the place are missing. Otherwise date and
            // place are joined by a space, and either side may be empty.
            var tmpString = person.BirthDate == null && string.IsNullOrWhiteSpace(person.BirthPlace) ? " " : person.BirthDate?.ToShortDateString() + " " + person.BirthPlace;
            WordHelper.SetTemplate(doc, word, "PersonBirthInfo", tmpString);
            WordHelper.SetTemplate(doc, word, "PersonBirthInfo2", tmpString);
            // The year key is written only when a birth date exists, and the year is passed as a
            // nullable long.
            if (person.BirthDate != null)
            {
                WordHelper.SetTemplate(doc, word, "PersonBirthYear", (long?)person.BirthDate.Value.Year);
            }
            WordHelper.SetTemplate(doc, word, "PersonBirthAddress", person.BirthPlace.RemoveCommas());
            WordHelper.SetTemplate(doc, word, "PersonCitizenship", person.Citizenship);
            WordHelper.SetTemplate(doc, word, "PersonIdentity", !string.IsNullOrWhiteSpace(person.FullIdentituDocument) ? person.FullIdentituDocument : " ");
            // The living address and the registration keys are both filled from the same Address
            // value.
            WordHelper.SetTemplate(doc, word, "PersonLivingAddress", !string.IsNullOrWhiteSpace(person.Address) ? person.Address.RemoveCommas() : " ");
            WordHelper.SetTemplate(doc, word, "PersonPhoneNumber", !string.IsNullOrWhiteSpace(person.PhoneNumber) ? person.PhoneNumber : " ");
            WordHelper.SetTemplate(doc, word, "PersonRegistration", !string.IsNullOrWhiteSpace(person.Address) ? person.Address.RemoveCommas() : " ");
        }
        /// <summary>
        /// Prints the position and workplace name joined by a space, with a single space when both
        /// are blank.
        /// </summary>
        public void PrintWorkInfo(Core.Data.AdministrativeViolation violation)
        {
            WordHelper.SetTemplate(doc, word, "PersonWork", !string.IsNullOrWhiteSpace(violation.WorkplacePosition) || !string.IsNullOrWhiteSpace(violation.WorkplaceName) ? violation.WorkplacePosition + " " + violation.WorkplaceName : " ");
            WordHelper.SetTemplate(doc, word, "PersonWorkNumber", !string.IsNullOrWhiteSpace(violation.WorkplacePhoneNumber) ? violation.WorkplacePhoneNumber : " ");
            WordHelper.SetTemplate(doc, word, "PersonWorkIdentity", !string.IsNullOrWhiteSpace(violation.WorkplaceIdentityDocument) ? violation.WorkplaceIdentityDocument : " ");
        }

        /// <summary>
        /// Prints organization details stored on the violation record itself.
        /// </summary>
        public void PrintOrganizationInfo(Core.Data.AdministrativeViolation violation)
        {
            WordHelper.SetTemplate(doc, word, "Inn", violation.WorkplaceInn);
            WordHelper.SetTemplate(doc, word, "WorkPlace", violation.WorkplaceRegistrationPlace);
            WordHelper.SetTemplate(doc, word, "WorkFactAddress", violation.WorkplaceAddress.RemoveCommas());
            // Gives an empty string when there is no registration place. When the place is present
            // but the date is missing, the result ends in a trailing space.
            var tmpString = string.IsNullOrEmpty(violation.WorkplaceRegistrationPlace) ? string.Empty : violation.WorkplaceRegistrationPlace + " " + violation.WorkplaceRegistrationDate?.ToShortDateString();
            WordHelper.SetTemplate(doc, word, "WorkRegistration", tmpString);
            // The fallback to AuthorizedPosition happens only when WorkplacePosition is null; an
            // empty string is printed as is.
            WordHelper.SetTemplate(doc, word, "OrganizationPosition", violation.WorkplacePosition ?? violation.AuthorizedPosition);
            WordHelper.SetTemplate(doc, word, "OrgPosition1", violation.WorkplacePosition ?? violation.AuthorizedPosition);
        }
        /// <summary>
        /// Prints organization details taken from the person view. The registration date is read
        /// from BirthDate.
        /// </summary>
        public void PrintOrganizationInfo(PersonView organization)
        {
            WordHelper.SetTemplate(doc, word, "Ogrn", organization.Ogrn);
            WordHelper.SetTemplate(doc, word, "Inn", organization.Inn);
            WordHelper.SetTemplate(doc, word, "OrgPhoneNumber", organization.PhoneNumber);
            WordHelper.SetTemplate(doc, word, "WorkPlace", organization.Address.RemoveCommas());
            // Gives the registration place with a date suffix only when BirthDate has a value.
            var tmpString = organization.RegistrationPlace + (organization.BirthDate == null ? string.Empty : ". Дата регистрации " + organization.BirthDate?.ToShortDateString());
            WordHelper.SetTemplate(doc, word, "WorkRegistration", tmpString);
            // The same text also replaces a marker inside shapes, which a separate WordHelper call
            // handles.
            WordHelper.ReplaceTextInShapes(doc, word, "@WORK_REGISTRATION@", tmpString);
            WordHelper.SetTemplate(doc, word, "WorkFactAddress", organization.FactualAdres.RemoveCommas());
            WordHelper.SetTemplate(doc, word, "EmpoweredPerson", organization.EmpoweredFullName);
            // Gives an empty string when no authority document type is set. Otherwise type, number
            // and validity dates are joined into one sentence, and a missing date prints as
            // nothing.
            WordHelper.SetTemplate(doc, word, "EmpoweredIdentity", string.IsNullOrEmpty(organization.EmpoweredAuthorityDocumentType)
                ? string.Empty
                : organization.EmpoweredAuthorityDocumentType + " Номер " + organization.EmpoweredAuthorityDocumentNumber +
                  " действителен с " + organization.EmpoweredAuthorityDocumentBeginDate?.ToShortDateString() + " до " +
                  organization.EmpoweredAuthorityDocumentEndDate?.ToShortDateString());
        }
        /// <summary>
        /// Prints the inspector's post and name in plain form and in the instrumental case. The
        /// name is always treated as a physical person's.
        /// </summary>
        public void PrintInspectorInfo(Platform.Core.Data.Inspector inspector)
        {
            WordHelper.SetTemplate(doc, word, "InspectorInfo", inspector.Post + " " + inspector.FullName);
            WordHelper.SetTemplate(doc, word, "InspectorInfoI", PostCaseHelper.GetInstrumental(inspector.Post) + " " + FioCaseHelper.GetInstrumental(inspector.FullName, true));
        }
        /// <summary>
        /// Prints the same inspector keys as the Inspector overload, from the protocol author
        /// stored on the violation, and adds InspectorInfo1.
        /// </summary>
        public void PrintInspectorInfo(Core.Data.AdministrativeViolation violation)
        {
            WordHelper.SetTemplate(doc, word, "InspectorInfo", violation.ProtocolCreatingPost + " " + violation.ProtocolCreatingName);
            WordHelper.SetTemplate(doc, word, "InspectorInfo1", violation.ProtocolCreatingPost + " " + violation.ProtocolCreatingName);
            WordHelper.SetTemplate(doc, word, "InspectorInfoI", PostCaseHelper.GetInstrumental(violation.ProtocolCreatingPost) + " " + FioCaseHelper.GetInstrumental(violation.ProtocolCreatingName, true));
        }
        /// <summary>
        /// Prints the same keys from the resolution author stored on the decision.
        /// </summary>
        public void PrintInspectorInfo(AdministrationViolationDecision decision)
        {
            WordHelper.SetTemplate(doc, word, "InspectorInfo", decision.ResolutionCreatingPost + " " + decision.ResolutionCreatingName);
            WordHelper.SetTemplate(doc, word, "InspectorInfo1", decision.ResolutionCreatingPost + " " + decision.ResolutionCreatingName);
            WordHelper.SetTemplate(doc, word, "InspectorInfoI", PostCaseHelper.GetInstrumental(decision.ResolutionCreatingPost) + " " + FioCaseHelper.GetInstrumental(decision.ResolutionCreatingName, true));
        }

        /// <summary>
        /// Prints the inspectorate's long print name under two keys and its address after
        /// RemoveCommas.
        /// </summary>
        public void PrintInspectorateInfo(Inspectorate inspectorate)
        {
            WordHelper.SetTemplate(doc, word, "InspectorateName", inspectorate.LongPrintName);
            WordHelper.SetTemplate(doc, word, "InspectorateName1", inspectorate.LongPrintName);
            WordHelper.SetTemplate(doc, word, "InspectorateAddress", inspectorate.Address.RemoveCommas());
        }

        /// <summary>
        /// Copies the court fields of the violation into their keys; CourtAuthority appears twice.
        /// </summary>
        public void PrintCourtInfo(Core.Data.AdministrativeViolation violation)
        {
            WordHelper.SetTemplate(doc, word, "CourtName", violation.CourtName);
            WordHelper.SetTemplate(doc, word, "CourtAuthority", violation.CourtAuthority);
            WordHelper.SetTemplate(doc, word, "CourtAuthority1", violation.CourtAuthority);
            WordHelper.SetTemplate(doc, word, "CourtExecutive", violation.CourtExecutive);
        }

        /// <summary>
        /// Prints who attended the protocol, using the presence flag on the violation.
        /// </summary>
        public void PrintAttorneyBlockProtocol(Core.Data.AdministrativeViolation violation, PersonView person)
        {
            WordHelper.SetTemplate(doc, word, "PresentInspector", violation.PresentInspector);
            // The comparison with true treats a null presence flag as absent, giving empty
            // strings.
            WordHelper.SetTemplate(doc, word, "PresentPerson", violation.IsPhysicalPresent == true ? FioCaseHelper.GetGenitive(person.Name, person.IsPhysical) : string.Empty);
            WordHelper.SetTemplate(doc, word, "PresentIP", violation.IsPhysicalPresent == true ? FioCaseHelper.GetGenitive(person.Name, person.IsPhysical) + (!string.IsNullOrWhiteSpace(violation.WorkplacePosition) ? ", " + violation.WorkplacePosition : string.Empty) : string.Empty);
            // Gives an empty string when the person is absent, and a single space when the person
            // is present but has no identity document.
            WordHelper.SetTemplate(doc, word, "PresentPersonIdent", violation.IsPhysicalPresent == true ? !string.IsNullOrWhiteSpace(person.FullIdentituDocument) ? person.FullIdentituDocument : " " : string.Empty);
            // The representative names are always put in the genitive as physical persons,
            // whatever the violator's type.
            WordHelper.SetTemplate(doc, word, "AuthRepresentative", FioCaseHelper.GetGenitive(violation.AuthRepresentative, true));
            WordHelper.SetTemplate(doc, word, "AuthAttorney", !string.IsNullOrEmpty(violation.AuthAttorneyInfo) ? "Доверенность " + violation.AuthAttorneyInfo : string.Empty);
            WordHelper.SetTemplate(doc, word, "LegalRepresentative", FioCaseHelper.GetGenitive(violation.LegalRepresentative, true));
            WordHelper.SetTemplate(doc, word, "LegalAttorney", !string.IsNullOrEmpty(violation.LegalAttorneyInfo) ? "Доверенность " + violation.LegalAttorneyInfo : string.Empty);
            WordHelper.SetTemplate(doc, word, "PersonNotice", violation.PersonNotice);
            WordHelper.SetTemplate(doc, word, "RepresentativeNotice", violation.RepresentativeNotice);
            // PersonForAuthRep and PersonForLegalRep get the violator's genitive name only when
            // the matching representative is named, so the template can read "representative of
            // X".
            if (!string.IsNullOrWhiteSpace(violation.AuthRepresentative))
            {
                WordHelper.SetTemplate(doc, word, "PersonForAuthRep", FioCaseHelper.GetGenitive(person.Name, person.IsPhysical));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PersonForAuthRep", string.Empty);
            }
            if (!string.IsNullOrWhiteSpace(violation.LegalRepresentative))
            {
                WordHelper.SetTemplate(doc, word, "PersonForLegalRep", FioCaseHelper.GetGenitive(person.Name, person.IsPhysical));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PersonForLegalRep", string.Empty);
            }
        }

        /// <summary>
        /// Prints the same presence and representative keys as PrintAttorneyBlockProtocol from the
        /// decision instead of the violation. It sets PersonForAuthRep but not PersonForLegalRep.
        /// </summary>
        public void PrintAttorneyBlockResolution(Core.Data.AdministrativeViolation violation, AdministrationViolationDecision decision, PersonView person)
        {
            // Here the violator's name is put in the genitive as a physical person regardless of
            // person.IsPhysical.
            WordHelper.SetTemplate(doc, word, "PresentPerson", decision.IsPhysicalPresent == true ? FioCaseHelper.GetGenitive(person.Name, true) : string.Empty);
            WordHelper.SetTemplate(doc, word, "PresentPerson", decision.IsPhysicalPresent == true ? FioCaseHelper.GetGenitive(person.Name, true) : string.Empty);
            WordHelper.SetTemplate(doc, word, "PresentIP", decision.IsPhysicalPresent == true ? FioCaseHelper.GetGenitive(person.Name, person.IsPhysical) + (!string.IsNullOrWhiteSpace(violation.WorkplacePosition) ? ", " + violation.WorkplacePosition : string.Empty) : string.Empty);
            WordHelper.SetTemplate(doc, word, "PresentPersonIdent", decision.IsPhysicalPresent == true ? !string.IsNullOrWhiteSpace(person.FullIdentituDocument) ? person.FullIdentituDocument : " " : string.Empty);
            WordHelper.SetTemplate(doc, word, "AuthRepresentative", FioCaseHelper.GetGenitive(decision.AuthRepresentative, true));
            WordHelper.SetTemplate(doc, word, "AuthAttorney", !string.IsNullOrEmpty(decision.AuthAttorneyInfo) ? "Доверенность " + decision.AuthAttorneyInfo : string.Empty);
            WordHelper.SetTemplate(doc, word, "LegalRepresentative", FioCaseHelper.GetGenitive(decision.LegalRepresentative, true));
            WordHelper.SetTemplate(doc, word, "LegalAttorney", !string.IsNullOrEmpty(decision.LegalAttorneyInfo) ? "Доверенность " + decision.LegalAttorneyInfo : string.Empty);
            WordHelper.SetTemplate(doc, word, "PersonNotice", decision.PersonNotice);
            WordHelper.SetTemplate(doc, word, "RepresentativeNotice", decision.RepresentativeNotice);
            WordHelper.SetTemplate(doc, word, "PersonForAuthRep", !string.IsNullOrWhiteSpace(decision.AuthRepresentative) ? FioCaseHelper.GetGenitive(person.Name, person.IsPhysical) : string.Empty);
        }

        /// <summary>
        /// The recipient is the authorized person, or the authorized representative when that name
        /// is null or empty.
        /// </summary>
        public void PrintJuridicalReceptionBlock(Core.Data.AdministrativeViolation violation)
        {
            var recipientName = string.IsNullOrEmpty(violation.AuthorizedPersonName) ? violation.AuthRepresentative : violation.AuthorizedPersonName;
            WordHelper.SetTemplate(doc, word, "RecipientName", recipientName);
            WordHelper.SetTemplate(doc, word, "RecipientName1", recipientName);
        }

        /// <summary>
        /// Prints the reason for ending the case, the date it comes into force, the person's name
        /// under two keys, and the evidence.
        /// </summary>
        public void PrintCessationBlock(Core.Data.AdministrativeViolation violation, PersonView person)
        {
            WordHelper.SetTemplate(doc, word, "CessationMotive", violation.CessationMotive);
            // A missing date prints the blank date template.
            WordHelper.SetTemplate(doc, word, "ForceEntryDate", GetDateOrTemplateString(violation.ForceEntryDate));
            WordHelper.SetTemplate(doc, word, "LegalPresentative", person.Name);
            WordHelper.SetTemplate(doc, word, "LegalPresentative1", person.Name);
            WordHelper.SetTemplate(doc, word, "JustifyEvidence", violation.JustifyEvidence);
        }

        /// <summary>
        /// Prints the decision's abolition date under ConsiderDate, or the blank template when
        /// there is no decision or no date.
        /// </summary>
        public void PrintConsiderDate(Core.Data.AdministrativeViolation violation)
        {
            WordHelper.SetTemplate(doc, word, "ConsiderDate", GetDateOrTemplateString(violation.AdministrationViolationDecision?.AbolitionDate) ?? "");
        }

        /// <summary>
        /// Returns either the standard-format date followed by " г." or, for null, a fixed blank
        /// date template to be filled in by hand. The result is never null or empty.
        /// </summary>
        public static string GetDateOrTemplateString(DateTime? date)
        {
            if (!date.HasValue)
            {
                return "«       »          20  г.";
            }
            return ReportHelper.FormateDateToStandartFormat(date) + " г.";
        }

        /// <summary>
        /// Prints one line per prescription object: name, mark and Grz, then its violation type
        /// names separated by commas. Lines are joined with a comma and a newline, and an empty
        /// collection gives an empty string.
        /// </summary>
        public void PrintPrescriptionViolations(ICollection<PrescriptionObjectViolation> violations)
        {
            var violationsText = string.Join("," + Environment.NewLine, violations.Select(x => x.Name + " " + x.Mark + " " + x.Grz + ": нарушение " + string.Join(", ", x.ViolationType.Select(y => y.Name))));
            WordHelper.SetTemplate(doc, word, "Violations", violationsText);
        }

        /// <summary>
        /// Only a physical person who was present at the decision is listed. Otherwise null is
        /// passed on and only representatives appear.
        /// </summary>
        public void PrintParticipants(AdministrationViolationDecision item, Person person)
        {
            string personFio = null;

            if (item.IsPhysicalPresent == true && person is PhysicalPerson)
                personFio = ((Person)(PhysicalPerson)person).Fullname;

            PrintParticipants(item, personFio);
        }
        /// <summary>
        /// Same rule as the Person overload, but the person group is checked by PersonGroup_Id
        /// equal to 1.
        /// </summary>
        public void PrintParticipants(AdministrationViolationDecision item, PersonView person)
        {
            string personFio = null;

            if (item.IsPhysicalPresent == true && person.PersonGroup_Id == 1)
                personFio = person.Name;

            PrintParticipants(item, personFio);
        }
        /// <summary>
        /// Builds the PARTICIPANTS text in a fixed order: violator, then authorized representative,
        /// then legal representative. Each name is put in the accusative with a role label, and a
        /// representative counts only if the flag is true and a name is given. Example: a present
        /// violator plus a present legal representative gives two entries joined by ", ".
        /// </summary>
        public void PrintParticipants(AdministrationViolationDecision item, string personFio)
        {
            var participantFios = new List<string>();

            // A null or blank name, which is the result of the two overloads' checks failing, adds
            // nothing.
            if (!string.IsNullOrWhiteSpace(personFio))
                participantFios.Add(FioCaseHelper.GetAccusative(personFio, true) + " (нарушитель)");
            if (item.IsAuthRepresentativePresent == true && !string.IsNullOrWhiteSpace(item.AuthRepresentative))
                participantFios.Add(FioCaseHelper.GetAccusative(item.AuthRepresentative, true) + " (представитель по доверенности)");
            if (item.IsLegalRepresentativePresent == true && !string.IsNullOrWhiteSpace(item.LegalRepresentative))
                participantFios.Add(FioCaseHelper.GetAccusative(item.LegalRepresentative, true) + " (законный представитель)");

            // With no participants the join gives an empty string.
            var participants = string.Join(", ", participantFios) ?? string.Empty;

            WordHelper.SetTemplate(doc, word, "PARTICIPANTS", participants);
        }
    }
}
