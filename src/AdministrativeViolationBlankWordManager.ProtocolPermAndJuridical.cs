/*
 * Fills three more protocol templates, for juridical persons with permanent transfer, physical
 * persons with permanent transfer, and juridical persons with one-off transfer. Each method opens
 * the document through WordHelper, writes whole values into named placeholders with SetTemplate,
 * and releases the handles in finally. Unlike the "2" variants, texts are not split across
 * placeholder chains; long fields get a length and showEllipsis: true. Both permanent-transfer
 * methods reject templatesType "2" before opening anything, and the one-off method only checks it
 * after loading. Errors are shown interactively or rethrown, with the original exception as inner,
 * when WordHelper.IsService is set.
 */
using System;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
    #region Протокол ЮЛ/ИП постоянная передача
        /// <summary>
        /// Fills the juridical permanent-transfer template. removeCommas only affects the
        /// address-like fields passed through RemoveCommas.
        /// </summary>
        public static void PrintProtocolJuridicalPerm(AdministrativeViolationView item, bool removeCommas, string templatesType)
        {           
            // templatesType "2" is refused before any handle exists, so nothing needs releasing.
            // Interactively the UnsupportedOpenOffice text is shown as an exclamation box and the
            // method returns. In service mode an Exception with that text, prefixed by "Внимание!
            // ", is thrown to the caller.
            if (templatesType == "2")
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage(IS.DaldeNia.Core.Data.Consts.PrintTypeConsts.UnsupportedOpenOffice, caption: "Внимание!", 
                        buttons: MessageBoxButton.OK, icon: MessageBoxImage.Exclamation);
                    return;
                }
                throw new Exception(string.Format("Внимание! {0}", PrintTypeConsts.UnsupportedOpenOffice));
            }

            // Declared before the try so that finally can pass them, possibly still null, to
            // ReleaseWord.
            object objWorkbook = null;
            object doc = null;
            try
            {
                objWorkbook = WordHelper.OpenWorkbook();
                // GetDoc may replace objWorkbook through ref. ReleaseWord later gets whatever it
                // holds then.
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolForJuridicalPersonPerm, ref objWorkbook);
                if (templatesType == "2" && doc == null) return;

				// A null ProtocolCreatingDatetime formats to an empty string here and in the other
				// date fields.
				WordHelper.SetTemplate(doc, objWorkbook, "ORDER_DAY", string.Format("{0:dd}", item.ProtocolCreatingDatetime));
				try
				{
					// Casting a null nullable DateTime to DateTime throws
					// InvalidOperationException. The catch then writes a single space, and that
					// same catch handles a failing month lookup.
					int mounth = ((DateTime)item.ProtocolCreatingDatetime).Month;
					WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MONTH", StringMonth.GetStringMonth(mounth));
				}
				catch
				{
					WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MONTH", " ");
				}
				// ORDER_YEAR is two digits in this template. ORDER_DATE carries the full
				// dd.MM.yyyy form alongside the separate parts.
				WordHelper.SetTemplate(doc, objWorkbook, "ORDER_YEAR", string.Format("{0:yy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_DATE", string.Format("{0:dd.MM.yyyy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_HH", string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MM", string.Format("{0:mm}", item.ProtocolCreatingDatetime));

                // The violation date is written both as one dd.MM.yyyy value and as day, month
                // name, two-digit year, hour and minute.
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DATE", string.Format("{0:dd.MM.yyyy}", item.ViolationDate));

				WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DD", string.Format("{0:dd}", item.ViolationDate));
				try
				{
					// As with the order month, a null ViolationDate makes the cast throw and
					// leaves a single space.
					int mounth = ((DateTime)item.ViolationDate).Month;
					WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MONTH", StringMonth.GetStringMonth(mounth));
				}
				catch
				{
					WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MONTH", " ");
				}
				WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_YEAR", string.Format("{0:yy}", item.ViolationDate));
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_HH", string.Format("{0:HH}", item.ViolationDate));
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MM", string.Format("{0:mm}", item.ViolationDate));
                // This SetTemplate overload takes a length followed by the named showEllipsis
                // argument, here 50 for the protocol place.
                WordHelper.SetTemplate(doc, objWorkbook, "PROTOCOL_PLACE", item.ProtocolCreatingPlace, 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "INSPECTOR_POST_FIO", item.InspectorName);
                // PersonName goes whole into VIOLATOR_FIO with a limit of 70, not one character
                // per placeholder as in the "2" templates.
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_FIO", item.PersonName, 70, showEllipsis: true);

                // ADDRESS_LIVE is the organization's address after optional comma removal.
                WordHelper.SetTemplate(doc, objWorkbook, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.OragnizationAddress, removeCommas), 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "ORGNAME", item.Oragnization, 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "INN", item.PersonInn, 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "PHONE", item.WorkPhone);
                // CAR_NAME receives AuthorizedPosition with a limit of 50.
                WordHelper.SetTemplate(doc, objWorkbook, "CAR_NAME", item.AuthorizedPosition, 50, showEllipsis: true);
                // RegastrationDateAndPlace and PersonOgrn are joined with no separator, with a
                // limit of 100.
                WordHelper.SetTemplate(doc, objWorkbook, "RegistrationPlace", item.RegastrationDateAndPlace + item.PersonOgrn, 100, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "PART", item.Part);
                WordHelper.SetTemplate(doc, objWorkbook, "CLAUSE", item.Clause);

                // The violation place gets comma removal and a limit of 33. The description below
                // is written whole.
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_PLACE", ReportHelper.RemoveCommas(item.ViolationPlace, removeCommas), 33, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DESC", item.ViolationDesc);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_SURNAME", item.WitnessSuraneme1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_FIRSTNAME", item.WitnessName1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_PATNAME", item.WitnessMiddlename1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress1, removeCommas), 60, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_SURNAME", item.WitnessSuraneme2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_FIRSTNAME", item.WitnessName2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_PATNAME", item.WitnessMiddlename2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress2, removeCommas), 60, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_EXPL", item.ViolationExplanation);
                WordHelper.SetTemplate(doc, objWorkbook, "PROTOCOL_ENCLOSURE", item.ProtocolEnclosure);

                // The consideration address and date go into separate placeholders. A null date
                // gives an empty DISCUSSION_DATETIME.
                WordHelper.SetTemplate(doc, objWorkbook, "DISCUSSION_PLACE", ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas));
                WordHelper.SetTemplate(doc, objWorkbook, "DISCUSSION_DATETIME", string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate));
            }
            catch (Exception ex)
            {
                // Unlike the "2" variants, the service-mode exception keeps the original as its
                // inner exception.
                if (!WordHelper.IsService) MdiManager.ShowMessage("Ошибка при заполнении протокола для ЮЛ.", ex);
                else throw new Exception("Ошибка при заполнении протокола для ЮЛ.", ex);
            }
            finally
            {
                // ReleaseWord runs after success, after a shown error and after a rethrow.
                WordHelper.ReleaseWord(objWorkbook, doc);
            }
        }
    #endregion

    #region Протокол ФЛ постоянная передача
        /// <summary>
        /// Fills the physical-person permanent-transfer template, adding birth date, vehicle, owner
        /// and document-status fields to the shared protocol fields.
        /// </summary>
        public static void PrintProtocolPhysicalPerm(AdministrativeViolationView item, bool removeCommas, string templatesType)
        {            
            // The same up-front refusal of templatesType "2" as the juridical permanent method:
            // warning and return interactively, or throw in service mode.
            if (templatesType == "2")
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage(IS.DaldeNia.Core.Data.Consts.PrintTypeConsts.UnsupportedOpenOffice, caption: "Внимание!", 
                        buttons: MessageBoxButton.OK, icon: MessageBoxImage.Exclamation);
                    return;
                }
                throw new Exception(string.Format("Внимание! {0}", PrintTypeConsts.UnsupportedOpenOffice));
            }

            // Declared before the try so that finally can release them.
            object objWorkbook = null;
            object doc = null;
            try
            {
                objWorkbook = WordHelper.OpenWorkbook();
                // GetDoc may replace objWorkbook through ref.
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolForPhysicalPersonPerm, ref objWorkbook);
                if (templatesType == "2" && doc == null)
                {
                    if (WordHelper.IsService) throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    return;
                }

                // Fields here go in whole. Length-limited ones use showEllipsis: true.
                WordHelper.SetTemplate(doc, objWorkbook, "PROTOCOL_PLACE", item.ProtocolCreatingPlace, 50, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "INSPECTOR_POST_FIO", item.InspectorName);
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_FIO", item.PersonName);
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_FIO", item.PersonName);
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_DAY", string.Format("{0:dd}", item.ProtocolCreatingDatetime));
                try
				{
					// A null date makes the cast throw, and the catch writes a single space.
					int mounth = ((DateTime)item.ProtocolCreatingDatetime).Month;
					WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MONTH", StringMonth.GetStringMonth(mounth));
				}
				catch
				{
					WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MONTH", " ");
				}
				// Two-digit year, plus a full ORDER_DATE.
				WordHelper.SetTemplate(doc, objWorkbook, "ORDER_YEAR", string.Format("{0:yy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_DATE", string.Format("{0:dd.MM.yyyy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_HH", string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MM", string.Format("{0:mm}", item.ProtocolCreatingDatetime));

                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DATE", string.Format("{0:dd.MM.yyyy}", item.ViolationDate));

				WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DD", string.Format("{0:dd}", item.ViolationDate));
				try
				{
					// The same cast-and-catch handling for the violation month.
					int mounth = ((DateTime)item.ViolationDate).Month;
					WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MONTH", StringMonth.GetStringMonth(mounth));
				}
				catch
				{
					WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MONTH", " ");
				}

				WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_YEAR", string.Format("{0:yy}", item.ViolationDate));
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_HH", string.Format("{0:HH}", item.ViolationDate));
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MM", string.Format("{0:mm}", item.ViolationDate));

                // ADDRESS_LIVE here is the person's own address, with no length argument.
                WordHelper.SetTemplate(doc, objWorkbook, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.PersonAddress, removeCommas));

                // A null PersonBirthDate formats to an empty string.
                WordHelper.SetTemplate(doc, objWorkbook, "BIRTHDAY1", string.Format("{0:dd.MM.yyyy}", item.PersonBirthDate));
                WordHelper.SetTemplate(doc, objWorkbook, "ORGANIZATION", ReportHelper.RemoveCommas(item.Oragnization, removeCommas), 50, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "ORG_PHONE", item.WorkPhone);
                WordHelper.SetTemplate(doc, objWorkbook, "PHONE", item.HomePhone);
                // Vehicle name, mark and registration number go into separate placeholders, not
                // one combined line.
                WordHelper.SetTemplate(doc, objWorkbook, "CAR_NAME", item.CarName);
                WordHelper.SetTemplate(doc, objWorkbook, "MARK", item.Mark);
                // An empty or null Grz gives "г/н отсутствует". Otherwise the number is prefixed
                // with "г/н ".
                WordHelper.SetTemplate(doc, objWorkbook, "GOSNUM", (!string.IsNullOrEmpty(item.Grz) ? "г/н " + item.Grz : "г/н отсутствует"));

                // Owner name and address are joined with a space before comma removal, with a
                // limit of 70.
                WordHelper.SetTemplate(doc, objWorkbook, "OWNER", ReportHelper.RemoveCommas(item.OwnerName + " " + item.OwnerAddress, removeCommas), 70, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "INSP_NAME", item.InspectorateNameOwner, 50, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "PART", item.Part);
                WordHelper.SetTemplate(doc, objWorkbook, "CLAUSE", item.Clause);

                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_PLACE", ReportHelper.RemoveCommas(item.ViolationPlace, removeCommas), 33, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DESC", item.ViolationDesc);

                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_SURNAME", item.WitnessSuraneme1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_FIRSTNAME", item.WitnessName1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_PATNAME", item.WitnessMiddlename1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress1, removeCommas), 60, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_SURNAME", item.WitnessSuraneme2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_FIRSTNAME", item.WitnessName2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_PATNAME", item.WitnessMiddlename2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress2, removeCommas), 60, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_EXPL", item.ViolationExplanation);

                // Certificate and TimeResolution are written as given. The flags below set which
                // status placeholder gets dashes.
                WordHelper.SetTemplate(doc, objWorkbook, "UDOS_SERIE_NUM", item.Certificate);
                WordHelper.SetTemplate(doc, objWorkbook, "TEMP_SERIE_NUM", item.TimeResolution);

                // Only a true IsCertificateOmmited counts; null and false take the else branch.
                // When it is true, UDOS_OMITTED is blanked to a space and UDOS_NOT_OMITTED gets
                // "-----". Otherwise the two are swapped.
                if (item.IsCertificateOmmited.HasValue && item.IsCertificateOmmited.Value)
                {
                    WordHelper.SetTemplate(doc, objWorkbook, "UDOS_OMITTED", " ");
                    WordHelper.SetTemplate(doc, objWorkbook, "UDOS_NOT_OMITTED", "-----");
                }
                else
                {
                    WordHelper.SetTemplate(doc, objWorkbook, "UDOS_OMITTED", "-----");
                    WordHelper.SetTemplate(doc, objWorkbook, "UDOS_NOT_OMITTED", " ");
                }

                // The same pattern applies to IsTimeResolutionIssued: when it is true,
                // TEMP_NOT_ISSUED gets "-----". A null or false flag puts the dashes on
                // TEMP_ISSUED.
                if (item.IsTimeResolutionIssued.HasValue && item.IsTimeResolutionIssued.Value)
                {
                    WordHelper.SetTemplate(doc, objWorkbook, "TEMP_ISSUED", " ");
                    WordHelper.SetTemplate(doc, objWorkbook, "TEMP_NOT_ISSUED", "-----");
                }
                else
                {
                    WordHelper.SetTemplate(doc, objWorkbook, "TEMP_ISSUED", "-----");
                    WordHelper.SetTemplate(doc, objWorkbook, "TEMP_NOT_ISSUED", " ");
                }

                // A null GrzReturnDate leaves this placeholder empty.
                WordHelper.SetTemplate(doc, objWorkbook, "GOSNUM_RETURN_DATE", string.Format("{0:dd.MM.yyyy}", item.GrzReturnDate));
                WordHelper.SetTemplate(doc, objWorkbook, "OTHER_DESCRIPTION", item.OtherDescription);

                // The enclosure is limited to 70 and the consideration address to 50, both with
                // showEllipsis.
                WordHelper.SetTemplate(doc, objWorkbook, "PROTOCOL_ENCLOSURE", item.ProtocolEnclosure, 70, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "DISCUSSION_PLACE", ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas), 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "DISCUSSION_DATETIME", string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate));
            }
            catch (Exception ex)
            {
                // The service-mode rethrow keeps the original exception as inner.
                if (!WordHelper.IsService) MdiManager.ShowMessage("Ошибка при заполнении протокола для ФЛ.", ex);
                else throw new Exception("Ошибка при заполнении протокола для ФЛ.", ex);
            }
            finally
            {
                // ReleaseWord runs on every path.
                WordHelper.ReleaseWord(objWorkbook, doc);
            }
        }
    #endregion

    #region Протокол ЮЛ/ИП разовая передача
        /// <summary>
        /// Fills the juridical one-off template. templatesType is not refused up front, so the "2"
        /// path reaches the template load.
        /// </summary>
        public static void PrintProtocolJuridical(AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            // Declared before the try so that finally can release them.
            object objWorkbook = null;
            object doc = null;
            try
            {
                objWorkbook = WordHelper.OpenWorkbook();
                // The template key is PrintProtocolForJuridicalPerson. objWorkbook may be replaced
                // through ref.
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolForJuridicalPerson, ref objWorkbook);
                // With "2" and no document, service mode throws a message-only Exception, which
                // the catch below turns into its own error. Interactive mode returns quietly. Both
                // paths still release the handles.
                if (templatesType == "2" && doc == null)
                {
                    if (WordHelper.IsService) throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    return;
                }

                // This template takes the order date as one dd.MM.yyyy value plus hour and minute,
                // with no separate day, month or year parts.
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_DATE", string.Format("{0:dd.MM.yyyy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_HH", string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(doc, objWorkbook, "ORDER_MM", string.Format("{0:mm}", item.ProtocolCreatingDatetime));

                WordHelper.SetTemplate(doc, objWorkbook, "PROTOCOL_PLACE", item.ProtocolCreatingPlace, 50, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "INSPECTOR_POST_FIO", item.InspectorName);
                // Whole PersonName with a limit of 70. RegastrationDateAndPlace and PersonOgrn are
                // joined with no separator, with a limit of 100.
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_FIO", item.PersonName, 70, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "RegistrationPlace", item.RegastrationDateAndPlace + item.PersonOgrn, 100, showEllipsis: true); 

                // ADDRESS_LIVE is the organization address after optional comma removal.
                WordHelper.SetTemplate(doc, objWorkbook, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.OragnizationAddress, removeCommas), 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "ORGNAME", item.Oragnization, 50, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "INN", item.PersonInn, 50, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "PHONE", item.WorkPhone);
                // CAR_NAME receives AuthorizedPosition with a limit of 50.
                WordHelper.SetTemplate(doc, objWorkbook, "CAR_NAME", item.AuthorizedPosition, 50, showEllipsis: true);

                // The violation date follows the same single-value-plus-time layout as the order
                // date.
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DATE", string.Format("{0:dd.MM.yyyy}", item.ViolationDate));
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_HH", string.Format("{0:HH}", item.ViolationDate));
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_MM", string.Format("{0:mm}", item.ViolationDate));

                WordHelper.SetTemplate(doc, objWorkbook, "PART", item.Part);
                WordHelper.SetTemplate(doc, objWorkbook, "CLAUSE", item.Clause);

                // The violation place gets comma removal and a limit of 33. The description is
                // written whole.
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_PLACE", ReportHelper.RemoveCommas(item.ViolationPlace, removeCommas), 33, showEllipsis: true);
                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATION_DESC", item.ViolationDesc);

                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_SURNAME", item.WitnessSuraneme1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_FIRSTNAME", item.WitnessName1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_PATNAME", item.WitnessMiddlename1);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress1, removeCommas), 60, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_SURNAME", item.WitnessSuraneme2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_FIRSTNAME", item.WitnessName2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_PATNAME", item.WitnessMiddlename2);
                WordHelper.SetTemplate(doc, objWorkbook, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress2, removeCommas), 60, showEllipsis: true);

                WordHelper.SetTemplate(doc, objWorkbook, "VIOLATOR_EXPL", item.ViolationExplanation);

                WordHelper.SetTemplate(doc, objWorkbook, "PROTOCOL_ENCLOSURE", item.ProtocolEnclosure);

                // The address and the dd.MM.yyyy HH:mm date go into separate placeholders. A null
                // date gives an empty string.
                WordHelper.SetTemplate(doc, objWorkbook, "DISCUSSION_PLACE", ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas));
                WordHelper.SetTemplate(doc, objWorkbook, "DISCUSSION_DATETIME", string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate));
            }
            catch (Exception ex)
            {
                // Interactive mode shows the error. Service mode rethrows with the original as
                // inner.
                if (!WordHelper.IsService) MdiManager.ShowMessage("Ошибка при заполнении протокола для ЮЛ.", ex);
                else throw new Exception("Ошибка при заполнении протокола для ЮЛ.", ex);
            }
            finally
            {
                // ReleaseWord runs on every path, including the quiet return for a missing
                // template.
                WordHelper.ReleaseWord(objWorkbook, doc);
            }
        }
    #endregion
    }
}
