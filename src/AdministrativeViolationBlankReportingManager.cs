/*
 * Fills printable DevExpress report templates for an administrative violation protocol and opens
 * them in a preview. The templates are for an individual or for a legal entity. Each print method
 * follows the same path: load the template file from the application folder, then write every
 * report parameter by name from the fields of one violation view, then show the preview. Date and
 * time fields are split into separate two-digit parameters, and the long text fields are split
 * across two parameters. Any exception along the way is caught and shown as a message instead of a
 * preview.
 */
using System;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.Common.Helpers;



namespace IS.DaldeNia.UI.AdministrativeViolation
{
    /// <summary>
    /// Stateless entry point: each call loads its own report instance, so nothing is shared between
    /// calls or between the protocol methods.
    /// </summary>
    public static class AdministrativeViolationBlankReportingManager
    {
        /// <summary>
        /// Builds the individual's protocol from one view row. It sets personal, vehicle, witness,
        /// certificate and return-date parameters that the legal-entity version leaves out.
        /// </summary>
        public static void PrintProtocolPhysical(Core.Data.AdministrativeViolationView item)
        {
            try
            {
                // The path is plain string concatenation with no separator added, so the helper
                // path and the template constant must carry their own separators.
                XtraReport report = XtraReport.FromFile(Application.StartupPath + ReportingHelper.PathReportingTemplates + ReportingPrintTypeConsts.PrintProtocolForPrivatePerson, true);

                // The template takes day, month and year as separate cells. For example, the fifth
                // day of the third month of a year ending in 23 gives "05", "03" and "23"; "yy"
                // keeps only the last two digits of the year. If the value is null, string.Format
                // writes an empty string.
                ParameterHelper.GetByName(report.Parameters, "Day").Value = string.Format("{0:dd}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "Month").Value = string.Format("{0:MM}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "Year").Value = string.Format("{0:yy}", item.ProtocolCreatingDatetime);

                // "HH" is the 24-hour clock, so a protocol made at 2:05 pm gives "14" and "05".
                ParameterHelper.GetByName(report.Parameters, "HoureProtocol").Value = string.Format("{0:HH}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "MinuteProtocol").Value = string.Format("{0:mm}", item.ProtocolCreatingDatetime);

                ParameterHelper.GetByName(report.Parameters, "CreatePlace").Value = string.Format("{0:MM}", item.ProtocolCreatingPlace);
                ParameterHelper.GetByName(report.Parameters, "Inspector").Value = string.Format("{0:MM}", item.InspectorName);

                // These values are copied as they are, with no formatting, so nulls reach the
                // template unchanged.
                ParameterHelper.GetByName(report.Parameters, "Person").Value = item.PersonName;
                ParameterHelper.GetByName(report.Parameters, "Birth").Value = item.PersonBirthAddressAndDate;
                ParameterHelper.GetByName(report.Parameters, "personAddress").Value = item.PersonAddress;
                ParameterHelper.GetByName(report.Parameters, "WorkPlace").Value = item.WorkPlace;
                ParameterHelper.GetByName(report.Parameters, "WorkPhone").Value = item.WorkPhone;
                ParameterHelper.GetByName(report.Parameters, "HomePhone").Value = item.HomePhone;

                // Joins three vehicle fields with single spaces, for example "A B C". A null part
                // becomes empty text, which leaves its neighbouring space in place.
                ParameterHelper.GetByName(report.Parameters, "Car").Value = $"{item.CarName} {item.Mark} {item.Grz}";
                ParameterHelper.GetByName(report.Parameters, "OwnerCar").Value = $"{item.OwnerName} {item.OwnerAddress}";
                ParameterHelper.GetByName(report.Parameters, "InspectorateCar").Value = item.InspectorateNameOwner;

                // The violation moment is split the same way as the protocol moment: two-digit
                // day, month, year, 24-hour hour and minute.
                ParameterHelper.GetByName(report.Parameters, "ViolationDay").Value = string.Format("{0:dd}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationMonth").Value = string.Format("{0:MM}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationYear").Value = string.Format("{0:yy}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationHoure").Value = string.Format("{0:HH}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationMinute").Value = string.Format("{0:mm}", item.ViolationDate);

                ParameterHelper.GetByName(report.Parameters, "Part").Value = item.Part;
                ParameterHelper.GetByName(report.Parameters, "Clause").Value = item.Clause;
                ParameterHelper.GetByName(report.Parameters, "ViolationPlace").Value = item.ViolationPlace;

                ParameterHelper.GetByName(report.Parameters, "ViolationDescription").Value = item.ViolationDesc;
                ParameterHelper.GetByName(report.Parameters, "Witness1Surname").Value = item.WitnessSuraneme1;
                ParameterHelper.GetByName(report.Parameters, "Witness1Name").Value = item.WitnessName1;
                ParameterHelper.GetByName(report.Parameters, "Witness1Middlename").Value = item.WitnessMiddlename1;
                ParameterHelper.GetByName(report.Parameters, "Witness1Address").Value = item.WitnessAddress1;

                ParameterHelper.GetByName(report.Parameters, "Witness2Surname").Value = item.WitnessSuraneme2;
                ParameterHelper.GetByName(report.Parameters, "Witness2Name").Value = item.WitnessName2;
                ParameterHelper.GetByName(report.Parameters, "Witness2Middlename").Value = item.WitnessMiddlename2;
                ParameterHelper.GetByName(report.Parameters, "Witness2Address").Value = item.WitnessAddress2;

                ParameterHelper.GetByName(report.Parameters, "PersonDescription").Value = item.ViolationExplanation;

                // Serial numbers are written no matter which way the flags below point; the flags
                // only decide which of the paired options is dashed.
                ParameterHelper.GetByName(report.Parameters, "CertificateSerieNumber").Value = item.Certificate;
                ParameterHelper.GetByName(report.Parameters, "TimeResolutionSerieNumber").Value = item.TimeResolution;

                // The two paired parameters always get opposite values. The option that applies
                // gets an empty string, and the other gets "-----".
                if (item.IsCertificateOmmited.HasValue)
                {
                    if (item.IsCertificateOmmited.Value)
                    {
                        ParameterHelper.GetByName(report.Parameters, "CertificateOmmited").Value = "";
                        ParameterHelper.GetByName(report.Parameters, "CertificateNotOmmited").Value = "-----";
                    }
                    else
                    {
                        ParameterHelper.GetByName(report.Parameters, "CertificateOmmited").Value = "-----";
                        ParameterHelper.GetByName(report.Parameters, "CertificateNotOmmited").Value = "";
                    }
                }
                else
                {
                    // A missing flag is treated exactly like false, so an unknown certificate
                    // state prints as not omitted.
                    ParameterHelper.GetByName(report.Parameters, "CertificateOmmited").Value = "-----";
                    ParameterHelper.GetByName(report.Parameters, "CertificateNotOmmited").Value = "";
                }
                
                // Follows the same pairing rule as the certificate flag, and null again falls
                // through to the "not issued" layout.
                if (item.IsTimeResolutionIssued.HasValue)
                {
                    if (item.IsTimeResolutionIssued.Value)
                    {
                        ParameterHelper.GetByName(report.Parameters, "TimeResolutionIssued").Value = "";
                        ParameterHelper.GetByName(report.Parameters, "TimeResolutionNotIssued").Value = "-----";
                    }
                    else
                    {
                        ParameterHelper.GetByName(report.Parameters, "TimeResolutionIssued").Value = "-----";
                        ParameterHelper.GetByName(report.Parameters, "TimeResolutionNotIssued").Value = "";
                    }
                }
                else
                {
                    ParameterHelper.GetByName(report.Parameters, "TimeResolutionIssued").Value = "-----";
                    ParameterHelper.GetByName(report.Parameters, "TimeResolutionNotIssued").Value = "";
                }
                
                // The return date is split into two-digit day, month and year like the other
                // dates, but it has no time parts.
                ParameterHelper.GetByName(report.Parameters, "GRZDay").Value = string.Format("{0:dd}", item.GrzReturnDate);
                ParameterHelper.GetByName(report.Parameters, "GRZMonth").Value = string.Format("{0:MM}", item.GrzReturnDate);
                ParameterHelper.GetByName(report.Parameters, "GRZYear").Value = string.Format("{0:yy}", item.GrzReturnDate);
                ParameterHelper.GetByName(report.Parameters, "ProtocolInclosure").Value = item.ProtocolEnclosure;
                
                // The same text and the same limit of 40 go to both calls, one for the first line
                // and one for the second. Change the limit in both places together, or the two
                // lines will no longer join up.
                ParameterHelper.GetByName(report.Parameters, "OtherDescription").Value = UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(item.OtherDescription, 40);
                ParameterHelper.GetByName(report.Parameters, "OtherDescription2").Value = UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(item.OtherDescription, 40, 0);

                // The consideration address and date are merged into one string before the split.
                // For example, day 5 of month 3 prints as "05.03" followed by the four-digit year,
                // after the address and a space. The string is built the same way for both lines
                // so that the two halves come from identical text.
                ParameterHelper.GetByName(report.Parameters, "DiscusionPlace").Value = UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(string.Format("{0} {1:dd.MM.yyyy}", item.ConsiderationAddress, item.ConsiderationDate), 40);
                ParameterHelper.GetByName(report.Parameters, "DiscusionPlace2").Value = UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(string.Format("{0} {1:dd.MM.yyyy}", item.ConsiderationAddress, item.ConsiderationDate), 40, 0);

                // Set as the string "1", not as a number or a boolean.
                ParameterHelper.GetByName(report.Parameters, "VisibleImage").Value = "1";

                // Called only after every parameter is set, so the preview shows a fully filled
                // report. An exception earlier in the method skips it.
                Common.Helpers.ReportingHelper.ShowPreview(report);
            }
            catch (Exception ex)
            {
                // Any failure in loading, filling or previewing ends here. The user gets a message
                // that names the individual's protocol, together with the exception.
                Common.MdiManager.ShowMessage("Ошибка при заполнении протокола для ФЛ.", ex);
            }
        }

        /// <summary>
        /// Builds the legal-entity protocol. It shares the date, violation, witness, explanation,
        /// enclosure and two-line text logic with the individual's version. It adds organization
        /// fields and leaves out birth, home address, vehicle, certificate, time resolution and
        /// return-date parameters.
        /// </summary>
        public static void PrintProtocolJuridical(Core.Data.AdministrativeViolationView item)
        {
            try
            {
                // Uses the same path rule as the individual's version but a different template
                // constant, so each template must define the parameter names written below.
                XtraReport report = XtraReport.FromFile(Application.StartupPath + ReportingHelper.PathReportingTemplates + ReportingPrintTypeConsts.PrintProtocolForJuridicalPerson, true);

                ParameterHelper.GetByName(report.Parameters, "Day").Value = string.Format("{0:dd}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "Month").Value = string.Format("{0:MM}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "Year").Value = string.Format("{0:yy}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "HoureProtocol").Value = string.Format("{0:HH}", item.ProtocolCreatingDatetime);
                ParameterHelper.GetByName(report.Parameters, "MinuteProtocol").Value = string.Format("{0:mm}", item.ProtocolCreatingDatetime);

                ParameterHelper.GetByName(report.Parameters, "CreatePlace").Value = string.Format("{0:MM}", item.ProtocolCreatingPlace);
                // Here the inspector name is assigned directly, with no string.Format around it.
                ParameterHelper.GetByName(report.Parameters, "Inspector").Value = item.InspectorName;

                // The organization name and address come from their own view fields, and the work
                // phone is the only phone written on this form.
                ParameterHelper.GetByName(report.Parameters, "Person").Value = item.PersonName;
                ParameterHelper.GetByName(report.Parameters, "Organization").Value = item.Oragnization;
                ParameterHelper.GetByName(report.Parameters, "OrganizationAddress").Value = item.OragnizationAddress;
                ParameterHelper.GetByName(report.Parameters, "WorkPhone").Value = item.WorkPhone;


                ParameterHelper.GetByName(report.Parameters, "ViolationDay").Value = string.Format("{0:dd}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationMonth").Value = string.Format("{0:MM}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationYear").Value = string.Format("{0:yy}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationHoure").Value = string.Format("{0:HH}", item.ViolationDate);
                ParameterHelper.GetByName(report.Parameters, "ViolationMinute").Value = string.Format("{0:mm}", item.ViolationDate);

                ParameterHelper.GetByName(report.Parameters, "Part").Value = item.Part;
                ParameterHelper.GetByName(report.Parameters, "Clause").Value = item.Clause;
                ParameterHelper.GetByName(report.Parameters, "ViolationPlace").Value = item.ViolationPlace;

                ParameterHelper.GetByName(report.Parameters, "ViolationDescription").Value = item.ViolationDesc;
                ParameterHelper.GetByName(report.Parameters, "Witness1Surname").Value = item.WitnessSuraneme1;
                ParameterHelper.GetByName(report.Parameters, "Witness1Name").Value = item.WitnessName1;
                ParameterHelper.GetByName(report.Parameters, "Witness1Middlename").Value = item.WitnessMiddlename1;
                ParameterHelper.GetByName(report.Parameters, "Witness1Address").Value = item.WitnessAddress1;

                ParameterHelper.GetByName(report.Parameters, "Witness2Surname").Value = item.WitnessSuraneme2;
                ParameterHelper.GetByName(report.Parameters, "Witness2Name").Value = item.WitnessName2;
                ParameterHelper.GetByName(report.Parameters, "Witness2Middlename").Value = item.WitnessMiddlename2;
                ParameterHelper.GetByName(report.Parameters, "Witness2Address").Value = item.WitnessAddress2;

                ParameterHelper.GetByName(report.Parameters, "PersonDescription").Value = item.ViolationExplanation;

                // The enclosure text is copied directly, as in the individual's version.
                ParameterHelper.GetByName(report.Parameters, "ProtocolInclosure").Value = item.ProtocolEnclosure;

                // Uses the same 40-character split pairs as the individual's form. Keep both
                // halves and both forms in step when changing the limit.
                ParameterHelper.GetByName(report.Parameters, "OtherDescription").Value = UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(item.OtherDescription, 40);
                ParameterHelper.GetByName(report.Parameters, "OtherDescription2").Value = UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(item.OtherDescription, 40, 0);
                ParameterHelper.GetByName(report.Parameters, "DiscusionPlace").Value = UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(string.Format("{0} {1:dd.MM.yyyy}", item.ConsiderationAddress, item.ConsiderationDate), 40);
                ParameterHelper.GetByName(report.Parameters, "DiscusionPlace2").Value = UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(string.Format("{0} {1:dd.MM.yyyy}", item.ConsiderationAddress, item.ConsiderationDate), 40, 0);

                ParameterHelper.GetByName(report.Parameters, "VisibleImage").Value = "1";

                // As before, the preview opens only after every parameter has been written.
                Common.Helpers.ReportingHelper.ShowPreview(report);
            }
            catch (Exception ex)
            {
                // The same catch-all as the individual's version, with a message that names the
                // legal-entity protocol.
                Common.MdiManager.ShowMessage("Ошибка при заполнении протокола для ЮЛ.", ex);
            }
        }

        public static void PrintResolution(Core.Data.AdministrativeViolation item, long IDPersonType, Platform.Core.Data.Person person)
        {
        }

        public static void PrintPrescription(Core.Data.AdministrativePrescription item, long IDPersonType, Platform.Core.Data.Person person)
        {
        }
    }
}
