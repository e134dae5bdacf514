/*
 * Prints the second resolution form for a physical person. It opens Word and gets the document for
 * the PrintResolutionForPhysicalPerson2 print type. Each field is written through
 * WordHelper.SetTemplate, and Word is released in a finally block. Data comes from the violation,
 * its decision record, the person, an optional protocol document sd and the resolution document.
 * Long texts are cut into numbered lines by StringParser.GetSplit, and the genitive name is spread
 * one character per field. The penalty recipient is read last from the inspectorate options inside
 * a short UnitOfWork.
 */
using System;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;



namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// Nothing is returned. When inspectorateAddress and inspectorateId are given, they replace
        /// the current inspectorate's address and id. removeCommas is passed to RemoveCommas for
        /// the address-like values.
        /// </summary>
        public static void PrintResolutionPhysical2(Core.Data.AdministrativeViolation item, long IDPersonType,
            Core.Data.PhysicalPerson person, Platform.Core.Data.SpecialDocument sd, string KBKForAdministrateViolation,
            Platform.Core.Data.SpecialDocument resolution, bool removeCommas, string templatesType,
            string inspectorateAddress = null, long? inspectorateId = null)
        {
            dynamic ctrlWord = Common.Helpers.WordHelper.OpenWorkbook();
            dynamic doc = Common.Helpers.WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintResolutionForPhysicalPerson2, ref ctrlWord);

            // With templatesType "2", a missing document ends the method here. This return comes
            // before the try, so the finally that calls ReleaseWord does not run on this path.
            if (templatesType == "2" && doc == null)
            {
                return;
            }

            // Every field write below sits inside this try, so ReleaseWord runs even when one of
            // them throws.
            try
            {
            // Without a resolution document, the series-and-number field gets " ".
            if (resolution != null)
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "SERIENUMBER", resolution.SerieNumber);
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "SERIENUMBER", " ");
            }

            // With no decision or no creation datetime, "{0:dd}" on null gives an empty string.
            // The same holds for the year, hour and minute below.
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_DAY", string.Format("{0:dd}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            // The month has its own try, so a failure from GetStringMonth writes " " instead of
            // ending the print.
            try
            {
                if (item.AdministrationViolationDecision != null
                    && item.AdministrationViolationDecision.ResolutionCreatingDatetime.HasValue)
                {
                    var month = item.AdministrationViolationDecision.ResolutionCreatingDatetime.Value.Month;
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_MONTH", Common.Helpers.StringMonth.GetStringMonth(month));
                } else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_MONTH", " ");
                }
            }
            catch
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_MONTH", " ");
            }

            // The year uses four digits, the hour uses 24-hour HH and the minutes use mm, all from
            // the decision's creation datetime.
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_YEAR", string.Format("{0:yyyy}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_HH", string.Format("{0:HH}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_MM", string.Format("{0:mm}", item.AdministrationViolationDecision?.ResolutionCreatingDatetime));


            // Place, post and name here come from the protocol fields of the violation, not from
            // the decision.
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "RESOLUTION_PLACE", item.ProtocolCreatingPlace, 30);

            // Builds one string from post, name, a fixed phrase and the address. Both helpers
            // below get this same string and the same limit 50: GetFirstTillWhitespace fills
            // INSPECTOR_POST_FIO, and GetRestFromWhitespace, plus a trailing space, fills
            // INSPECTOR_POST_FIO2. If both address sources are null, the string ends in " ".
            var t2 = string.Format("{0} {1}", item.ProtocolCreatingPost, item.ProtocolCreatingName) + ", инспекция расположена  "
                + ((inspectorateAddress ?? Current.Inspectorate.Address) != null ? ReportHelper.RemoveCommas(inspectorateAddress ?? Current.Inspectorate.Address, removeCommas) : " ");
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "INSPECTOR_POST_FIO", ReportHelper.GetFirstTillWhitespace(t2, 50));
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "INSPECTOR_POST_FIO2", ReportHelper.GetRestFromWhitespace(t2, 50) + " ");


            // A blank or missing genitive name becomes a single space.
            var fio = string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.PersonNameGenitive) ? " " : item.AdministrationViolationDecision?.PersonNameGenitive ?? " ";
            // Writes FIO1 to FIO35 one character each and pads the remaining fields with " ".
            // Example: "Ab" gives FIO1 "A", FIO2 "b" and FIO3 to FIO35 " ". Characters past the
            // 35th are not printed.
            for (var i = 1; i <= 35; i++)
            {
                if (i - 1 < fio.Length)
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "FIO" + i, fio[i - 1].ToString());
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "FIO" + i, " ");
                }
            }

            // Any exception while building the birth date falls back to " ".
            try
            {
                if (person.BirthDate.HasValue)
                {
                    var m = person.BirthDate.Value.Month;
                    // Joins the two-digit day, the GetStringMonth text and the four-digit year
                    // with spaces. The suffix "г.р.," is appended directly after the year.
                    string birthDate = string.Format("{0:dd}", person.BirthDate) + " " + Common.Helpers.StringMonth.GetStringMonth(m) + " " + string.Format("{0:yyyy}", person.BirthDate);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "BIRTHDAY", birthDate + "г.р.,");
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "BIRTHDAY", " ");
                }
            }
            catch
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "BIRTHDAY", " ");
            }

            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(person.Birthplace, removeCommas), 35); // place of birth
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "PHONE", person.PhoneNumber); // телефон
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress, removeCommas), 35);
            // адрес проживания
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "PASSPORT", ReportHelper.RemoveCommas(person.IdentityDocumentInformation, removeCommas), 35); // паспорт

            // The blank test joins the three workplace parts without separators, but the value
            // joins them with ", " before RemoveCommas. With only the name "X" set, the value
            // before RemoveCommas is "X, , ".
            Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ORGANIZATION",
              !string.IsNullOrWhiteSpace(item.WorkplaceName + item.WorkplaceAddress + item.WorkplacePosition) ? ReportHelper.RemoveCommas(item.WorkplaceName + ", " + item.WorkplaceAddress + ", " + item.WorkplacePosition, removeCommas) : " ", 50); // place of employment

            // The decision text goes into eight fields, ESTABLISHED1 to ESTABLISHED8. Seven 95s
            // and a final 1000 are passed with the count 8, and eight entries are read back. A
            // missing decision or blank text clears all eight to an empty string.
            if (item.AdministrationViolationDecision != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision.Decision))
                {
                    var establishedLines = Platform.Common.Parsers.StringParser.GetSplit(8, item.AdministrationViolationDecision.Decision, new[] { 95, 95, 95, 95, 95, 95, 95, 1000 });

                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED1", establishedLines[0]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED2", establishedLines[1]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED3", establishedLines[2]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED4", establishedLines[3]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED5", establishedLines[4]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED6", establishedLines[5]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED7", establishedLines[6]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED8", establishedLines[7]);
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED1", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED2", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED3", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED4", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED5", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED6", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED7", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED8", string.Empty);
                }
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED1", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED2", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED3", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED4", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED5", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED6", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED7", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ESTABLISHED8", string.Empty);
            }

            // With a protocol document, the field gets its series and number plus the operation
            // date as dd.MM.yyyy, and the bracketed note is printed as part of the text. Without
            // one, the field is empty.
            if (sd != null)
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "PROTOCOL",
                    $"Протокол {sd.SerieNumber} от {item.OperationDate:dd.MM.yyyy}г. (указать если составлялся)");
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "PROTOCOL", string.Empty);
            }
            // The consideration text goes into CONSIDER1 to CONSIDER4, with 85 as the first width
            // and the rest as listed. Missing or blank text clears all four.
            if (item.AdministrationViolationDecision != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision.Consider))
                {
                    var considerLines = Platform.Common.Parsers.StringParser.GetSplit(4, item.AdministrationViolationDecision.Consider, new[] { 85, 95, 95, 1000 });
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER1", considerLines[0]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER2", considerLines[1]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER3", considerLines[2]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER4", considerLines[3]);
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER1", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER2", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER3", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER4", string.Empty);
                }
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER1", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER2", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER3", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "CONSIDER4", string.Empty);
            }

            // Punishment goes into DECIDED1 to DECIDED3 the same way, with empty strings when it
            // is absent.
            if (item.AdministrationViolationDecision != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision.Punishment))
                {
                    var decidedLines = Platform.Common.Parsers.StringParser.GetSplit(3, item.AdministrationViolationDecision.Punishment, new[] { 95, 95, 1000 });

                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED1", decidedLines[0]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED2", decidedLines[1]);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED3", decidedLines[2]);
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED1", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED2", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED3", string.Empty);
                }
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED1", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED2", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DECIDED3", string.Empty);
            }

            // The delivery date becomes day, month text and four-digit year. A missing decision or
            // date clears all three fields.
            if (item.AdministrationViolationDecision != null)
            {
                if (item.AdministrationViolationDecision.DeliveryDate.HasValue)
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_DAY", string.Format("{0:dd}", item.AdministrationViolationDecision.DeliveryDate));
                    var month = item.AdministrationViolationDecision.DeliveryDate.Value.Month;
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_MONTH", Common.Helpers.StringMonth.GetStringMonth(month));
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_YEAR", string.Format("{0:yyyy}", item.AdministrationViolationDecision.DeliveryDate));
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_DAY", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_MONTH", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_YEAR", string.Empty);
                }
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_DAY", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_MONTH", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "DELIVERY_YEAR", string.Empty);
            }

            // ActivateDate uses the same day, month text and year layout, with the same empty
            // fallback.
            if (item.AdministrationViolationDecision != null)
            {
                if (item.AdministrationViolationDecision.ActivateDate.HasValue)
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_DAY", string.Format("{0:dd}", item.AdministrationViolationDecision.ActivateDate));
                    var month = item.AdministrationViolationDecision.ActivateDate.Value.Month;
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_MONTH", Common.Helpers.StringMonth.GetStringMonth(month));
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_YEAR", string.Format("{0:yyyy}", item.AdministrationViolationDecision.ActivateDate));
                }
                else
                {
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_DAY", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_MONTH", string.Empty);
                    Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_YEAR", string.Empty);
                }
            }
            else
            {
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_DAY", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_MONTH", string.Empty);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "ACTIVATE_YEAR", string.Empty);
            }

            // The option read uses its own UnitOfWork, disposed when the block ends. A given
            // inspectorateId replaces the current inspectorate id, and a null ValueData gives " ".
            using (var unitOfWork = new DAL.Common.UnitOfWork(false))
            {
                var option = new DAL.Common.OptionDAO(unitOfWork).Get(inspectorateId ?? Current.Inspectorate_Id, 32);
                Common.Helpers.WordHelper.SetTemplate(doc, ctrlWord, "PENALTY_RECIPIENT", option.ValueData ?? " ");
            }

            }
            finally
            {
                // Releases the Word instance and document on both normal and failing exits from
                // the try.
                Common.Helpers.WordHelper.ReleaseWord(ctrlWord, doc);
            }
        }
    }
}
