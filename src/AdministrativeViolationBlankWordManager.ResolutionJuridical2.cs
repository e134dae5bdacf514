/*
 * Fills a Word template for a resolution against a juridical person (variant 2) by writing values
 * into named bookmarks through WordHelper.SetTemplateExcel2003Compatibility.
 * PrintResolutionJuridical2 opens Word and loads the template, then fills the form from top to
 * bottom: resolution number and date, place, inspector, the person's name spread one character per
 * cell, registration data, the authorized person, three free-text sections wrapped into
 * fixed-width lines, protocol reference, violation place and time, delivery and activation dates,
 * and the penalty recipient. Once the fill starts, Word and the document are released in a finally
 * block however the fill ends.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.UI.Common.Helpers;
using System.Drawing;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        /// <summary>
        /// Печать постановления за нарушение (для юр. лица № 2)
        /// </summary>
        public static void PrintResolutionJuridical2(Core.Data.AdministrativeViolation item, long IDPersonType, JuridicalPerson person, SpecialDocument sd, string KBKForAdministrateViolation, SpecialDocument resolution, Boolean removeCommas, string templatesType, Option penaltyRepicientOption, string inspectorateAddress = null, long? inspectorateId = null)
        {
            #region Act resolution

            // The application object is passed by ref to GetDoc, so GetDoc may change the
            // reference that every later call and the final release use.
            object application = WordHelper.OpenWorkbook();
            object document = WordHelper.GetDoc(PrintTypeConsts.PrintResolutionForJuridicalPerson2, ref application);

            // With template type "2" a missing template ends the print with no message. For any
            // other type, execution continues even when document is null.
            if (templatesType == "2" && document == null)
                return;

            try
            {
            // N Постановления
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "SERIENUMBER", resolution?.SerieNumber != null ? "№ " + resolution.SerieNumber : string.Empty);

            // Дата (день, месяц, год) создания Постановления
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_DAY", $"{item.AdministrationViolationDecision?.ResolutionCreatingDatetime:dd}");
            try
            {
                // The month is written as a word from StringMonth.GetStringMonth, using the month
                // number 1 to 12. Day, year, hour and minute are formatted directly and come out
                // empty when the date is null.
                if (item.AdministrationViolationDecision?.ResolutionCreatingDatetime != null)
                {
                    var dt = item.AdministrationViolationDecision.ResolutionCreatingDatetime.Value;
                    var m = dt.Month;
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_MONTH", StringMonth.GetStringMonth(m)); 
                }
            }
            finally
            {
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_MONTH", string.Empty);
            }

            WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_YEAR", $"{item.AdministrationViolationDecision?.ResolutionCreatingDatetime:yyyy}");
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_HH", $"{item.AdministrationViolationDecision?.ResolutionCreatingDatetime:HH}");
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_MM", $"{item.AdministrationViolationDecision?.ResolutionCreatingDatetime:mm}");

            // Место вынесения Постановления
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "RESOLUTION_PLACE", item.ProtocolCreatingPlace, 30);

            // Должность Ф.И.О. составителя Протокола и адрес инспекции
            string InspectorPosFIO = $"{item.ProtocolCreatingPost} {item.ProtocolCreatingName}, инспекция расположена  {((inspectorateAddress ?? Current.Inspectorate.Address) != null ? ReportHelper.RemoveCommas(inspectorateAddress ?? Current.Inspectorate.Address, removeCommas) : " ")}";
            // The inspector text is post, name, and then the inspectorate address. The
            // inspectorateAddress argument wins over Current.Inspectorate.Address, and a single
            // space is used when both are null. The whole string goes to GetFirstTillWhitespace
            // and GetRestFromWhitespace with a limit of 50, filling the first and second line
            // bookmarks. A trailing space is added to the second part.
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "INSPECTOR_POST_FIO", ReportHelper.GetFirstTillWhitespace(InspectorPosFIO, 50));
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "INSPECTOR_POST_FIO2", ReportHelper.GetRestFromWhitespace(InspectorPosFIO, 50) + " ");

            // Справочное поле "Кем, или кому в срторне выносится постановление (наименование юр. лица)"
            string PersonFIO = !string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.PersonNameGenitive) ? item.AdministrationViolationDecision.PersonNameGenitive : string.Empty;
            // The genitive name is laid out one character per bookmark, FIO1 to FIO35. For a
            // 10-character name, FIO1 to FIO10 get one letter each and FIO11 to FIO35 are set
            // empty. Characters past the 35th are not printed.
            for (int i = 1; i <= 35; i++)
            {
                if (i - 1 < PersonFIO.Length)
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("FIO{0}", i), PersonFIO[i - 1].ToString());
                else
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("FIO{0}", i), string.Empty);
            }

            // ИМНС
            string IMNS = string.Empty;
            // The registration text is "dd.MM.yyyyг. " followed by RegistrationPlace. With no
            // registration date, only the place is written, and a null place formats as empty.
            if (person.RegistrationDate != null)
            {
                IMNS = string.Format("{0:dd.MM.yyyy}г. ", person.RegistrationDate);
            }
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "IMNS", string.Format("{0}{1}", IMNS, person.RegistrationPlace), 35);

            // ОГРН
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "OGRN", person.Ogrn);

            // ИНН
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "INN", person.Inn);

            // Адрес
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "ADDRESS_JURIDICAL", ReportHelper.RemoveCommas(person.FullAddress, removeCommas), 35);

            // Телефон
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "PHONE", person.PhoneNumber);

            // Должность Ф.И.О. лица, уполномоченного решать дело
            string authorized = string.Format("{0}{1}",
                !string.IsNullOrWhiteSpace(item.AuthorizedPosition) ? item.AuthorizedPosition.Trim() + " " : string.Empty,
                !string.IsNullOrWhiteSpace(item.AuthorizedPersonName) ? item.AuthorizedPersonName : string.Empty);

            // Same per-character layout as the name, over 70 bookmarks. The text is the trimmed
            // position, a space, then the person name, and either part is dropped when it is
            // blank.
            for (int i = 1; i <= 70; i++)
            {
                if (i - 1 < authorized.Length)
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("AUTHORIZED{0}", i), authorized[i - 1].ToString());
                else
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("AUTHORIZED{0}", i), string.Empty);
            }

            // УСТАНОВИЛ (описательная часть)
            if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.Decision))
            {
                // The decision text is wrapped by StringParser.GetSplit into eight lines of width
                // 689 in 11 pt italic Times New Roman. Because the font is passed by ref with a
                // minimum of 8, GetSplit may return a smaller size, and that size is then applied
                // to all eight bookmarks.
                string bookmark = "ESTABLISHED"; // Закладка документа
                string desc = item.AdministrationViolationDecision.Decision;
                int[] TextWidths = new int[] { 689, 689, 689, 689, 689, 689, 689, 689 };
                List<StringBuilder> strs = new List<StringBuilder>();
                Font font = new Font("Times New Roman", 11, FontStyle.Italic);
                StringParser.GetSplit(desc, TextWidths, ref strs, ref font, isEnableMinWidth: true, minFontSize: 8);

                // strs[i] is read for each of the eight widths, so GetSplit must return at least
                // eight entries, including empty ones for unused lines.
                for (int i = 0; i < TextWidths.Length; i++)
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("{0}{1}", bookmark, i + 1), strs[i].ToString(), strs[i].Length, font.Size);
            }
            // This runs whether or not Decision was blank. When Decision is blank, it is the only
            // call made for ESTABLISHED1 to ESTABLISHED8.
            for (int i = 0; i < 8; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("ESTABLISHED{0}", i + 1), string.Empty);

            // Протокол
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "PROTOCOL",
                sd != null ? string.Format("Протокол {0} от {1:dd.MM.yyyy}г. (указать если составлялся)", sd.SerieNumber, item.OperationDate) : string.Empty);

            // Место и время совершения (выявления) нарушения в строке
            string ViolationPlaceAndTime = string.Empty;
            if (item.ViolationDate != null)
            {
                // The format gives, for example, "dd.MM.yyyyг., 14 час, 05 мин" for 14:05. When
                // ViolationDate is null, only the place part remains.
                ViolationPlaceAndTime = string.Format("{0:dd.MM.yyyy}г., {0:HH} час, {0:mm} мин", item.ViolationDate);
            }
            // The place gets a trailing ", " only when it is non-null, so the date text follows it
            // directly.
            string PlaceTime = string.Format("{0}{1}",
                item.ViolationPlace != null ? item.ViolationPlace + ", " : string.Empty,
                ViolationPlaceAndTime);
            string PlaceTimeBookmark = "PLACE_TIME";
            string PlaceTimeStr = PlaceTime;
            // The first line is narrower (396) than the three full lines (689), so four bookmarks,
            // PLACE_TIME1 to PLACE_TIME4, receive wrapped text.
            int[] PlaceTimeTextWidths = new int[] { 396, 689, 689, 689 };
            List<StringBuilder> PlaceTimeStrs = new List<StringBuilder>();
            Font PlaceTimeFont = new Font("Times New Roman", 11, FontStyle.Italic);
            StringParser.GetSplit(PlaceTimeStr, PlaceTimeTextWidths, ref PlaceTimeStrs, ref PlaceTimeFont, isEnableMinWidth: true, minFontSize: 8);
            for (int i = 0; i < PlaceTimeTextWidths.Length; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("{0}{1}", PlaceTimeBookmark, i + 1), PlaceTimeStrs[i].ToString(), PlaceTimeStrs[i].Length, PlaceTimeFont.Size);
            // This loop covers PLACE_TIME1 to PLACE_TIME8 and runs whatever the place and time
            // text was.
            for (int i = 0; i < 8; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("PLACE_TIME{0}", i + 1), string.Empty);

            // УЧЕСТЬ
            if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.Consider))
            {
                string bookmark = "CONSIDER"; // Закладка документа
                string desc = item.AdministrationViolationDecision.Consider;
                // The consideration text wraps into four lines, with the first narrower (609) than
                // the rest. Font shrinking works as in the decision block.
                int[] TextWidths = new int[] { 609, 689, 689, 689 };
                List<StringBuilder> strs = new List<StringBuilder>();
                Font font = new Font("Times New Roman", 11, FontStyle.Italic);
                StringParser.GetSplit(desc, TextWidths, ref strs, ref font, isEnableMinWidth: true, minFontSize: 8);

                for (int i = 0; i < TextWidths.Length; i++)
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("{0}{1}", bookmark, i + 1), strs[i].ToString(), strs[i].Length, font.Size);
            }
            // This runs whether or not Consider was blank. When it is blank, it is the only call
            // made for CONSIDER1 to CONSIDER4.
            for (int i = 0; i < 4; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("CONSIDER{0}", i + 1), string.Empty);

            // РЕШИЛ (постановил)
            if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision?.Punishment))
            {
                string bookmark = "DECIDED"; // Закладка документа
                string desc = item.AdministrationViolationDecision.Punishment;
                // The punishment text wraps into three full-width lines, with the same font
                // shrinking rule.
                int[] TextWidths = new int[] { 689, 689, 689 };
                List<StringBuilder> strs = new List<StringBuilder>();
                Font font = new Font("Times New Roman", 11, FontStyle.Italic);
                StringParser.GetSplit(desc, TextWidths, ref strs, ref font, isEnableMinWidth: true, minFontSize: 8);

                for (int i = 0; i < TextWidths.Length; i++)
                    WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("{0}{1}", bookmark, i + 1), strs[i].ToString(), strs[i].Length, font.Size);
            }
            for (int i = 0; i < 3; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, String.Format("DECIDED{0}", i + 1), string.Empty);

            // The suffix array is shared by the DELIVERY_ and ACTIVATE_ blocks to build the day,
            // month and year bookmark names.
            string[] months;
            //Дата вручения(или отправки) копии постановления в день, месяц, год
            months = new string[] { "DAY", "MONTH", "YEAR" };
            if (item.AdministrationViolationDecision?.DeliveryDate != null)
            {
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "DELIVERY_DAY", $"{item.AdministrationViolationDecision.DeliveryDate:dd}");
                
                // As with the resolution date, the month is written as a word from its number,
                // while the day and year are formatted digits.
                var m = item.AdministrationViolationDecision.DeliveryDate.Value.Month;
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "DELIVERY_MONTH", StringMonth.GetStringMonth(m));
                
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "DELIVERY_YEAR", $"{item.AdministrationViolationDecision.DeliveryDate:yyyy}");
            }
            // Runs whether or not a delivery date exists. With no date, these are the only calls
            // made for the three DELIVERY_ bookmarks.
            for (var i = 0; i < months.Length; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "DELIVERY_" + months[i], string.Empty);

            //Дата вступления(срочного) штрафа в силу в день, месяц, год
            months = new string[] { "DAY", "MONTH", "YEAR" };
            if (item.AdministrationViolationDecision?.ActivateDate != null)
            {
                // This follows the same day, word-month and year pattern as the delivery date, for
                // the date the fine takes effect.
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "ACTIVATE_DAY", $"{item.AdministrationViolationDecision.ActivateDate:dd}");
                
                var m = item.AdministrationViolationDecision.ActivateDate.Value.Month;
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "ACTIVATE_MONTH", StringMonth.GetStringMonth(m));
                
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "ACTIVATE_YEAR", $"{item.AdministrationViolationDecision.ActivateDate:yyyy}");
            }
            // Runs whether or not an activation date exists. With no date, these are the only
            // calls made for the three ACTIVATE_ bookmarks.
            for (var i = 0; i < months.Length; i++)
                WordHelper.SetTemplateExcel2003Compatibility(document, application, "ACTIVATE_" + months[i], string.Empty);


            // Получатель штрафа
            WordHelper.SetTemplateExcel2003Compatibility(document, application, "PENALTY_RECIPIENT", penaltyRepicientOption?.ValueData);


            #endregion
            }
            finally
            {
                // Because this is inside the finally block, Word and the document are released
                // even when a fill step throws.
                WordHelper.ReleaseWord(application, document);
            }
        }
    }
}
