/*
 * Fills two document templates for an administrative violation record: a certificate banning
 * operation and a protocol for a physical person. Each method opens the application through
 * WordHelper, loads the template for its print type, writes values into named template fields with
 * SetTemplate, and releases app and doc in finally on every path. When templatesType is "2" and no
 * template loads, the method returns without filling, or throws if WordHelper runs as a service.
 * Errors while filling are shown to the user in interactive mode; in service mode a new exception
 * carrying only a fixed message is thrown.
 */
using System;
using System.Windows;
using Word = IS.DaldeNia.UI.Common.Helpers.WordHelper;

using Consts = IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// Fills the operation-ban certificate. The creation time is written into three date
        /// groups, and the violator is named by person or by organization depending on IsPhysical.
        /// Inspector, empowered person and violation texts are spread over numbered template lines.
        /// </summary>
        public static void PrintCertificateAboutOperationBan(AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            // Declared outside try so finally can release whatever was created; if OpenWorkbook
            // throws, ReleaseWord receives both as null.
            object app = null;
            object doc = null;
            try
            {
                app = Word.OpenWorkbook();
                doc = Word.GetDoc(Consts.PrintTypeConsts.PrintCertificateAboutOperationBan, 
                    ref app, null, true);
                // A null doc is handled here only when templatesType is "2"; for any other type,
                // filling continues with a null doc. The early return still runs finally.
                if (templatesType == "2" && doc == null)
                {
                    if (Word.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");

                    return;
                }

                // Each part comes from the protocol creation time as two digits, for example a
                // time of 14:07 gives Hour "14" and Minutes "07", and the year format "yy" keeps
                // only the last two digits.
                Word.SetTemplate(doc, app, "Day1", string.Format("{0:dd}", item.ProtocolCreatingDatetime)); 
                Word.SetTemplate(doc, app, "Month1", string.Format("{0:MM}", item.ProtocolCreatingDatetime)); 
                Word.SetTemplate(doc, app, "Year1", string.Format("{0:yy}", item.ProtocolCreatingDatetime));
                Word.SetTemplate(doc, app, "Hour", string.Format("{0:HH}", item.ProtocolCreatingDatetime)); 
                Word.SetTemplate(doc, app, "Minutes", string.Format("{0:mm}", item.ProtocolCreatingDatetime));

                // The second and third date groups repeat the same creation time, so all three
                // dates on the certificate agree.
                Word.SetTemplate(doc, app, "Day2", string.Format("{0:dd}", item.ProtocolCreatingDatetime)); 
                Word.SetTemplate(doc, app, "Month2", string.Format("{0:MM}", item.ProtocolCreatingDatetime)); 
                Word.SetTemplate(doc, app, "Year2", string.Format("{0:yy}", item.ProtocolCreatingDatetime));

                Word.SetTemplate(doc, app, "Day3", string.Format("{0:dd}", item.ProtocolCreatingDatetime)); 
                Word.SetTemplate(doc, app, "Month3", string.Format("{0:MM}", item.ProtocolCreatingDatetime));
                Word.SetTemplate(doc, app, "Year3", string.Format("{0:yy}", item.ProtocolCreatingDatetime));


                // A physical person is described by name and address, otherwise the organization
                // by its name and address; commas are stripped only when removeCommas is set, and
                // 60 is passed as maxSymCount.
                Word.SetTemplate(doc, app, "OrganizationName", 
                                    item.IsPhysical
                                    ? ReportHelper.RemoveCommas(item.PersonName + " " + item.PersonAddress, removeCommas)
                                    : ReportHelper.RemoveCommas(item.Oragnization + " " + item.OragnizationAddress, removeCommas),
                                    maxSymCount: 60);

                // The same joined post and full name goes to both helpers with a limit of 80, one
                // filling Inspector1 and the other Inspector2, so the text is split over two
                // template lines.
                Word.SetTemplate(doc, app, "Inspector1", ReportHelper.GetFirstTillWhitespace(
                    item.InspectorPost + " " + item.InspectorFullName, 80));
                Word.SetTemplate(doc, app, "Inspector2", ReportHelper.GetRestFromWhitespace(
                    item.InspectorPost + " " + item.InspectorFullName, 80, 0), 80);

                // Only organizations get an empty-handed person split at 40 over two lines; for
                // physical persons both fields get a single space so their placeholders are still
                // replaced.
                if (!item.IsPhysical)
                {
                    Word.SetTemplate(doc, app, "EmpoweredPerson1", ReportHelper.GetFirstTillWhitespace(
                        item.PersonName + " " + item.PersonNamePost, 40));
                    Word.SetTemplate(doc, app, "EmpoweredPerson2", ReportHelper.GetRestFromWhitespace(
                        item.PersonName + " " + item.PersonNamePost, 40, 0));
                }
                else
                {
                    Word.SetTemplate(doc, app, "EmpoweredPerson1", " ");
                    Word.SetTemplate(doc, app, "EmpoweredPerson2", " ");
                }

                // When WorkNumber is empty the format leaves two spaces between mark and
                // description, which Replace turns into one, e.g. "A B  C" becomes "A B C".
                var violation = string.Format("{0} {1} {2} {3}", item.CarName, item.Mark, 
                        string.IsNullOrEmpty(item.WorkNumber) ? string.Empty: "Зав.№ " + item.WorkNumber, 
                        item.ViolationDesc).Replace("  ", " ");

                // Each remainder feeds the next split at 80, filling violation1 to violation4;
                // whatever is left after four splits goes whole into violation5 with 80 passed to
                // SetTemplate.
                Word.SetTemplate(doc, app, "violation1", ReportHelper.GetFirstTillWhitespace(violation, 80));
                var par2 = ReportHelper.GetRestFromWhitespace(violation, 80, 0);
                Word.SetTemplate(doc, app, "violation2", ReportHelper.GetFirstTillWhitespace(par2, 80));
                var par3 = ReportHelper.GetRestFromWhitespace(par2, 80, 0);
                Word.SetTemplate(doc, app, "violation3", ReportHelper.GetFirstTillWhitespace(par3, 80));
                var par4 = ReportHelper.GetRestFromWhitespace(par3, 80, 0);
                Word.SetTemplate(doc, app, "violation4", ReportHelper.GetFirstTillWhitespace(par4, 80));
                var par5 = ReportHelper.GetRestFromWhitespace(par4, 80, 0);
                Word.SetTemplate(doc, app, "violation5", par5, 80);

                // The seal fields are always filled with a single space, so their placeholders are
                // replaced but nothing is printed.
                Word.SetTemplate(doc, app, "Plomb1", " ");
                Word.SetTemplate(doc, app, "Plomb2", " ");
                Word.SetTemplate(doc, app, "Plomb3", " ");
                Word.SetTemplate(doc, app, "Plomb4", " ");
            }
            catch (Exception exc)
            {
                // In interactive mode the error is shown and the method returns normally; in
                // service mode the caller gets a new exception with the fixed message.
                if (!Word.IsService)
                    MdiManager.ShowMessage("Ошибка при заполнении акта о запрете эксплуатации.", exc);
                else
                    throw new Exception("Ошибка при заполнении акта о запрете эксплуатации.");
            }
            finally
            {
                // Runs after a normal finish, after the early return and after the catch, so the
                // application and document are released on every path.
                Word.ReleaseWord(app, doc);
            }
        }

        /// <summary>
        /// Fills the protocol for a physical person from the record: dates and times split into
        /// separate fields, violator and owner details, vehicle, witnesses, and two pairs of
        /// mutually exclusive option fields.
        /// </summary>
        public static void PrintProtocolPhysical(AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            object app = null;
            object doc = null;
            try
            {
                app = Word.OpenWorkbook();

                doc = Word.GetDoc(Consts.PrintTypeConsts.PrintProtocolForPhysicalPerson, 
                    ref app, null, true);
                // Same template check as in the certificate: only templatesType "2" stops on a
                // null doc, throwing in service mode and returning otherwise.
                if (templatesType == "2" && doc == null)
                {
                    if (Word.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");

                    return;
                }

                // The date goes in whole as dd.MM.yyyy while hour and minute get their own fields,
                // e.g. 09:05 fills ORDER_HH "09" and ORDER_MM "05".
                Word.SetTemplate(doc, app, "ORDER_DATE", string.Format("{0:dd.MM.yyyy}", item.ProtocolCreatingDatetime));
                Word.SetTemplate(doc, app, "ORDER_HH", string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                Word.SetTemplate(doc, app, "ORDER_MM", string.Format("{0:mm}", item.ProtocolCreatingDatetime));
                Word.SetTemplate(doc, app, "PROTOCOL_PLACE", item.ProtocolCreatingPlace, maxSymCount: 50);
                Word.SetTemplate(doc, app, "INSPECTOR_POST_FIO", item.InspectorName);
                Word.SetTemplate(doc, app, "VIOLATOR_FIO", item.PersonName);
                // The combined birth address and date goes into BIRTHDAY, and ADDRESS_BIRTH is set
                // to an empty string so its placeholder is cleared.
                Word.SetTemplate(doc, app, "BIRTHDAY", ReportHelper.RemoveCommas(item.PersonBirthAddressAndDate, removeCommas), 43);
                Word.SetTemplate(doc, app, "ADDRESS_BIRTH", string.Empty, 33);
                Word.SetTemplate(doc, app, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.PersonAddress, removeCommas));
                Word.SetTemplate(doc, app, "ORGANIZATION", ReportHelper.RemoveCommas(item.Oragnization, removeCommas), maxSymCount: 50);
                Word.SetTemplate(doc, app, "ORG_PHONE", item.WorkPhone);
                Word.SetTemplate(doc, app, "PHONE", item.HomePhone);
                Word.SetTemplate(doc, app, "CAR_NAME", item.CarName);
                Word.SetTemplate(doc, app, "MARK", item.Mark);
                // An empty or null plate number prints "г/н отсутствует"; otherwise the number
                // follows the "г/н " prefix.
                Word.SetTemplate(doc, app, "GOSNUM", !string.IsNullOrEmpty(item.Grz) ? "г/н " + item.Grz : "г/н отсутствует");
                Word.SetTemplate(doc, app, "OWNER", ReportHelper.RemoveCommas(item.OwnerName + " " + item.OwnerAddress, removeCommas), 70);
                Word.SetTemplate(doc, app, "INSP_NAME", item.InspectorateNameOwner, maxSymCount: 50);
                Word.SetTemplate(doc, app, "VIOLATION_DATE", string.Format("{0:dd.MM.yyyy}", item.ViolationDate));
                Word.SetTemplate(doc, app, "VIOLATION_HH", string.Format("{0:HH}", item.ViolationDate));
                Word.SetTemplate(doc, app, "VIOLATION_MM", string.Format("{0:mm}", item.ViolationDate));
                Word.SetTemplate(doc, app, "PART", item.Part);
                Word.SetTemplate(doc, app, "CLAUSE", item.Clause);         
                Word.SetTemplate(doc, app, "VIOLATION_PLACE", ReportHelper.RemoveCommas(item.ViolationPlace, removeCommas), 33);
                Word.SetTemplate(doc, app, "VIOLATION_DESC", item.ViolationDesc);
                Word.SetTemplate(doc, app, "WITNESS1_SURNAME", item.WitnessSuraneme1);
                Word.SetTemplate(doc, app, "WITNESS1_FIRSTNAME", item.WitnessName1);
                Word.SetTemplate(doc, app, "WITNESS1_PATNAME", item.WitnessMiddlename1);
                Word.SetTemplate(doc, app, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress1, removeCommas), maxSymCount: 60);
                Word.SetTemplate(doc, app, "WITNESS2_SURNAME", item.WitnessSuraneme2);
                Word.SetTemplate(doc, app, "WITNESS2_FIRSTNAME", item.WitnessName2);
                Word.SetTemplate(doc, app, "WITNESS2_PATNAME", item.WitnessMiddlename2);
                Word.SetTemplate(doc, app, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress2, removeCommas), maxSymCount: 60);
                Word.SetTemplate(doc, app, "VIOLATOR_EXPL", item.ViolationExplanation);
                Word.SetTemplate(doc, app, "UDOS_SERIE_NUM", item.Certificate);
                Word.SetTemplate(doc, app, "TEMP_SERIE_NUM", item.TimeResolution);
                // True puts a space in UDOS_OMITTED and dashes in UDOS_NOT_OMITTED; false and null
                // both do the reverse, so exactly one of the pair is dashed in every case.
                if (item.IsCertificateOmmited != null)
                {
                    if (item.IsCertificateOmmited.Value)
                    {
                        Word.SetTemplate(doc, app, "UDOS_OMITTED", " ");
                        Word.SetTemplate(doc, app, "UDOS_NOT_OMITTED", "-----");
                    }
                    else
                    {
                        Word.SetTemplate(doc, app, "UDOS_OMITTED", "-----");
                        Word.SetTemplate(doc, app, "UDOS_NOT_OMITTED", " ");
                    }
                }
                else
                {
                    Word.SetTemplate(doc, app, "UDOS_OMITTED", "-----");
                    Word.SetTemplate(doc, app, "UDOS_NOT_OMITTED", " ");
                }

                // Follows the same rule as the certificate pair: true dashes TEMP_NOT_ISSUED,
                // while false or null dashes TEMP_ISSUED.
                if (item.IsTimeResolutionIssued != null)
                {
                    if (item.IsTimeResolutionIssued.Value)
                    {
                        Word.SetTemplate(doc, app, "TEMP_ISSUED", " ");
                        Word.SetTemplate(doc, app, "TEMP_NOT_ISSUED", "-----");
                    }
                    else
                    {
                        Word.SetTemplate(doc, app, "TEMP_ISSUED", "-----");
                        Word.SetTemplate(doc, app, "TEMP_NOT_ISSUED", " ");
                    }
                }
                else
                {
                    Word.SetTemplate(doc, app, "TEMP_ISSUED", "-----");
                    Word.SetTemplate(doc, app, "TEMP_NOT_ISSUED", " ");
                }
                Word.SetTemplate(doc, app, "GOSNUM_RETURN_DATE", string.Format("{0:dd.MM.yyyy}", item.GrzReturnDate));
                Word.SetTemplate(doc, app, "OTHER_DESCRIPTION", item.OtherDescription);
                Word.SetTemplate(doc, app, "PROTOCOL_ENCLOSURE", item.ProtocolEnclosure, maxSymCount: 70);
                Word.SetTemplate(doc, app, "DISCUSSION_PLACE", ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas), maxSymCount: 50);
                // Unlike the other dates, the consideration date and time share one field, e.g.
                // "dd.MM.yyyy HH:mm" gives "01.02.2030 10:30".
                Word.SetTemplate(doc, app, "DISCUSSION_DATETIME", string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate));
            }
            catch (Exception exc)
            {
                // Error handling matches the certificate: the message is shown in interactive
                // mode, and a new exception with only the fixed text is thrown in service mode.
                if (!Word.IsService)
                    MdiManager.ShowMessage("Ошибка при заполнении протокола для ФЛ.", exc);
                else
                    throw new Exception("Ошибка при заполнении протокола для ФЛ.");
            }
            finally
            {
                // Release runs on every path, including the early return for a missing template.
                Word.ReleaseWord(app, doc);
            }
        }

    }
}
