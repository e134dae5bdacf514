/*
 * Fills Word templates with the data of one administrative-violation case and produces the Moscow
 * resolution, protocol, determinations, cessation protocols, prescription and explanation forms.
 * Each public method runs the same sequence. It checks the template type, opens Word through
 * WordHelper.OpenWorkbook and loads one .dot template with GetDoc. It then writes values into
 * named placeholders, either directly with WordHelper.SetTemplate or through an
 * AdministrativeViolationMoscowPrintHelper built on the same document and missing pair. A finally
 * block passes that pair to WordHelper.ReleaseWord. The class has no fields, so calls share no
 * instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Common.Parsers;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.Platform.Core.Data.Consts;
namespace IS.DaldeNia.UI.AdministrativeViolation
{
    /// <summary>
    /// Печатные формы для НП Москва
    /// </summary>
    public class AdministrativeViolationMoscowWordManager
    {
        /// <summary>
        /// Печать Постановления
        /// </summary>
        /// <param name="item"></param>
        public void PrintResolutionMoscow(IS.DaldeNia.Core.Data.AdministrativeViolation item, long IDPersonType, Person person, PersonView personView, string billSupplierBillID, string templatesType, string kbkForAdministrateViolation, long? inspectorateId = null)
        {
            // A template type of "2" is refused before Word is opened. When WordHelper.IsService
            // is true the refusal is thrown as an exception; otherwise the user sees a warning box
            // and the method returns without printing.
            if (templatesType == "2")
            {
                if (WordHelper.IsService == true)
                {
                    throw new Exception("Внимание! " + Core.Data.Consts.PrintTypeConsts.UnsupportedOpenOffice);
                }
                else
                {
                    MdiManager.ShowMessage(Core.Data.Consts.PrintTypeConsts.UnsupportedOpenOffice, "Внимание!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }
            }
            // The returned object goes by ref into GetDoc and into every SetTemplate and helper
            // call, and is released together with the template in the finally block. Because this
            // call sits before the try, an exception raised while opening reaches the caller
            // without ReleaseWord being run.
            object missing = WordHelper.OpenWorkbook();

            object template = null;

            try
            {
            // Template choice has three outcomes. A PhysicalPerson whose IDPersonType is
            // PhysicalPerson_IP or OfficialPerson gets the Authorized form, and any other
            // PhysicalPerson gets the Physical form. Every other person gets the Juridical form,
            // including a null person, because the is test is false for null.
            if (person is Core.Data.PhysicalPerson)
            {
                if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP || IDPersonType == PlatformPersonTypeConsts.OfficialPerson)
                {
                    // GetDoc takes missing by ref, so it may replace the object that every later
                    // call and ReleaseWord receive.
                    template = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintResolutionMoscowAuthorized, ref missing);
                }
                else
                {
                    template = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintResolutionMoscowPhysical, ref missing);
                }
            }
            else
            {
                template = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintResolutionMoscowJuridical, ref missing);
            }

            if (templatesType == "2" && template == null)
            {
                return;
            }

            // Without a decision, the place placeholder receives a single space. With one, commas
            // are stripped from the place through StringParserAdapter.RemoveCommas.
            WordHelper.SetTemplate(template, missing, "RESOLUTION_PLACE", item.AdministrationViolationDecision != null ? StringParserAdapter.RemoveCommas(item.AdministrationViolationDecision.ResolutionCreatingPlace, true) : " ");


            // The printed order date is the resolution's creation time when a decision with that
            // time exists, and the protocol's creation time otherwise. In the second case
            // ProtocolCreatingDatetime must have a value, because .Value is read on it directly.
            DateTime date = item.AdministrationViolationDecision?.ResolutionCreatingDatetime == null ? item.ProtocolCreatingDatetime.Value : item.AdministrationViolationDecision.ResolutionCreatingDatetime.Value;

            // Each format takes one part of the same date. For a time of 14:07, ORDER_HH gets "14"
            // and ORDER_MM gets "07". ORDER_YEAR keeps only the last two digits of the year
            // followed by a space, and ORDER_DATE prints the full dd.MM.yyyy form.
            WordHelper.SetTemplate(template, missing, "ORDER_DAY", $"{date:dd}");
            // The month name comes from StringMonth.GetStringMonth. Any exception from that lookup
            // is swallowed and the month placeholder is set to an empty string, so the rest of the
            // form still fills.
            try
            {
                int m = date.Month;
                WordHelper.SetTemplate(template, missing, "ORDER_MONTH", StringMonth.GetStringMonth(m));
            }
            catch
            {
                WordHelper.SetTemplate(template, missing, "ORDER_MONTH", "");
            }
            WordHelper.SetTemplate(template, missing, "ORDER_YEAR", $"{date:yy} ");
            WordHelper.SetTemplate(template, missing, "ORDER_DATE", $"{date:dd.MM.yyyy}");
            WordHelper.SetTemplate(template, missing, "ORDER_HH", $"{date:HH}");
            WordHelper.SetTemplate(template, missing, "ORDER_MM", $"{date:mm}");
            // ViolationDate is nullable here. Interpolating a null nullable date yields an empty
            // string, so these placeholders come out blank rather than failing when the date is
            // missing.
            WordHelper.SetTemplate(template, missing, "VIOLATION_DATE", $"{item.ViolationDate:dd.MM.yyyy}");
            WordHelper.SetTemplate(template, missing, "VIOLATION_DD", $"{item.ViolationDate:dd}");
            // When ViolationDate is null, .Value throws InvalidOperationException. This catch
            // absorbs it as well as any lookup failure, leaving VIOLATION_MONTH empty.
            try
            {
                int m = item.ViolationDate.Value.Month;
                WordHelper.SetTemplate(template, missing, "VIOLATION_MONTH", StringMonth.GetStringMonth(m));
            }
            catch
            {
                WordHelper.SetTemplate(template, missing, "VIOLATION_MONTH", "");
            }
            WordHelper.SetTemplate(template, missing, "VIOLATION_YEAR", $"{item.ViolationDate:yy}");
            WordHelper.SetTemplate(template, missing, "VIOLATION_HH", $"{item.ViolationDate:HH}");
            WordHelper.SetTemplate(template, missing, "VIOLATION_MM", $"{item.ViolationDate:mm}");

            // With an activation date, the day, month name and two-digit year are written. Without
            // one, runs of underscores are written so the three parts print as blank lines to fill
            // by hand. The month key is spelled ACTIVATE_MOUNTH in both branches.
            if (item.AdministrationViolationDecision?.ActivateDate != null)
            {
                WordHelper.SetTemplate(template, missing, "ACTIVATE_DAY", $"{item.AdministrationViolationDecision?.ActivateDate:dd}");
                try
                {
                    int m = item.AdministrationViolationDecision.ActivateDate.Value.Month;
                    WordHelper.SetTemplate(template, missing, "ACTIVATE_MOUNTH", StringMonth.GetStringMonth(m));
                }
                catch
                {
                    WordHelper.SetTemplate(template, missing, "ACTIVATE_MOUNTH", string.Empty);
                }
                WordHelper.SetTemplate(template, missing, "ACTIVATE_YEAR", $"{item.AdministrationViolationDecision?.ActivateDate:yy}");
            }
            else
            {
                WordHelper.SetTemplate(template, missing, "ACTIVATE_DAY", $"______");
                WordHelper.SetTemplate(template, missing, "ACTIVATE_MOUNTH", $"___________________________");
                WordHelper.SetTemplate(template, missing, "ACTIVATE_YEAR", $"____");
            }

            // Unlike ORDER_DATE, this reads the resolution time alone. It is therefore empty when
            // the decision or its time is missing; there is no fallback to the protocol time.
            WordHelper.SetTemplate(template, missing, "RESOLUTION_CREATING", $"{item.AdministrationViolationDecision?.ResolutionCreatingDatetime:dd.MM.yyyy}");

            // The delivery date follows the activation-date pattern: filled day, month name and
            // year, or the same underscore blanks when no delivery date is stored.
            if (item.AdministrationViolationDecision?.DeliveryDate != null)
            {
                WordHelper.SetTemplate(template, missing, "DELIVERY_DAY", $"{item.AdministrationViolationDecision?.DeliveryDate:dd}");
                try
                {
                    int m = item.AdministrationViolationDecision.DeliveryDate.Value.Month;
                    WordHelper.SetTemplate(template, missing, "DELIVERY_MONTH", StringMonth.GetStringMonth(m));
                }
                catch
                {
                    WordHelper.SetTemplate(template, missing, "DELIVERY_MONTH", string.Empty);
                }
                WordHelper.SetTemplate(template, missing, "DELIVERY_YEAR", $"{item.AdministrationViolationDecision?.DeliveryDate:yy}");
            }
            else
            {
                WordHelper.SetTemplate(template, missing, "DELIVERY_DAY", $"______");
                WordHelper.SetTemplate(template, missing, "DELIVERY_MONTH", $"___________________________");
                WordHelper.SetTemplate(template, missing, "DELIVERY_YEAR", $"____");
            }

            // The helper receives the same template and missing object, so every section it fills
            // lands in the open document. Its calls come after the date placeholders and before
            // the payment and punishment fields.
            AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(template, missing);

            helper.PrintViolationInfo(item, personView);
            // Here the inspector block is given the decision object, which is null when the case
            // has no decision.
            helper.PrintInspectorInfo(item.AdministrationViolationDecision);
            helper.PrintViolationInfo(item, personView);
            helper.PrintPhysicalPersonInfo(personView);
            helper.PrintWorkInfo(item);
            helper.PrintOrganizationInfo(personView);
            helper.PrintOrganizationInfo(item);
            helper.PrintAttorneyBlockResolution(item, item.AdministrationViolationDecision, personView);
            helper.PrintParticipants(item.AdministrationViolationDecision, person);

            // The UIN text carries its own leading comma and label, so an empty bill ID leaves
            // nothing in the sentence. An empty KBK prints "(не указано)" instead, and a filled
            // one is prefixed with a comma and space.
            WordHelper.SetTemplate(template, missing, "UIN", !string.IsNullOrEmpty(billSupplierBillID) ? ", УИН " + billSupplierBillID : string.Empty);
            WordHelper.SetTemplate(template, missing, "KBK", !string.IsNullOrEmpty(kbkForAdministrateViolation) ? ", " + kbkForAdministrateViolation : "(не указано)");

            // The established facts are spread over the placeholders ESTABLISHED0 to
            // ESTABLISHED11.
            int maxWordsCount = 12;
            if (item.AdministrationViolationDecision != null)
            {
                if (!string.IsNullOrWhiteSpace(item.AdministrationViolationDecision.Decision))
                {
                    var maxNewLinesCount = 4; // самое большое количество строк, кот надо занять для корректного вывода на печать

                    int[] rows = new int[maxWordsCount];
                    for (int i = 0; i < maxWordsCount; i++)
                        rows[i] = 120;
                    // The loop below reads val[0] through val[11], so the split must return at
                    // least maxWordsCount entries. The first maxNewLinesCount lines (indices 0 to
                    // 3) go in with the plain call. Indices 4 to 11 use the SetTemplate overload
                    // with the extra arguments 120, -1 and true.
                    List<string> val = StringParser.GetSplitWithDifferentSize(maxWordsCount, item.AdministrationViolationDecision.Decision, 120, maxNewLinesCount); //разбиваем строку на массив из n строк максимальной длиной до 120 символов
                    for (int i = 0; i < maxWordsCount; i++)
                    {
                        if (i >= maxNewLinesCount)
                        {
                            WordHelper.SetTemplate(template, missing, "ESTABLISHED" + i, val[i], 120, -1, true);
                        }
                        else
                        {
                            WordHelper.SetTemplate(template, missing, "ESTABLISHED" + i, val[i]);//разбиваем строку на массив и вставляем в ворд
                        }
                    }
                }
                else
                {
                    // With blank decision text, each of the twelve placeholders is set to an empty
                    // string.
                    for (int i = 0; i < maxWordsCount; i++)
                        WordHelper.SetTemplate(template, missing, "ESTABLISHED" + i, string.Empty);
                }
            }
            else
            {
                // The same clearing applies when the case has no decision at all.
                for (int i = 0; i < maxWordsCount; i++)
                    WordHelper.SetTemplate(template, missing, "ESTABLISHED" + i, string.Empty);
            }


            // The nested conditionals reduce to one rule: use the decision's Consider text if the
            // decision exists and the text is non-empty, otherwise a single space. A missing
            // decision gives " ", and so does an empty Consider. DECIDED below applies the same
            // rule to Punishment.
            WordHelper.SetTemplate(template, missing, "CONSIDERATING", !string.IsNullOrEmpty(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Consider : " ") ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Consider : " " : " ");
            // string.Format renders a null ConsiderationDate as an empty string. The placeholder
            // then holds a leading space followed by the comma-free address.
            WordHelper.SetTemplate(template, missing, "CONCIDER_INFO1", string.Format("{0:dd.MM.yyyy} {1}", item.ConsiderationDate, StringParserAdapter.RemoveCommas(item.ConsiderationAddress, true)));
            WordHelper.SetTemplate(template, missing, "DECIDED", !string.IsNullOrEmpty(item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Punishment : " ") ? item.AdministrationViolationDecision != null ? item.AdministrationViolationDecision.Punishment : " " : " ");

            // The punishment type's own name is the default wording. The switch below overrides it
            // for ids 1 to 6, and any other id keeps the name. A missing decision or punishment
            // type gives a single space.
            string PunishmentType = item.AdministrationViolationDecision?.PunishmentType != null ? item.AdministrationViolationDecision.PunishmentType.Name : " ";
            string PunishmentStr = string.Empty;
            string CurrencyStr = string.Empty;
            string FineSumString = string.Empty; // Сумма прописью
            string SumUiStr = string.Empty;

            // The switch value is null whenever the decision or its punishment type is missing,
            // and then no case matches. For that reason the cases can read
            // item.AdministrationViolationDecision without a null check.
            switch (item.AdministrationViolationDecision?.PunishmentType?.Id)
            {
                case 1:
                    {
                        PunishmentType = "предупреждения.";
                    }
                    break;
                // Fines: FINE_SUM starts as eight spaces, so a fine with no sum keeps an
                // eight-character gap. With a sum, its text is left-padded to eight characters; a
                // four-character amount gets four leading spaces. CURRENCY_STR becomes "руб.,",
                // and FINE_SUM_STRING holds a line break, the amount in words from RusCurrency.Str
                // on the double value, and a tab.
                case 3:
                    {
                        PunishmentType = "административного штрафа в размере";
                        PunishmentStr = "        ";
                        if (item.AdministrationViolationDecision.FineSum != null)
                        {
                            PunishmentStr = item.AdministrationViolationDecision.FineSum.ToString().PadLeft(8, ' ');
                            CurrencyStr = "руб.,";

                            FineSumString = "\n" + RusCurrency.Str((double)item.AdministrationViolationDecision.FineSum.Value) + "\t";
                            SumUiStr = "сумма прописью";
                        }
                    }
                    break;
                // Arrest and compulsory work pad their duration to eight characters in the same
                // way and put the unit, days or hours, in CURRENCY_STR. Neither produces an amount
                // in words, so FINE_SUM_STRING and SUM_UI_STR stay empty.
                case 4:
                    {
                        PunishmentType = "административного ареста на срок";
                        PunishmentStr = item.AdministrationViolationDecision.ArrestDuration.ToString().PadLeft(8, ' ');
                        CurrencyStr = "суток.";
                    }
                    break;
                case 5:
                    {
                        PunishmentType = "обязательных работ в объеме";
                        PunishmentStr = item.AdministrationViolationDecision.WorksDuration.ToString().PadLeft(8, ' ');
                        CurrencyStr = "часов.";
                    }
                    break;
                // Cases 2, 1 and 6 only replace the wording, leaving the amount, unit and
                // amount-in-words fields as empty strings.
                case 2:
                    {
                        PunishmentType = "лишения права управления транспортными средствами.";

                    }
                    break;
                case 6:
                    {
                        PunishmentType = "дисквалификации.";
                    }
                    break;
            }

            // All five punishment placeholders are written on every path once the switch has
            // settled their values, empty strings included.
            WordHelper.SetTemplate(template, missing, "PUNISHMENT_TYPE", PunishmentType);
            WordHelper.SetTemplate(template, missing, "FINE_SUM", PunishmentStr);
            WordHelper.SetTemplate(template, missing, "CURRENCY_STR", CurrencyStr);
            WordHelper.SetTemplate(template, missing, "FINE_SUM_STRING", FineSumString);
            WordHelper.SetTemplate(template, missing, "SUM_UI_STR", SumUiStr);

            // COURT_DECISION_NUM comes from the protocol number reached back through the
            // decision's AdministrativeViolation reference, not from item directly.
            if (item.AdministrationViolationDecision != null)
            {
                WordHelper.SetTemplate(template, missing, "DECISION_NUMBER", item.AdministrationViolationDecision.ResolutionSerieNumber);
                WordHelper.SetTemplate(template, missing, "COURT_DECISION_NUM", item.AdministrationViolationDecision.AdministrativeViolation.ProtocolSerieNumber);
            }
            else
            {
                // Without a decision, the decision and court numbers are printed empty.
                WordHelper.SetTemplate(template, missing, "FINE_SUM_STRING", string.Empty);
                WordHelper.SetTemplate(template, missing, "DECISION_NUMBER", string.Empty);
                WordHelper.SetTemplate(template, missing, "COURT_DECISION_NUM", string.Empty);
            }
            // The article number is split on single spaces. A missing ArticleViolations yields one
            // empty token, which falls to the final else branch. Number itself is read with a
            // plain dot, so it must not be null when ArticleViolations exists.
            string[] viol = (item?.ArticleViolations?.Number.Split(' ') ?? new string[] { String.Empty });

            // Two tokens are read as part, then article: "ч.2 ст.12.5" gives PART "2" and CLAUSE
            // "12.5". Only the prefixes "ч.", "Ч.", "ст.", "Ст." and "СТ." are removed. Each value
            // goes into three copies of its placeholder, so every spot on the form shows it.
            if (viol.Length == 2)
            {
                var tmpPart = viol[0].Replace("ч.", string.Empty);
                tmpPart = tmpPart.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(template, missing, "PART", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART1", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART2", tmpPart);
                var tmpClause = viol[1].Replace("ст.", string.Empty);
                tmpClause = tmpClause.Replace("Ст.", string.Empty);
                tmpClause = tmpClause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(template, missing, "CLAUSE", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE1", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE2", tmpClause);

            }
            else if (viol.Length == 3)
            {
                // With three tokens, the middle one is skipped and the third is the article. "ч.2
                // ст. 12.5" splits into "ч.2", "ст." and "12.5", giving PART "2" and CLAUSE
                // "12.5".
                var tmpPart = viol[0].Replace("ч.", string.Empty);
                tmpPart = tmpPart.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(template, missing, "PART", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART1", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART2", tmpPart);
                var tmpClause = viol[2].Replace("ст.", string.Empty);
                tmpClause = tmpClause.Replace("Ст.", string.Empty);
                tmpClause = tmpClause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(template, missing, "CLAUSE", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE1", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE2", tmpClause);
            }
            else
            {
                // Any other token count, one or four and more, prints a single space for the parts
                // and the raw first token for the clauses. A bare "12.5" prints CLAUSE "12.5",
                // while a four-token number prints only its first token, with no prefixes
                // stripped.
                WordHelper.SetTemplate(template, missing, "PART", " ");
                WordHelper.SetTemplate(template, missing, "PART1", " ");
                WordHelper.SetTemplate(template, missing, "PART2", " ");
                WordHelper.SetTemplate(template, missing, "CLAUSE", viol[0]);
                WordHelper.SetTemplate(template, missing, "CLAUSE1", viol[0]);
                WordHelper.SetTemplate(template, missing, "CLAUSE2", viol[0]);
            }

            }
            finally
            {
                // This runs on success, on the early return inside the try and on exceptions. It
                // hands back the same missing and template objects used for filling; template is
                // still null if GetDoc was never reached.
                WordHelper.ReleaseWord(missing, template);
            }
        }

        /// <summary>
        /// Печать Протокола
        /// </summary>
        /// <param name="item"></param>
        public void PrintProtocolMoscow(IS.DaldeNia.Core.Data.AdministrativeViolation item, long IDPersonType, Person person, PersonView personView, string templatesType, long? inspectorateId = null)
        {
            // This is the same refusal of template type "2" as in the resolution: an exception in
            // service mode, otherwise a warning box and an early return.
            if (templatesType == "2")
            {
                if (WordHelper.IsService == true)
                {
                    throw new Exception("Внимание! " + Core.Data.Consts.PrintTypeConsts.UnsupportedOpenOffice);
                }
                else
                {
                    MdiManager.ShowMessage(Core.Data.Consts.PrintTypeConsts.UnsupportedOpenOffice, "Внимание!", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }
            }
            // As in the resolution, Word is opened before the try, and missing then travels by ref
            // into GetDoc.
            object missing = WordHelper.OpenWorkbook();

            object template = null;

            try
            {
            // Template choice mirrors the resolution. The Authorized form goes to a PhysicalPerson
            // typed PhysicalPerson_IP or OfficialPerson, the Physical form to other physical
            // persons, and the Juridical form to everyone else.
            if (person is Core.Data.PhysicalPerson)
            {
                if (IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP || IDPersonType == PlatformPersonTypeConsts.OfficialPerson)
                {
                    template = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintProtocolMoscowAuthorized, ref missing);
                }
                else
                {
                    template = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintProtocolMoscowPhysical, ref missing);
                }
            }
            else
            {
                template = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintProtocolMoscowJuridical, ref missing);
            }

            if (templatesType == "2" && template == null)
            {
                return;
            }

            // The protocol's own place and creation time fill the ORDER placeholders, with no
            // fallback to a decision. A null ProtocolCreatingDatetime blanks every formatted part,
            // because a null nullable date formats as empty.
            WordHelper.SetTemplate(template, missing, "VIOLATION_PLACE", StringParserAdapter.RemoveCommas(item.ProtocolCreatingPlace, true));
            WordHelper.SetTemplate(template, missing, "ORDER_DAY", $"{item.ProtocolCreatingDatetime:dd}");
            // A null creation time makes .Value throw. The catch turns that, and any failure of
            // the month lookup, into an empty ORDER_MONTH.
            try
            {
                int m = item.ProtocolCreatingDatetime.Value.Month;
                WordHelper.SetTemplate(template, missing, "ORDER_MONTH", StringMonth.GetStringMonth(m));
            }
            catch
            {
                WordHelper.SetTemplate(template, missing, "ORDER_MONTH", "");
            }
            WordHelper.SetTemplate(template, missing, "ORDER_YEAR", $"{item.ProtocolCreatingDatetime:yy}");
            WordHelper.SetTemplate(template, missing, "ORDER_DATE", $"{item.ProtocolCreatingDatetime:dd.MM.yyyy}");
            WordHelper.SetTemplate(template, missing, "ORDER_HH", $"{item.ProtocolCreatingDatetime:HH}");
            WordHelper.SetTemplate(template, missing, "ORDER_MM", $"{item.ProtocolCreatingDatetime:mm}");

            // Here PrintInspectorInfo takes the violation overload and the protocol attorney block
            // is used. The resolution instead passes the decision and uses the resolution attorney
            // block.
            AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(template, missing);

            helper.PrintViolationInfo(item, personView);
            helper.PrintInspectorInfo(item);
            helper.PrintViolationInfo(item, personView);
            helper.PrintPhysicalPersonInfo(personView);
            helper.PrintWorkInfo(item);
            helper.PrintOrganizationInfo(personView);
            helper.PrintOrganizationInfo(item);
            helper.PrintAttorneyBlockProtocol(item, personView);
            // person is dereferenced here, so the protocol needs a non-null person even though the
            // template choice above accepts null. A missing phone prints a single space.
            WordHelper.SetTemplate(template, missing, "PHONE", !string.IsNullOrEmpty(person.PhoneNumber) ? person.PhoneNumber : " ");

            // The violation description is laid out over ESTABLISHED0 to ESTABLISHED12.
            int maxWordsCount = 13;
            if (!string.IsNullOrWhiteSpace(item.Violation))
            {
                int[] rows = new int[maxWordsCount];
                for (int i = 0; i < maxWordsCount; i++)
                    rows[i] = 120;
                rows[0] = 80;
                List<string> val = StringParser.GetSplit(maxWordsCount, item.Violation, rows.ToArray()); //разбиваем строку на массив из 13 строк максимальной длиной до 120 символов
                for (int i = 0; i < maxWordsCount; i++)
                {
                    WordHelper.SetTemplate(template, missing, "ESTABLISHED" + i, val[i]);//разбиваем строку на массив и вставляем в ворд
                }
            }
            else
            {
                // A blank description sets all thirteen placeholders to empty strings.
                for (int i = 0; i < maxWordsCount; i++)
                    WordHelper.SetTemplate(template, missing, "ESTABLISHED" + i, string.Empty);
            }

            // The explanation is written as stored, with no substitute for an empty value.
            WordHelper.SetTemplate(template, missing, "VIOLATOR_EXPL", item.Explanation);
            // Witnesses are tested by surname and first name only. When all four are blank, the
            // first line reads "Не привлекались" and the second is set empty.
            if (string.IsNullOrWhiteSpace(item.Witness1Surname) && string.IsNullOrWhiteSpace(item.Witness1Firstname) &&
                string.IsNullOrWhiteSpace(item.Witness2Surname) && string.IsNullOrWhiteSpace(item.Witness2Firstname))
            {
                WordHelper.SetTemplate(template, missing, "WITNESS1", "Не привлекались");
                WordHelper.SetTemplate(template, missing, "WITNESS2", string.Empty);
            }
            else
            {
                // Otherwise both lines are built. Each is the genitive form from FioCaseHelper of
                // "surname firstname middlename", followed by the comma-free address. A case with
                // one witness therefore still writes a second line assembled from that witness's
                // blank fields.
                WordHelper.SetTemplate(template, missing, "WITNESS1", $"{ FioCaseHelper.GetGenitive(item.Witness1Surname + " " + item.Witness1Firstname + " " + item.Witness1Middlename, true)} {StringParserAdapter.RemoveCommas(item.Witness1Address, true)}");
                WordHelper.SetTemplate(template, missing, "WITNESS2", $"{ FioCaseHelper.GetGenitive(item.Witness2Surname + " " + item.Witness2Firstname + " " + item.Witness2Middlename, true)} {StringParserAdapter.RemoveCommas(item.Witness2Address, true)}");
            }
            // PlaceAndDate joins the consideration date as dd.MM.yyyy and the address with one
            // space. CREATING_INFO does the same with the protocol time, including hours and
            // minutes, and the protocol place.
            WordHelper.SetTemplate(template, missing, "PlaceAndDate", $"{item.ConsiderationDate:dd.MM.yyyy}" + " " + StringParserAdapter.RemoveCommas(item.ConsiderationAddress, true));
            WordHelper.SetTemplate(template, missing, "CREATING_INFO", $"{item.ProtocolCreatingDatetime:dd.MM.yyyy HH:mm}" + " " + StringParserAdapter.RemoveCommas(item.ProtocolCreatingPlace, true));
            WordHelper.SetTemplate(template, missing, "PROTOCOL_NUMBER", item.ProtocolSerieNumber);
            WordHelper.SetTemplate(template, missing, "ADDITIONAL", item.ProtocolAddIns);
            // Article parsing matches the resolution: two tokens give part and article, three
            // tokens skip the middle one, and any other count prints the first token as the
            // article.
            string[] viol = (item?.ArticleViolations?.Number.Split(' ') ?? new string[] { String.Empty });

            if (viol.Length == 2)
            {
                var tmpPart = viol[0].Replace("ч.", string.Empty);
                tmpPart = tmpPart.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(template, missing, "PART", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART1", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART2", tmpPart);
                var tmpClause = viol[1].Replace("ст.", string.Empty);
                tmpClause = tmpClause.Replace("Ст.", string.Empty);
                tmpClause = tmpClause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(template, missing, "CLAUSE", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE1", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE2", tmpClause);

            }
            else if (viol.Length == 3)
            {
                var tmpPart = viol[0].Replace("ч.", string.Empty);
                tmpPart = tmpPart.Replace("Ч.", string.Empty);
                WordHelper.SetTemplate(template, missing, "PART", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART1", tmpPart);
                WordHelper.SetTemplate(template, missing, "PART2", tmpPart);
                var tmpClause = viol[2].Replace("ст.", string.Empty);
                tmpClause = tmpClause.Replace("Ст.", string.Empty);
                tmpClause = tmpClause.Replace("СТ.", string.Empty);
                WordHelper.SetTemplate(template, missing, "CLAUSE", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE1", tmpClause);
                WordHelper.SetTemplate(template, missing, "CLAUSE2", tmpClause);
            }
            else
            {
                WordHelper.SetTemplate(template, missing, "PART", " ");
                WordHelper.SetTemplate(template, missing, "PART1", " ");
                WordHelper.SetTemplate(template, missing, "PART2", " ");
                WordHelper.SetTemplate(template, missing, "CLAUSE", viol[0]);
                WordHelper.SetTemplate(template, missing, "CLAUSE1", viol[0]);
                WordHelper.SetTemplate(template, missing, "CLAUSE2", viol[0]);
            }

            }
            finally
            {
                // Releases the document and Word on every exit from the try, including the early
                // return for a null template.
                WordHelper.ReleaseWord(missing, template);
            }
        }

        /// <summary>
        /// Печать Сведений ФФЛ
        /// </summary>
        /// <param name="person"></param>
        public void PrintPersonInformationProvisionStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string documents, string templatesType)
        {
            // Instance Equals is used here, so templatesType must not be null. For "2",
            // PrintHelper.NotLoadTemplateInOpenOffice is called with true, and no return follows
            // that call in this method.
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }

            // Both start as null so the finally block has values to pass even when OpenWorkbook
            // itself throws. In that case ReleaseWord receives two nulls.
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The template is named by a relative path literal rather than by a
                // PrintTypeConsts constant.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о представлении сведений.dot", ref missing);

                WordHelper.SetTemplate(document, missing, "InspectorateName", inspectorate.LongPrintName);
                DateTime dateNow = DateTime.Now;
                // The inspectorate address has its commas removed before PrintDecisionInfo gets
                // it. The jurisdiction statements below pass the address unchanged. The decision
                // date is the current local time.
                string inspectorateAddress = StringParserAdapter.RemoveCommas(inspectorate.Address, true);
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);

                // Only one side of the form is filled. For a physical person, the workplace, INN
                // and registration placeholders are emptied and organization data comes from the
                // violation. For an organization, the personal placeholders are emptied and
                // organization data comes from the person view.
                if (person.IsPhysical)
                {
                    WordHelper.SetTemplate(document, missing, "WorkFactAddress", string.Empty);
                    WordHelper.SetTemplate(document, missing, "WorkPlace", string.Empty);
                    WordHelper.SetTemplate(document, missing, "Inn", string.Empty);
                    WordHelper.SetTemplate(document, missing, "WorkRegistration", string.Empty);
                    helper.PrintOrganizationInfo(violation);
                }
                else
                {
                    WordHelper.SetTemplate(document, missing, "PersonBirthInfo", string.Empty);
                    WordHelper.SetTemplate(document, missing, "PersonIdentity", string.Empty);
                    WordHelper.SetTemplate(document, missing, "PersonLivingAddress", string.Empty);
                    WordHelper.SetTemplate(document, missing, "PersonPhoneNumber", string.Empty);
                    WordHelper.SetTemplate(document, missing, "PersonRegistration", string.Empty);
                    helper.PrintOrganizationInfo(person);
                }
                // These calls run for both kinds of person after the branch, all writing into the
                // same document.
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                // documents must not be null. Its line breaks become spaces, so the list prints as
                // one run of text.
                WordHelper.SetTemplate(document, missing, "ViolationDocuments", documents.Replace(Environment.NewLine, " "));
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }
        /// <summary>
        /// Печать Определения о передаче дела по подведомственности (подсудности)
        /// </summary>
        public void PrintPhysicalPersonJurisdictionStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The six jurisdiction statements differ only in their template file and in which
                // organization calls they make. This one, for a citizen, makes none.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о передаче по подсудности гражданина.dot", ref missing);
                DateTime dateNow = DateTime.Now;
                // The address is passed as stored, commas included. The decision date is the
                // current local time.
                string inspectorateAddress = inspectorate.Address;
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                // Court details follow the person and work blocks and precede the inspector and
                // inspectorate blocks.
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintCourtInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                // Releases the template and Word whether or not filling succeeded.
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать Определения о передаче дела по подведомственности (подсудности)
        /// </summary>
        public void PrintJuridicalPersonJurisdictionStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The juridical variant adds organization data from both the person view and the
                // violation.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о передаче по подсудности юр лицо.dot", ref missing);
                DateTime dateNow = DateTime.Now;
                string inspectorateAddress = inspectorate.Address;
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintOrganizationInfo(person);
                helper.PrintOrganizationInfo(violation);
                helper.PrintCourtInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                // Releases the template and Word on every exit from the try.
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать Определения о передаче дела по подведомственности (подсудности)
        /// </summary>
        public void PrintOfficialPersonJurisdictionStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The official-person variant takes organization data from the violation only.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о передаче по подсудности должн лицо.dot", ref missing);
                DateTime dateNow = DateTime.Now;
                string inspectorateAddress = inspectorate.Address;
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintOrganizationInfo(violation);
                helper.PrintCourtInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                // Releases the template and Word on every exit from the try.
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать Определения о передаче дела по подведомственности (подсудности)
        /// </summary>
        public void PrintPhysicalPersonJurisdictionAdmissibilityStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // Same as the citizen jurisdiction statement but with the subordination template,
                // again with no organization calls.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о передаче по подведомственности гражданина.dot", ref missing);
                DateTime dateNow = DateTime.Now;
                string inspectorateAddress = inspectorate.Address;
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintCourtInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать Определения о передаче дела по подведомственности (подсудности)
        /// </summary>
        public void PrintJuridicalPersonJurisdictionAdmissibilityStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // Organization data comes from both sources, as in the juridical jurisdiction
                // statement.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о передаче по подведомственности юр лицо.dot", ref missing);
                DateTime dateNow = DateTime.Now;
                string inspectorateAddress = inspectorate.Address;
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintOrganizationInfo(person);
                helper.PrintOrganizationInfo(violation);
                helper.PrintCourtInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать Определения о передаче дела по подведомственности (подсудности)
        /// </summary>
        public void PrintOfficialPersonJurisdictionAdmissibilityStatement(PersonView person, Inspectorate inspectorate, Inspector inspector, IS.DaldeNia.Core.Data.AdministrativeViolation violation, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // Organization data comes from the violation only, as in the official jurisdiction
                // statement.
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Определение о передаче по подведомственности должн лицо.dot", ref missing);
                DateTime dateNow = DateTime.Now;
                string inspectorateAddress = inspectorate.Address;
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(dateNow, inspectorateAddress);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintOrganizationInfo(violation);
                helper.PrintCourtInfo(violation);
                helper.PrintInspectorInfo(violation);
                helper.PrintInspectorateInfo(inspectorate);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        ///  Печать Протокола о прекращении административного производства в отношении физического лица
        /// </summary>
        /// <param name="person"></param>
        /// <param name="inspector"></param>
        public void PrintPhysicalPersonProductionCessationProtocol(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The template comes from a PrintTypeConsts constant rather than a path literal.
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PhysicalProductionCessationProtocol, ref missing);

                // ViolationPerson1 joins position, name, birth place and short birth date with
                // single spaces. ToShortDateString follows the current culture, and a null
                // BirthDate leaves a trailing space.
                WordHelper.SetTemplate(document, missing, "ViolationPerson1", $"{violation.WorkplacePosition} {person.Name} {person.BirthPlace} {person.BirthDate?.ToShortDateString()}");
                // PersonWork joins workplace name, comma-free address and position.
                WordHelper.SetTemplate(document, missing, "PersonWork", $"{violation.WorkplaceName} {StringParserAdapter.RemoveCommas(violation.WorkplaceAddress, true)} {violation.WorkplacePosition}");

                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                // Here PrintDecisionInfo receives the inspectorate's long print name as its second
                // argument, where the statements above pass an address.
                helper.PrintDecisionInfo(DateTime.Now, inspectorate.LongPrintName);
                // Inspector data is taken from the decision object rather than from the violation.
                helper.PrintInspectorInfo(violation.AdministrationViolationDecision);
                helper.PrintInspectorateInfo(inspectorate);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                // ViolationPerson4 gets the bare name from the person view.
                WordHelper.SetTemplate(document, missing, "ViolationPerson4", person.Name);

                // Evidence lists only the non-empty items, each with its label, joined by line
                // breaks. An explanation "A" and other information "B" give "Объяснение: A", a
                // line break, then "Иная информация: B". With none of the three present, the
                // placeholder receives an empty string.
                var evidenceList = new List<string>();
                if (!string.IsNullOrEmpty(violation.Explanation))
                    evidenceList.Add($"Объяснение: {violation.Explanation}");
                if (!string.IsNullOrEmpty(violation.ProtocolAddIns))
                    evidenceList.Add($"Приложения: {violation.ProtocolAddIns}");
                if (!string.IsNullOrEmpty(violation.OtherInformation))
                    evidenceList.Add($"Иная информация: {violation.OtherInformation}");

                var evidence = string.Join(Environment.NewLine, evidenceList);
                WordHelper.SetTemplate(document, missing, "Evidence", evidence);

                // The closing blocks follow the evidence: participants, consideration date,
                // attorney and cessation details. The decision object may be null for each of
                // these calls.
                helper.PrintParticipants(violation.AdministrationViolationDecision, person);
                helper.PrintConsiderDate(violation);
                helper.PrintAttorneyBlockResolution(violation, violation.AdministrationViolationDecision, person);
                helper.PrintCessationBlock(violation, person);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        ///  Печать Протокол о прекращении административного производства путем объявления устного замечания (в отношении физического лица)
        /// </summary>
        /// <param name="person"></param>
        /// <param name="inspector"></param>
        public void PrintPhysicalPersonProductionCessationAdmonishmentProtocol(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PhysicalProductionCessationAdmonishmentProtocol, ref missing);

                // Same person and workplace lines as the physical cessation protocol; only the
                // template constant differs.
                WordHelper.SetTemplate(document, missing, "ViolationPerson1", $"{violation.WorkplacePosition} {person.Name} {person.BirthPlace} {person.BirthDate?.ToShortDateString()}");
                WordHelper.SetTemplate(document, missing, "PersonWork", $"{violation.WorkplaceName} {StringParserAdapter.RemoveCommas(violation.WorkplaceAddress, true)} {violation.WorkplacePosition}");

                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(DateTime.Now, inspectorate.LongPrintName);
                helper.PrintInspectorInfo(violation.AdministrationViolationDecision);
                helper.PrintInspectorateInfo(inspectorate);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                WordHelper.SetTemplate(document, missing, "ViolationPerson4", person.Name);

                // Evidence is built the same way: labelled non-empty items joined by line breaks.
                var evidenceList = new List<string>();
                if (!string.IsNullOrEmpty(violation.Explanation))
                    evidenceList.Add($"Объяснение: {violation.Explanation}");
                if (!string.IsNullOrEmpty(violation.ProtocolAddIns))
                    evidenceList.Add($"Приложения: {violation.ProtocolAddIns}");
                if (!string.IsNullOrEmpty(violation.OtherInformation))
                    evidenceList.Add($"Иная информация: {violation.OtherInformation}");

                var evidence = string.Join(Environment.NewLine, evidenceList);
                WordHelper.SetTemplate(document, missing, "Evidence", evidence);

                helper.PrintParticipants(violation.AdministrationViolationDecision, person);
                helper.PrintConsiderDate(violation);
                helper.PrintAttorneyBlockResolution(violation, violation.AdministrationViolationDecision, person);
                helper.PrintCessationBlock(violation, person);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        ///  Печать Протокола о прекращении административного производства в отношении должностного лица
        /// </summary>
        /// <param name="person"></param>
        /// <param name="inspector"></param>
        public void PrintOfficialPersonProductionCessationProtocol(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.OfficialProductionCessationProtocol, ref missing);

                // ViolationPerson3 combines position, workplace name and person name. For
                // officials, ViolationPerson1 puts the birth date before the birth place, the
                // reverse of the physical forms.
                WordHelper.SetTemplate(document, missing, "ViolationPerson3", $"{violation.WorkplacePosition} {violation.WorkplaceName} {person.Name}");
                WordHelper.SetTemplate(document, missing, "ViolationPerson1", $"{violation.WorkplacePosition} {person.Name} {person.BirthDate?.ToShortDateString()} {person.BirthPlace}");
                // For officials, PersonWork ends with WorkplaceIdentityDocument instead of the
                // position.
                WordHelper.SetTemplate(document, missing, "PersonWork", $"{violation.WorkplaceName} {StringParserAdapter.RemoveCommas(violation.WorkplaceAddress, true)} {violation.WorkplaceIdentityDocument}");

                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(DateTime.Now, inspectorate.LongPrintName);
                helper.PrintInspectorInfo(violation.AdministrationViolationDecision);
                helper.PrintInspectorateInfo(inspectorate);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                // Organization data comes from the violation only, as in the official jurisdiction
                // statement.
                helper.PrintOrganizationInfo(violation);

                // Evidence is built the same way: labelled non-empty items joined by line breaks.
                var evidenceList = new List<string>();
                if (!string.IsNullOrEmpty(violation.Explanation))
                    evidenceList.Add($"Объяснение: {violation.Explanation}");
                if (!string.IsNullOrEmpty(violation.ProtocolAddIns))
                    evidenceList.Add($"Приложения: {violation.ProtocolAddIns}");
                if (!string.IsNullOrEmpty(violation.OtherInformation))
                    evidenceList.Add($"Иная информация: {violation.OtherInformation}");

                var evidence = string.Join(Environment.NewLine, evidenceList);
                WordHelper.SetTemplate(document, missing, "Evidence", evidence);

                helper.PrintParticipants(violation.AdministrationViolationDecision, person);
                helper.PrintConsiderDate(violation);
                helper.PrintAttorneyBlockResolution(violation, violation.AdministrationViolationDecision, person);
                helper.PrintCessationBlock(violation, person);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        ///  Печать Протокола о прекращении административного производства путем объявления устного замечания (в отношении должностного лица)
        /// </summary>
        /// <param name="person"></param>
        /// <param name="inspector"></param>
        public void PrintOfficialPersonProductionCessationAdmonishmentProtocol(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.OfficialProductionCessationAdmonishmentProtocol, ref missing);

                // Same person lines as the official cessation protocol, except that
                // ViolationPerson3 here ends with an extra space.
                WordHelper.SetTemplate(document, missing, "ViolationPerson3", $"{violation.WorkplacePosition} {violation.WorkplaceName} {person.Name} ");
                WordHelper.SetTemplate(document, missing, "ViolationPerson1", $"{violation.WorkplacePosition} {person.Name} {person.BirthDate?.ToShortDateString()} {person.BirthPlace}");
                WordHelper.SetTemplate(document, missing, "PersonWork", $"{violation.WorkplaceName} {StringParserAdapter.RemoveCommas(violation.WorkplaceAddress, true)} {violation.WorkplaceIdentityDocument}");

                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(DateTime.Now, inspectorate.LongPrintName);
                helper.PrintInspectorInfo(violation.AdministrationViolationDecision);
                helper.PrintInspectorateInfo(inspectorate);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
                helper.PrintOrganizationInfo(violation);

                var evidenceList = new List<string>();
                if (!string.IsNullOrEmpty(violation.Explanation))
                    evidenceList.Add($"Объяснение: {violation.Explanation}");
                if (!string.IsNullOrEmpty(violation.ProtocolAddIns))
                    evidenceList.Add($"Приложения: {violation.ProtocolAddIns}");
                if (!string.IsNullOrEmpty(violation.OtherInformation))
                    evidenceList.Add($"Иная информация: {violation.OtherInformation}");

                var evidence = string.Join(Environment.NewLine, evidenceList);
                WordHelper.SetTemplate(document, missing, "Evidence", evidence);

                helper.PrintParticipants(violation.AdministrationViolationDecision, person);
                helper.PrintConsiderDate(violation);
                helper.PrintAttorneyBlockResolution(violation, violation.AdministrationViolationDecision, person);
                helper.PrintCessationBlock(violation, person);

                // These placeholders are written after all helper calls. Position and workplace
                // name each go into two copies of their placeholder, and the name goes into
                // ViolationPerson4.
                WordHelper.SetTemplate(document, missing, "OrganizationPos", violation.WorkplacePosition);
                WordHelper.SetTemplate(document, missing, "OrganizationPos1", violation.WorkplacePosition);
                WordHelper.SetTemplate(document, missing, "OrganizationName", violation.WorkplaceName);
                WordHelper.SetTemplate(document, missing, "OrganizationName1", violation.WorkplaceName);
                WordHelper.SetTemplate(document, missing, "ViolationPerson4", person.Name);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        ///  Печать Протокола о прекращении административного производства в отношении организации
        /// </summary>
        /// <param name="person"></param>
        /// <param name="inspector"></param>
        public void PrintJuridicalPersonProductionCessationProtocol(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The organization protocols fill no person lines. Organization data comes from
                // both the person view and the violation.
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.JuridicalProductionCessationProtocol, ref missing);

                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(DateTime.Now, inspectorate.LongPrintName);
                helper.PrintInspectorInfo(violation.AdministrationViolationDecision);
                helper.PrintInspectorateInfo(inspectorate);
                helper.PrintViolationInfo(violation, person);
                helper.PrintOrganizationInfo(person);
                helper.PrintOrganizationInfo(violation);

                var evidenceList = new List<string>();
                if (!string.IsNullOrEmpty(violation.Explanation))
                    evidenceList.Add($"Объяснение: {violation.Explanation}");
                if (!string.IsNullOrEmpty(violation.ProtocolAddIns))
                    evidenceList.Add($"Приложения: {violation.ProtocolAddIns}");
                if (!string.IsNullOrEmpty(violation.OtherInformation))
                    evidenceList.Add($"Иная информация: {violation.OtherInformation}");

                var evidence = string.Join(Environment.NewLine, evidenceList);
                WordHelper.SetTemplate(document, missing, "Evidence", evidence);

                helper.PrintParticipants(violation.AdministrationViolationDecision, person);
                helper.PrintConsiderDate(violation);
                helper.PrintAttorneyBlockResolution(violation, violation.AdministrationViolationDecision, person);
                helper.PrintCessationBlock(violation, person);
                // The reception block is filled only on the two organization cessation forms.
                helper.PrintJuridicalReceptionBlock(violation);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        ///  Печать Протокола о прекращении административного производства путем объявления устного замечания (в отношении организации)
        /// </summary>
        /// <param name="person"></param>
        /// <param name="inspector"></param>
        public void PrintJuridicalPersonProductionCessationAdmonishmentProtocol(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.JuridicalProductionCessationAdmonishmentProtocol, ref missing);

                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintDecisionInfo(DateTime.Now, inspectorate.LongPrintName);
                helper.PrintInspectorInfo(violation.AdministrationViolationDecision);
                helper.PrintInspectorateInfo(inspectorate);
                helper.PrintViolationInfo(violation, person);
                helper.PrintOrganizationInfo(person);
                helper.PrintOrganizationInfo(violation);
                // Unlike the non-admonishment organization form, this one also writes the person
                // view's name into ViolationPerson4.
                WordHelper.SetTemplate(document, missing, "ViolationPerson4", person.Name);

                var evidenceList = new List<string>();
                if (!string.IsNullOrEmpty(violation.Explanation))
                    evidenceList.Add($"Объяснение: {violation.Explanation}");
                if (!string.IsNullOrEmpty(violation.ProtocolAddIns))
                    evidenceList.Add($"Приложения: {violation.ProtocolAddIns}");
                if (!string.IsNullOrEmpty(violation.OtherInformation))
                    evidenceList.Add($"Иная информация: {violation.OtherInformation}");

                var evidence = string.Join(Environment.NewLine, evidenceList);
                WordHelper.SetTemplate(document, missing, "Evidence", evidence);

                helper.PrintParticipants(violation.AdministrationViolationDecision, person);
                helper.PrintConsiderDate(violation);
                helper.PrintAttorneyBlockResolution(violation, violation.AdministrationViolationDecision, person);
                helper.PrintCessationBlock(violation, person);
                // The reception block closes the organization form, as in the non-admonishment
                // variant.
                helper.PrintJuridicalReceptionBlock(violation);
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать Предписания
        /// </summary>
        /// <param name="prescription"></param>
        /// <param name="organization"></param>
        /// <param name="inspector"></param>
        /// <param name="inspectorate"></param>
        public void PrintPersonPrescription(AdministrativePrescription prescription, PersonView organization, Inspector inspector, Inspectorate inspectorate, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                document = WordHelper.GetDoc(@"Бланки\Адм правонарушение Москва\Предписание.dot", ref missing);
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                // PrescriptionCreatingDate must have a value, because .Value is read. It and the
                // comma-free creation place feed the decision block.
                helper.PrintDecisionInfo(prescription.PrescriptionCreatingDate.Value, StringParserAdapter.RemoveCommas(prescription.PrescriptionCreatingPlace, true));
                // Organization data comes from the passed person view. The inspector overload used
                // here takes the Inspector object directly rather than a violation or decision.
                helper.PrintOrganizationInfo(organization);
                helper.PrintInspectorInfo(inspector);
                helper.PrintInspectorateInfo(inspectorate);
                // Violations come from the prescription's PrescriptionObjectViolation collection.
                helper.PrintPrescriptionViolations(prescription.PrescriptionObjectViolation);
                // The name goes into Person and Person1, and the position into OrgPosition and
                // OrgPosition1, so both spots on the form show the same value.
                WordHelper.SetTemplate(document, missing, "Person", organization.Name);
                WordHelper.SetTemplate(document, missing, "Person1", organization.Name);
                WordHelper.SetTemplate(document, missing, "EmpoweredPerson1", organization.EmpoweredFullName);
                WordHelper.SetTemplate(document, missing, "Recipient", prescription.Recipient);
                WordHelper.SetTemplate(document, missing, "OrgPosition", prescription.EmpoweredPersonPosition);
                WordHelper.SetTemplate(document, missing, "OrgPosition1", prescription.EmpoweredPersonPosition);

                // The three dates are passed to GetDateOrTemplateString as the nullable values
                // stored on the prescription.
                WordHelper.SetTemplate(document, missing, "ViolationDate", AdministrativeViolationMoscowPrintHelper.GetDateOrTemplateString(prescription.ViolationDate));
                WordHelper.SetTemplate(document, missing, "ReceptionDate", AdministrativeViolationMoscowPrintHelper.GetDateOrTemplateString(prescription.PrescriptionReceiptDate));
                WordHelper.SetTemplate(document, missing, "CompleteDate", AdministrativeViolationMoscowPrintHelper.GetDateOrTemplateString(prescription.PerfomanceDate));
            }
            finally
            {
                WordHelper.ReleaseWord(missing, document);
            }
        }

        /// <summary>
        /// Печать объяснения с переводом иностранца
        /// </summary>
        /// <param name="person"></param>
        public void PrintForeignerExplanationMoscow(PersonView person, IS.DaldeNia.Core.Data.AdministrativeViolation violation, Inspectorate inspectorate, Inspector inspector, string templatesType)
        {
            if (templatesType.Equals("2"))
            {
                PrintHelper.NotLoadTemplateInOpenOffice(true);
            }
            object missing = null;
            object document = null;

            try
            {
                missing = WordHelper.OpenWorkbook();
                // The explanation template comes from a PrintTypeConsts constant.
                document = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.PrintForeignerExplanationMoscow, ref missing);
                
                // Only the inspector, violation, person and work blocks are filled, with inspector
                // data read through the violation overload.
                AdministrativeViolationMoscowPrintHelper helper = new AdministrativeViolationMoscowPrintHelper(document, missing);
                helper.PrintInspectorInfo(violation);
                helper.PrintViolationInfo(violation, person);
                helper.PrintPhysicalPersonInfo(person);
                helper.PrintWorkInfo(violation);
            }
            finally
            {
                // Releases the template and Word on every exit from the try.
                WordHelper.ReleaseWord(missing, document);
            }
        }
    }
}
