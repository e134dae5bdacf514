/*
 * Fills the placeholders of Word templates for administrative violation protocols and prints the
 * resolution protocol for a legal entity. SetBookmarksProtocolPhys takes the values from an
 * AdministrativeViolationView and writes each named placeholder through WordHelper.SetTemplate.
 * Dates are split into day, month name, two-digit year, hour and minute. Long text is cut across
 * numbered placeholders with StringParser.GetSplit, and absent values get a space, an empty string
 * or a run of dashes. PrintProtocolResolutionJur opens Word, gets the document for its print type,
 * fills the resolution bookmarks and then the protocol bookmarks, and releases Word in a finally
 * block.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// Writes every placeholder of the individual's protocol into the doc and word objects
        /// supplied by the caller. removeCommas only reaches the fields passed through
        /// ReportHelper.RemoveCommas: addresses, organization, owner, places and the consideration
        /// address. Names, phones, vehicle data and numbers are written unchanged.
        /// </summary>
        private static void SetBookmarksProtocolPhys(AdministrativeViolationView admViolView, object doc, object word,
                                                  bool removeCommas)
        {
            // A null view returns before any placeholder is written, so the template keeps its
            // placeholder text.
            if (admViolView == null)
                return;

            // Both branches write the same five placeholders, so the set of placeholders touched
            // does not depend on whether the date is known.
            if (admViolView.ProtocolCreatingDatetime.HasValue)
            {
                // string.Format boxes the nullable date and formats the DateTime inside it, so a
                // time of hour 9, minute 5 becomes "09" for HH and "05" for mm.
                WordHelper.SetTemplate(doc, word, "PROTOCOL_DAY", string.Format("{0:dd}", admViolView.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MONTH", StringMonth.GetStringMonth(admViolView.ProtocolCreatingDatetime));
                // The "yy" format gives only the last two digits of the year.
                WordHelper.SetTemplate(doc, word, "PROTOCOL_YEAR", string.Format("{0:yy}", admViolView.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_HOUR", string.Format("{0:HH}", admViolView.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MIN", string.Format("{0:mm}", admViolView.ProtocolCreatingDatetime));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PROTOCOL_DAY", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MONTH", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_YEAR", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_HOUR", " ");
                WordHelper.SetTemplate(doc, word, "PROTOCOL_MIN", " ");
            }

            WordHelper.SetTemplate(doc, word, "PROTOCOL_PLACE", admViolView.ProtocolCreatingPlace, 50, -1, true);

            // The part count 2 matches both the length of the array and the two placeholders
            // filled from indexes 0 and 1. Changing one means changing all three.
            var inspectorSplits = Platform.Common.Parsers.StringParser.GetSplit(2, admViolView.InspectorName, new[] { 110, 1000 });
            WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO1", inspectorSplits[0]);
            WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO2", inspectorSplits[1]);

            WordHelper.SetTemplate(doc, word, "VIOLATOR_FIO", admViolView.PersonName);
            // The combined birth address and date goes into BIRTHDAY, and ADDRESS_BIRTH is then
            // cleared with an empty string.
            WordHelper.SetTemplate(doc, word, "BIRTHDAY", ReportHelper.RemoveCommas(admViolView.PersonBirthAddressAndDate, removeCommas), 43, -1, true);
            WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH", string.Empty, 33, -1, true);
            WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", ReportHelper.RemoveCommas(admViolView.PersonAddress, removeCommas));
            WordHelper.SetTemplate(doc, word, "ORGANIZATION", ReportHelper.RemoveCommas(admViolView.Oragnization, removeCommas), 50, -1, true);
            WordHelper.SetTemplate(doc, word, "ORG_PHONE", admViolView.WorkPhone);
            WordHelper.SetTemplate(doc, word, "PHONE", admViolView.HomePhone);

            WordHelper.SetTemplate(doc, word, "CAR_NAME", admViolView.CarName);
            WordHelper.SetTemplate(doc, word, "MARK", admViolView.Mark);
            WordHelper.SetTemplate(doc, word, "GOSNUM", admViolView.Grz);
            // Owner name and address are joined with a space before RemoveCommas runs, so commas
            // inside the name are handled the same way as those in the address.
            WordHelper.SetTemplate(doc, word, "OWNER", ReportHelper.RemoveCommas(admViolView.OwnerName + " " + admViolView.OwnerAddress, removeCommas), 70, -1, true);
            WordHelper.SetTemplate(doc, word, "INSP_NAME", admViolView.InspectorateNameOwner, 50, -1, true);
            if (admViolView.ViolationDate.HasValue)
            {
                WordHelper.SetTemplate(doc, word, "VIOLATION_DAY", string.Format("{0:dd}", admViolView.ViolationDate));
                WordHelper.SetTemplate(doc, word, "VIOLATION_MONTH", StringMonth.GetStringMonth(admViolView.ViolationDate));
                WordHelper.SetTemplate(doc, word, "VIOLATION_YEAR", string.Format("{0:yy}", admViolView.ViolationDate));
                WordHelper.SetTemplate(doc, word, "VIOLATION_HH", string.Format("{0:HH}", admViolView.ViolationDate));
                WordHelper.SetTemplate(doc, word, "VIOLATION_MM", string.Format("{0:mm}", admViolView.ViolationDate));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "VIOLATION_DAY", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_MONTH", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_YEAR", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_HH", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_MM", " ");
            }
            WordHelper.SetTemplate(doc, word, "PART_PROTOCOL", admViolView.Part);
            WordHelper.SetTemplate(doc, word, "CLAUSE_PROTOCOL", admViolView.Clause);
            WordHelper.SetTemplate(doc, word, "VIOLATION_PLACE", ReportHelper.RemoveCommas(admViolView.ViolationPlace, removeCommas), 33, -1, true);
            // A null description fills all four lines with a space. Otherwise GetSplit makes four
            // parts, one per length in the array, for VIOLATION_DESC1 to VIOLATION_DESC4.
            if (admViolView.ViolationDesc != null)
            {
                var violationDesc = Platform.Common.Parsers.StringParser.GetSplit(4, admViolView.ViolationDesc, new[] { 145, 146, 146, 146 });
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC1", violationDesc[0]);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC2", violationDesc[1]);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC3", violationDesc[2]);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC4", violationDesc[3]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC1", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC2", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC3", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATION_DESC4", " ");
            }
            WordHelper.SetTemplate(doc, word, "WITNESS1_SURNAME", admViolView.WitnessSuraneme1);
            WordHelper.SetTemplate(doc, word, "WITNESS1_FIRSTNAME", admViolView.WitnessName1);
            WordHelper.SetTemplate(doc, word, "WITNESS1_PATNAME", admViolView.WitnessMiddlename1);
            WordHelper.SetTemplate(doc, word, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(admViolView.WitnessAddress1, removeCommas), 60, -1, true);
            WordHelper.SetTemplate(doc, word, "WITNESS2_SURNAME", admViolView.WitnessSuraneme2);
            WordHelper.SetTemplate(doc, word, "WITNESS2_FIRSTNAME", admViolView.WitnessName2);
            WordHelper.SetTemplate(doc, word, "WITNESS2_PATNAME", admViolView.WitnessMiddlename2);
            WordHelper.SetTemplate(doc, word, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(admViolView.WitnessAddress2, removeCommas), 60, -1, true);
            if (admViolView.ViolationExplanation != null)
            {
                // Three parts feed VIOLATOR_EXPL1 to VIOLATOR_EXPL3. The first length, 34, is
                // smaller than the other two.
                var violationExpl = Platform.Common.Parsers.StringParser.GetSplit(3, admViolView.ViolationExplanation, new[] { 34, 145, 145 });
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL1", violationExpl[0]);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL2", violationExpl[1]);
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL3", violationExpl[2]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL1", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL2", " ");
                WordHelper.SetTemplate(doc, word, "VIOLATOR_EXPL3", " ");
            }
            WordHelper.SetTemplate(doc, word, "UDOS_SERIE_NUM", admViolView.Certificate);
            WordHelper.SetTemplate(doc, word, "TEMP_SERIE_NUM", admViolView.TimeResolution);
            // A null flag counts as false. The option that applies gets a space and the other
            // option gets the dash run, so exactly one of the pair is dashed.
            if (admViolView.IsCertificateOmmited.HasValue && admViolView.IsCertificateOmmited.Value)
            {
                WordHelper.SetTemplate(doc, word, "UDOS_OMITTED", " ");
                WordHelper.SetTemplate(doc, word, "UDOS_NOT_OMITTED", "-----");
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "UDOS_OMITTED", "-----");
                WordHelper.SetTemplate(doc, word, "UDOS_NOT_OMITTED", " ");
            }

            // Uses the same pair pattern as the certificate flags, with null again treated as not
            // issued.
            if (admViolView.IsTimeResolutionIssued.HasValue && admViolView.IsTimeResolutionIssued.Value)
            {
                WordHelper.SetTemplate(doc, word, "TEMP_ISSUED", " ");
                WordHelper.SetTemplate(doc, word, "TEMP_NOT_ISSUED", "-----");
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "TEMP_ISSUED", "-----");
                WordHelper.SetTemplate(doc, word, "TEMP_NOT_ISSUED", " ");
            }
            if (admViolView.GrzReturnDate.HasValue)
            {
                WordHelper.SetTemplate(doc, word, "GOSNUM_RETURN_DATE_D", string.Format("{0:dd}", admViolView.GrzReturnDate));
                WordHelper.SetTemplate(doc, word, "GOSNUM_RETURN_DATE_M", StringMonth.GetStringMonth(admViolView.GrzReturnDate));
                WordHelper.SetTemplate(doc, word, "GOSNUM_RETURN_DATE_Y", string.Format("{0:yy}", admViolView.GrzReturnDate));
            }
            else
            {
                // Unlike the other date groups, a missing return date writes an empty string here
                // instead of a space.
                WordHelper.SetTemplate(doc, word, "GOSNUM_RETURN_DATE_D", string.Empty);
                WordHelper.SetTemplate(doc, word, "GOSNUM_RETURN_DATE_M", string.Empty);
                WordHelper.SetTemplate(doc, word, "GOSNUM_RETURN_DATE_Y", string.Empty);
            }
            WordHelper.SetTemplate(doc, word, "OTHER_DESCRIPTION", admViolView.OtherDescription);

            WordHelper.SetTemplate(doc, word, "PROTOCOL_ENCLOSURE", admViolView.ProtocolEnclosure, 70, -1, true);

            // Only the address decides this branch. If ConsiderationDate is null, string.Format
            // writes an empty string for it, so the text ends with the address followed by a
            // space.
            if (admViolView.ConsiderationAddress != null)
            {
                var date = string.Format("{0:dd.MM.yyyy HH:mm}", admViolView.ConsiderationDate);
                var address = ReportHelper.RemoveCommas(admViolView.ConsiderationAddress, removeCommas);
                // Commas are removed from the address before the date is appended, and the joined
                // text "address dd.MM.yyyy HH:mm" is split into two parts by the lengths 18 and
                // 77.
                var discussion = Platform.Common.Parsers.StringParser.GetSplit(2, address + " " + date, new[] { 18, 77 });
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE1", discussion[0]);
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE2", discussion[1]);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE1", string.Empty);
                WordHelper.SetTemplate(doc, word, "DISCUSSION_PLACE2", string.Empty);
            }
        }

        /// <summary>
        /// Печать бланка протокола решения
        /// </summary>
        public static void PrintProtocolResolutionJur(AdministrativeViolationView administrativeViolationView, Core.Data.AdministrativeViolation administrativeViolation, long idPersonType, Person person, bool removeCommas, string templatesType, string inspectorateAddress = null, long? inspectorateId = null)
        {
            // Both references are declared before the try block so that finally can pass them to
            // ReleaseWord even when opening the document throws; either may still be null there.
            object word = null;
            object doc = null;
            try
            {
                word = WordHelper.OpenWorkbook();
                // word is passed by ref, so GetDoc can replace the instance, and finally releases
                // whichever instance is left.
                doc = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintProtocolResolutionJur, ref word, null, true);

                // Only templatesType "2" stops on a missing document. The return runs inside the
                // try block, so finally still releases Word. For any other type, a null doc goes
                // on to the bookmark setters.
                if (templatesType == "2" && doc == null)
                    return;

                // Resolution bookmarks are written before protocol bookmarks, and both write into
                // the same doc.
                SetBookmarkResolutionJur(administrativeViolation, person, doc, word, removeCommas, inspectorateAddress, inspectorateId);
                SetBookmarkProtocolJur(administrativeViolationView, administrativeViolation, doc, word, removeCommas);
            }
            catch (Exception ex)
            {
                // In interactive mode the error is shown through MdiManager with the exception
                // attached. In service mode a new exception is thrown that carries only the
                // message text.
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении протокола для ЮЛ.", ex);
                }
                else
                {
                    throw new Exception("Ошибка при заполнении протокола для ЮЛ.");
                }
            }
            finally
            {
                // Runs after success, after the early return and after a caught or rethrown error.
                WordHelper.ReleaseWord(word, doc);
            }
        }
    }
}
