/*
 * Fills two protocol templates, one for a physical person and one for a juridical person, from an
 * AdministrativeViolationView by writing formatted values into named placeholders. Each method
 * opens the application through WordHelper and loads its template by a PrintTypeConsts key. It
 * then sets the placeholders one after another and hands the application and document to
 * WordHelper.ReleaseWord in finally. Long texts are spread over numbered placeholder pairs or
 * chains by passing the same input and limit to ReportHelper.GetFirstTillWhitespace and
 * GetRestFromWhitespace. Failures are shown to the user, or rethrown as a plain Exception when
 * WordHelper.IsService is set.
 */
using System;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        #region 

        /// <summary>
        /// Fills the physical-person template. removeCommas is only forwarded to
        /// ReportHelper.RemoveCommas for the address-like fields. templatesType only takes part in
        /// the early-return check after the template is loaded.
        /// </summary>
        public static void PrintProtocolPhysical2(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            // Both handles are declared outside the try so that finally can release them. If
            // OpenWorkbook or GetDoc throws, ReleaseWord receives whichever of them is still null.
            object app = null;
            object wordDoc = null;

            try
            {
                // GetDoc takes app by ref, so it may replace the object OpenWorkbook returned.
                // Every later call, including ReleaseWord, uses whatever GetDoc left in app.
                app = WordHelper.OpenWorkbook();
                wordDoc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolForPhysicalPerson2, ref app);

                // With templatesType "2" a missing template ends the method quietly, with no
                // message. The return still passes through finally, so ReleaseWord runs. For any
                // other templatesType a null document goes on into the SetTemplate calls.
                if ((templatesType == "2") && (null == wordDoc))
                    return;

                //номер протокола
                if (item.ProtocolSerieNumber != " 000000")
                    WordHelper.SetTemplate(wordDoc, app, "SERIENUMBER", item.ProtocolSerieNumber);
                else //ничего не печатаем, если серия = "000000"
                    WordHelper.SetTemplate(wordDoc, app, "SERIENUMBER", string.Empty);

                //Дата вынесения
                WordHelper.SetTemplate(wordDoc, app, "ORDER_DAY",
                    string.Format("{0:dd}", item.ProtocolCreatingDatetime));

                // The month goes in as text from StringMonth.GetStringMonth, not as a number. A
                // null date gives a single space. An exception from the lookup is swallowed here
                // and also gives a space, so it does not reach the outer catch and stop the rest
                // of the protocol.
                try
                {
                    if (item.ProtocolCreatingDatetime.HasValue)
                    {
                        int orderMonth = item.ProtocolCreatingDatetime.Value.Month;
                        WordHelper.SetTemplate(wordDoc, app, "ORDER_MONTH", StringMonth.GetStringMonth(orderMonth));
                    }
                    else
                        WordHelper.SetTemplate(wordDoc, app, "ORDER_MONTH", " ");
                }
                catch
                {
                    WordHelper.SetTemplate(wordDoc, app, "ORDER_MONTH", " ");
                }

                // string.Format turns a null nullable DateTime into an empty string, so a null
                // ProtocolCreatingDatetime leaves the day, year, hour and minute placeholders
                // blank without throwing. The year is four digits here ("yyyy"), while
                // VIOLATION_YEAR below uses two ("yy").
                WordHelper.SetTemplate(wordDoc, app, "ORDER_YEAR",
                    string.Format("{0:yyyy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(wordDoc, app, "ORDER_HH",
                    string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplate(wordDoc, app, "ORDER_MM",
                    string.Format("{0:mm}", item.ProtocolCreatingDatetime));

                //Место составления протокола
                WordHelper.SetTemplate(wordDoc, app, "PROTOCOL_PLACE", item.ProtocolCreatingPlace, 30, -1, true);

                // InspectorName is passed to the first-line helper and to the rest helper with the
                // same QuantitySymbols100bySpace limit, so INSPECTOR_POST_FIO and
                // INSPECTOR_POST_FIO2 together carry the name. Changing the limit in only one of
                // the two calls would make the two placeholders overlap or lose text between them.
                WordHelper.SetTemplate(wordDoc, app, "INSPECTOR_POST_FIO",
                   ReportHelper.GetFirstTillWhitespace(item.InspectorName, Consts.QuantitySymbols.QuantitySymbols100bySpace));
                // A space is appended, so the placeholder gets " " instead of an empty value when
                // nothing is left over; in C#, null + " " is " ".
                WordHelper.SetTemplate(wordDoc, app, "INSPECTOR_POST_FIO2",
                   ReportHelper.GetRestFromWhitespace(item.InspectorName, Consts.QuantitySymbols.QuantitySymbols100bySpace, 0) + " ");

                //Нарушитель
                for (int row = 1; row <= 35; row++)
                {
                    // Each of the 35 placeholders FIO1..FIO35 takes one character of PersonName.
                    // For "Orlova", FIO1..FIO6 get O, r, l, o, v, a and FIO7..FIO35 get a space.
                    // Characters after the 35th are not printed. A null PersonName throws at
                    // .Length and jumps to the outer catch, so none of the later fields are
                    // filled.
                    if (row - 1 < item.PersonName.Length)
                        WordHelper.SetTemplate(wordDoc, app, $"FIO{row}", item.PersonName[row - 1].ToString());
                    else
                        WordHelper.SetTemplate(wordDoc, app, $"FIO{row}", " ");
                }

                try
                {
                    // A null birth date gives a single space. Any exception from the month lookup
                    // is caught locally and also gives a space.
                    if (item.PersonBirthDate.HasValue)
                    {
                        int birthMonth = item.PersonBirthDate.Value.Month;
                        // The birth date is built from the two-digit day, the month name and the
                        // four-digit year, separated by spaces. The next line appends "г.р.,"
                        // right after the year.
                        string birthDate = string.Format("{0:dd}", item.PersonBirthDate) + " " + StringMonth.GetStringMonth(birthMonth) + " " + string.Format("{0:yyyy}", item.PersonBirthDate);

                        WordHelper.SetTemplate(wordDoc, app, "BIRTHDAY", birthDate + "г.р.,");
                    }
                    else
                        WordHelper.SetTemplate(wordDoc, app, "BIRTHDAY", " ");
                }
                catch
                {
                    WordHelper.SetTemplate(wordDoc, app, "BIRTHDAY", " ");
                }

                // Only address-like values go through RemoveCommas with the caller's flag: birth
                // place, residence, organization, owner, violation place, witness addresses and
                // the consideration address. PROTOCOL_PLACE, INSP_NAME and the free-text fields
                // are passed unchanged.
                WordHelper.SetTemplate(wordDoc, app, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(item.PersonBirthPlace, removeCommas), 35, -1, true);

                // HomePhone and, below, WorkPhone are written as they are, with no length
                // argument.
                WordHelper.SetTemplate(wordDoc, app, "PHONE", item.HomePhone);

                WordHelper.SetTemplate(wordDoc, app, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.PersonAddress, removeCommas), 35, -1, true);

                WordHelper.SetTemplate(wordDoc, app, "ORG_PHONE", item.WorkPhone);
                // ORGANIZATION reuses the same call shape as the address fields, with a limit of
                // 45.
                WordHelper.SetTemplate(wordDoc, app, "ORGANIZATION", ReportHelper.RemoveCommas(item.Oragnization, removeCommas), 45, -1, true);

                //Транспортное средство
                //Марка
                WordHelper.SetTemplate(wordDoc, app, "CARNAME_GRZ_MARK", ReportHelper.GetFirstTillWhitespace(
                                                                                 item.CarName + ", " +
                                                                                 (!string.IsNullOrEmpty(item.Grz) ? "г/н " + item.Grz : "г/н отсутствует") + ", " +
                                                                                 (!string.IsNullOrEmpty(item.WorkNumber) ? "зав. № " + item.WorkNumber : "зав. № отсутствует") + ", " +
                                                                                 item.Mark
                                , 45));

                // The vehicle text is CarName, the registration number, the works number and Mark,
                // joined by ", ". "г/н отсутствует" or "зав. № отсутствует" replaces an empty or
                // null Grz or WorkNumber. For example, CarName "A", empty Grz, WorkNumber "7" and
                // Mark "M" give "A, г/н отсутствует, зав. № 7, M". The expression is built twice
                // with the same 45 limit, so both copies must be edited together.
                WordHelper.SetTemplate(wordDoc, app, "CARNAME_GRZ_MARK2", ReportHelper.GetRestFromWhitespace(
                                                                                  item.CarName + ", " +
                                                                                  (!string.IsNullOrEmpty(item.Grz) ? "г/н " + item.Grz : "г/н отсутствует") + ", " +
                                                                                  (!string.IsNullOrEmpty(item.WorkNumber) ? "зав. № " + item.WorkNumber : "зав. № отсутствует") + ", " +
                                                                                  item.Mark
                                , 45, 0));

                //Собственник
                WordHelper.SetTemplate(wordDoc, app, "OWNER", ReportHelper.RemoveCommas(item.OwnerName + " " + item.OwnerAddress, removeCommas), 60, -1, true);

                // OWNER above joins OwnerName and OwnerAddress with a space before comma removal,
                // so the flag applies to both parts. InspectorateNameOwner is written with a limit
                // of 30 and no comma removal.
                WordHelper.SetTemplate(wordDoc, app, "INSP_NAME", item.InspectorateNameOwner, 30, -1, true);

                //Дата нарушения
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DAY",
                    string.Format("{0:dd}", item.ViolationDate));
                // This GetStringMonth overload takes the date itself and sits outside any local
                // try. An exception here reaches the outer catch, and every placeholder after this
                // one stays unset.
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_MONTH",
                    StringMonth.GetStringMonth(item.ViolationDate));
                // The violation year uses two digits ("yy"), unlike ORDER_YEAR above.
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_YEAR",
                    string.Format("{0:yy}", item.ViolationDate));
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_HH",
                    string.Format("{0:HH}", item.ViolationDate));
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_MM",
                    string.Format("{0:mm}", item.ViolationDate));
                
                // Only the comma removal and the limit of 40 apply to the violation place. PART
                // and CLAUSE are written as given.
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_PLACE", ReportHelper.RemoveCommas(item.ViolationPlace, removeCommas), 40, -1, true);
                WordHelper.SetTemplate(wordDoc, app, "PART", item.Part);
                WordHelper.SetTemplate(wordDoc, app, "CLAUSE", item.Clause);

                //Суть нарушения с разбивкой по словам
                var descLine1 = ReportHelper.GetFirstTillWhitespace(item.ViolationDesc, Consts.QuantitySymbols.QuantitySymbols75);
                // ViolationDesc is cut into up to eight chunks using the QuantitySymbols75 limit.
                // descLine1 comes from the whole text and descRest1 is what follows it. descLine2
                // and descRest2 come from descRest1, and so on, each rest feeding the next pair up
                // to descRest6.
                var descRest1 = ReportHelper.GetRestFromWhitespace(item.ViolationDesc, Consts.QuantitySymbols.QuantitySymbols75, 0);
                var descLine2 = ReportHelper.GetFirstTillWhitespace(descRest1, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest2 = ReportHelper.GetRestFromWhitespace(descRest1, Consts.QuantitySymbols.QuantitySymbols75, 0);
                var descLine3 = ReportHelper.GetFirstTillWhitespace(descRest2, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest3 = ReportHelper.GetRestFromWhitespace(descRest2, Consts.QuantitySymbols.QuantitySymbols75, 0);
                var descLine4 = ReportHelper.GetFirstTillWhitespace(descRest3, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest4 = ReportHelper.GetRestFromWhitespace(descRest3, Consts.QuantitySymbols.QuantitySymbols75, 0);
                var descLine5 = ReportHelper.GetFirstTillWhitespace(descRest4, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest5 = ReportHelper.GetRestFromWhitespace(descRest4, Consts.QuantitySymbols.QuantitySymbols75, 0);
                var descLine6 = ReportHelper.GetFirstTillWhitespace(descRest5, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest6 = ReportHelper.GetRestFromWhitespace(descRest5, Consts.QuantitySymbols.QuantitySymbols75, 0);
                var descLine7 = ReportHelper.GetFirstTillWhitespace(descRest6, Consts.QuantitySymbols.QuantitySymbols75);
                // descLine8 takes only the first chunk of what follows descLine7. Any text beyond
                // it goes nowhere, so a description longer than eight chunks is cut off. A ninth
                // placeholder would need one more rest/first step in this chain.
                var descLine8 = ReportHelper.GetFirstTillWhitespace(ReportHelper.GetRestFromWhitespace(descRest6, Consts.QuantitySymbols.QuantitySymbols75, 0), Consts.QuantitySymbols.QuantitySymbols75);

                // The chunks go, in order, into VIOLATION_DESC (no suffix) and then
                // VIOLATION_DESC2 through VIOLATION_DESC8.
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC", descLine1);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC2", descLine2);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC3", descLine3);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC4", descLine4);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC5", descLine5);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC6", descLine6);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC7", descLine7);
                WordHelper.SetTemplate(wordDoc, app, "VIOLATION_DESC8", descLine8);

                // Witness names are written unchanged. Each witness address gets comma removal and
                // a limit of 60.
                WordHelper.SetTemplate(wordDoc, app, "WITNESS1_SURNAME", item.WitnessSuraneme1);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS1_FIRSTNAME", item.WitnessName1);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS1_PATNAME", item.WitnessMiddlename1);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress1, removeCommas), 60, -1, true);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS2_SURNAME", item.WitnessSuraneme2);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS2_FIRSTNAME", item.WitnessName2);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS2_PATNAME", item.WitnessMiddlename2);
                WordHelper.SetTemplate(wordDoc, app, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress2, removeCommas), 60, -1, true);

                // ViolationExplanation is split at QuantitySymbols18. Unlike the description
                // chain, VIOLATOR_EXPL2 receives the whole remainder, not a bounded chunk.
                WordHelper.SetTemplate(wordDoc, app, "VIOLATOR_EXPL", ReportHelper.GetFirstTillWhitespace(item.ViolationExplanation, Consts.QuantitySymbols.QuantitySymbols18));
                WordHelper.SetTemplate(wordDoc, app, "VIOLATOR_EXPL2", ReportHelper.GetRestFromWhitespace(item.ViolationExplanation, Consts.QuantitySymbols.QuantitySymbols18, 0));
                // OTHER_DESCRIPTION and PROTOCOL_ENCLOSURE are written as given, with a limit of
                // 40 each.
                WordHelper.SetTemplate(wordDoc, app, "OTHER_DESCRIPTION", item.OtherDescription, 40, -1, true);

                WordHelper.SetTemplate(wordDoc, app, "PROTOCOL_ENCLOSURE", item.ProtocolEnclosure, 40, -1, true);

                // The consideration date, formatted "dd.MM.yyyy HH:mm", is appended straight after
                // the address. The combined text is split at QuantitySymbols20, and a null date
                // adds nothing. The same expression is rebuilt for DISCUSSION_PLACE2, so the two
                // must stay identical.
                WordHelper.SetTemplate(wordDoc, app, "DISCUSSION_PLACE",
                    ReportHelper.GetFirstTillWhitespace(ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas) + string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate), Consts.QuantitySymbols.QuantitySymbols20));

                WordHelper.SetTemplate(wordDoc, app, "DISCUSSION_PLACE2",
                    ReportHelper.GetRestFromWhitespace(ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas) + string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate), Consts.QuantitySymbols.QuantitySymbols20, 0));
            }
            catch (Exception exc)
            {
                // Interactively, the message and exception are shown and the method returns
                // normally. In service mode a new Exception carrying only the message is thrown,
                // without the original as its inner exception.
                if (!WordHelper.IsService)
                    MdiManager.ShowMessage("Ошибка при заполнении протокола для ФЛ.", exc);
                else
                    throw new Exception("Ошибка при заполнении протокола для ФЛ.");
            }
            finally
            {
                // ReleaseWord runs on every path: normal completion, the early return, a shown
                // error and a rethrow.
                WordHelper.ReleaseWord(app, wordDoc);
            }
        }

        /// <summary>
        /// Fills the juridical-person template with the same flow as PrintProtocolPhysical2. Every
        /// placeholder goes through SetTemplateExcel2003Compatibility, with the same argument order
        /// as SetTemplate.
        /// </summary>
        public static void PrintProtocolJuridical2(Core.Data.AdministrativeViolationView item, bool removeCommas, string templatesType)
        {
            // As above, both handles live outside the try so that finally can release them.
            object app = null;
            object wordDoc = null;

            try
            {
                app = WordHelper.OpenWorkbook();
                // The template key is PrintProtocolForJuridicalPerson2. GetDoc may replace app
                // through ref.
                wordDoc = WordHelper.GetDoc(PrintTypeConsts.PrintProtocolForJuridicalPerson2, ref app);

                // Same quiet return for templatesType "2" with no document. finally still releases
                // the handles.
                if ((templatesType == "2") && (null == wordDoc))
                    return;

                if (item.ProtocolSerieNumber != " 000000")
                {//номер протокола
                    WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "SERIENUMBER", item.ProtocolSerieNumber);
                }
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "SERIENUMBER", string.Empty);

                //Дата вынесения
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORDER_DAY", string.Format("{0:dd}", item.ProtocolCreatingDatetime));
                try
                {
                    if (item.ProtocolCreatingDatetime.HasValue)
                    {
                        int orderMonth = item.ProtocolCreatingDatetime.Value.Month;
                        WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORDER_MONTH", StringMonth.GetStringMonth(orderMonth));
                    }
                }
                finally
                {
                    WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORDER_MONTH", string.Empty);

                }
                // A null ProtocolCreatingDatetime formats to empty strings here, so year, hour and
                // minute come out blank.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORDER_YEAR", string.Format("{0:yyyy}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORDER_HH", string.Format("{0:HH}", item.ProtocolCreatingDatetime));
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORDER_MM", string.Format("{0:mm}", item.ProtocolCreatingDatetime));

                //Место составления протокола
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "PROTOCOL_PLACE", item.ProtocolCreatingPlace, 30, -1, true);

                // The inspector name is split over two placeholders with one shared
                // QuantitySymbols100bySpace limit, and a trailing space is added to the second
                // part.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "INSPECTOR_POST_FIO",
                                                            ReportHelper.GetFirstTillWhitespace(item.InspectorName,
                                                                                                Consts.QuantitySymbols
                                                                                                    .QuantitySymbols100bySpace));
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "INSPECTOR_POST_FIO2",
                                                            ReportHelper.GetRestFromWhitespace(item.InspectorName,
                                                                                               Consts.QuantitySymbols
                                                                                                   .QuantitySymbols100bySpace,
                                                                                               0) +
                                                            " ");

                //Нарушитель
                for (int row = 1; row <= 35; row++)
                {
                    // This works one character per placeholder as in the physical form, but unused
                    // FIO cells get string.Empty instead of a space. For "AB", FIO1 = "A", FIO2 =
                    // "B", and FIO3..FIO35 are empty.
                    if (row - 1 < item.PersonName.Length)
                        WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "FIO" + row.ToString(), item.PersonName[row - 1].ToString());
                    else
                        WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "FIO" + row.ToString(), string.Empty);
                }

                // RegastrationDateAndPlace and PersonOgrn are joined directly, with no separator,
                // and written with a limit of 100.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "RegistrationPlace", item.RegastrationDateAndPlace + item.PersonOgrn, 100, -1, true);
                // PersonInn is written with a limit of 50.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "INN", item.PersonInn, 50, -1, true);

                // In this form ADDRESS_LIVE takes OragnizationAddress, not a personal address.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.OragnizationAddress, removeCommas), 50, -1, true);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORG_PHONE", item.WorkPhone);
                // ORGNAME takes Oragnization without comma removal.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "ORGNAME", item.Oragnization, 50, -1, true);

                //Транспортное средство                                    
                //Марка
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "CARNAME_GRZ_MARK",
                                                                                          ReportHelper.GetFirstTillWhitespace(
                                                                                          item.CarName + ", " +                                                                                          
                                                                                          (!string.IsNullOrEmpty(item.WorkNumber) ? "зав. № " + item.WorkNumber : "зав. № отсутствует") + ", " +
                                                                                          item.Mark
                                                                                          , 45));

                // This vehicle text has no registration-number part: it is CarName, the works
                // number (or "зав. № отсутствует") and Mark. It is rebuilt identically for the
                // second placeholder with the same limit of 45.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "CARNAME_GRZ_MARK2", ReportHelper.GetRestFromWhitespace(
                                                                                                  item.CarName + ", " +                                                                                                  
                                                                                                  (!string.IsNullOrEmpty(item.WorkNumber) ? "зав. № " + item.WorkNumber : "зав. № отсутствует") + ", " +
                                                                                                  item.Mark
                                                                                                , 45, 0));

                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DAY",
                                                            string.Format("{0:dd}", item.ViolationDate));
                // The date-taking GetStringMonth overload is outside a local try, so an exception
                // here goes to the outer catch.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_MONTH",
                                                            StringMonth.GetStringMonth(item.ViolationDate));
                // The year is two digits here as well.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_YEAR",
                                                            string.Format("{0:yy}", item.ViolationDate));
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_HH",
                                                            string.Format("{0:HH}", item.ViolationDate));
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_MM",
                                                            string.Format("{0:mm}", item.ViolationDate));
                // The violation place gets comma removal and a limit of 40.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_PLACE", ReportHelper.RemoveCommas(item.ViolationPlace, removeCommas), 40, -1, true);

                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "PART", item.Part);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "CLAUSE", item.Clause);

                //Суть нарушения с разбивкой по словам
                var descLine1 = ReportHelper.GetFirstTillWhitespace(item.ViolationDesc, Consts.QuantitySymbols.QuantitySymbols75);
                // This is the same eight-step chain as the physical form: each descRestN is the
                // input for descLineN+1 and descRestN+1.
                var descRest1 = ReportHelper.GetRestFromWhitespace(item.ViolationDesc, Consts.QuantitySymbols.QuantitySymbols75, 0);

                var descLine2 = ReportHelper.GetFirstTillWhitespace(descRest1, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest2 = ReportHelper.GetRestFromWhitespace(descRest1, Consts.QuantitySymbols.QuantitySymbols75, 0);

                var descLine3 = ReportHelper.GetFirstTillWhitespace(descRest2, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest3 = ReportHelper.GetRestFromWhitespace(descRest2, Consts.QuantitySymbols.QuantitySymbols75, 0);

                var descLine4 = ReportHelper.GetFirstTillWhitespace(descRest3, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest4 = ReportHelper.GetRestFromWhitespace(descRest3, Consts.QuantitySymbols.QuantitySymbols75, 0);

                var descLine5 = ReportHelper.GetFirstTillWhitespace(descRest4, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest5 = ReportHelper.GetRestFromWhitespace(descRest4, Consts.QuantitySymbols.QuantitySymbols75, 0);

                var descLine6 = ReportHelper.GetFirstTillWhitespace(descRest5, Consts.QuantitySymbols.QuantitySymbols75);
                var descRest6 = ReportHelper.GetRestFromWhitespace(descRest5, Consts.QuantitySymbols.QuantitySymbols75, 0);

                var descLine7 = ReportHelper.GetFirstTillWhitespace(descRest6, Consts.QuantitySymbols.QuantitySymbols75);
                // Only the first chunk after descLine7 is kept, so text past the eighth chunk is
                // not printed.
                var descLine8 = ReportHelper.GetFirstTillWhitespace(ReportHelper.GetRestFromWhitespace(descRest6, Consts.QuantitySymbols.QuantitySymbols75, 0), Consts.QuantitySymbols.QuantitySymbols75);

                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC", descLine1);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC2", descLine2);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC3", descLine3);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC4", descLine4);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC5", descLine5);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC6", descLine6);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC7", descLine7);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATION_DESC8", descLine8);

                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS1_SURNAME", item.WitnessSuraneme1);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS1_FIRSTNAME", item.WitnessName1);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS1_PATNAME", item.WitnessMiddlename1);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS1_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress1, removeCommas), 60, -1, true);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS2_SURNAME", item.WitnessSuraneme2);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS2_FIRSTNAME", item.WitnessName2);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS2_PATNAME", item.WitnessMiddlename2);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "WITNESS2_ADDRESS", ReportHelper.RemoveCommas(item.WitnessAddress2, removeCommas), 60, -1, true);

                // The explanation is split at QuantitySymbols18, and the second placeholder takes
                // the whole remainder.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATOR_EXPL", ReportHelper.GetFirstTillWhitespace(item.ViolationExplanation, Consts.QuantitySymbols.QuantitySymbols18));
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "VIOLATOR_EXPL2", ReportHelper.GetRestFromWhitespace(item.ViolationExplanation, Consts.QuantitySymbols.QuantitySymbols18, 0));
                // The CAR_NAME placeholder receives AuthorizedPosition, as in the juridical
                // templates of the other file.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "CAR_NAME", item.AuthorizedPosition, 50, -1, true);
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "PROTOCOL_ENCLOSURE", item.ProtocolEnclosure, 40, -1, true);

                // The address and formatted consideration date are joined, split at
                // QuantitySymbols20, and rebuilt identically for the second placeholder.
                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "DISCUSSION_PLACE",
                    ReportHelper.GetFirstTillWhitespace(ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas) + string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate), Consts.QuantitySymbols.QuantitySymbols20));

                WordHelper.SetTemplateExcel2003Compatibility(wordDoc, app, "DISCUSSION_PLACE2",
                    ReportHelper.GetRestFromWhitespace(ReportHelper.RemoveCommas(item.ConsiderationAddress, removeCommas) + string.Format("{0:dd.MM.yyyy HH:mm}", item.ConsiderationDate), Consts.QuantitySymbols.QuantitySymbols20, 0));

            }
            catch (Exception exc)
            {
                // Interactive mode shows the error and returns. Service mode throws a new
                // Exception with only the message.
                if (!WordHelper.IsService)
                    MdiManager.ShowMessage("Ошибка при заполнении протокола для ЮЛ.", exc);
                else
                    throw new Exception("Ошибка при заполнении протокола для ЮЛ.");
            }
            finally
            {
                // ReleaseWord runs on every path, including the early return.
                WordHelper.ReleaseWord(app, wordDoc);
            }
        }
        #endregion
    }
}
