/*
 * Fills Word print templates for an administrative violation: a decision blank and a protocol
 * blank, each with a physical-person or legal-entity variant. Each print method opens Word and
 * picks the template by person.IsPhysical. It then writes values into named placeholders through
 * WordHelper.SetTemplate and always releases Word in a finally block. Names that go into boxed
 * fields are spread one character per placeholder by the nested SeparatedFieldsFiller, which
 * writes through the same open document and Word object as the caller. The decision blank also
 * takes an optional QR code image and a dictionary of payment placeholders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation
{
    public static partial class AdministrativeViolationBlankWordManager
    {
        public static void PrintDecisionSamara(AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation, PersonView person, Inspectorate inspectorate, string templatesType, Bitmap qrCode,
            Dictionary<string, string> dictionaryPaymentInfo)
        {
            // Both start as null so the finally block can pass them to ReleaseWord even if opening
            // Word or the template throws.
            object word = null, doc = null;
            try
            {
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(person.IsPhysical ? PrintTypeConsts.PrintDecisionSamaraPhys : PrintTypeConsts.PrintDecisionSamaraJur, ref word);
                // With templates type "2" a missing template ends the method early, and the
                // finally block still releases Word. With any other type, filling goes on even
                // when doc is null.
                if (templatesType == "2" && doc == null)
                    return;
                // The decision's own series and number win when a series is set. The number is
                // zero-padded to six digits, so series "АБ" with number 123 gives "АБ 000123".
                // Without a series, the special document's SerieNumber is used, or a single space
                // if there is none.
                var numberString = (violation.AdministrationViolationDecision == null || string.IsNullOrWhiteSpace(violation.AdministrationViolationDecision.ResolutionSerie)) ? 
                (violation.AdministrativeViolationDecisionSP.HasSpecialDocument ? 
                violation.AdministrativeViolationDecisionSP.SpecialDocument.SerieNumber : 
                " ") : 
                (violation.AdministrationViolationDecision?.ResolutionSerie + ' ' + violation.AdministrationViolationDecision?.ResolutionNumber.ToString().PadLeft(6, '0'));

                WordHelper.SetTemplate(doc, word, "NUMBER", numberString);
                WordHelper.SetTemplate(doc, word, "CONSIDERATION_DATE", violationView.ConsiderationDate.FormateDateToStandartFormat());
                WordHelper.SetTemplate(doc, word, "CONSIDERATION_PLACE", violationView.ConsiderationAddress);
                // When the decision is null both parts are null, and the concatenation yields just
                // the separating space.
                WordHelper.SetTemplate(doc, word, "INSPECTOR_POST_FIO", violation.AdministrationViolationDecision?.ResolutionCreatingPost + ' ' +
                                                                        violation.AdministrationViolationDecision?.ResolutionCreatingName);
                WordHelper.SetTemplate(doc, word, "INSPECTORATE_ADDRESS", inspectorate.Address);

                if (person.IsPhysical)
                {
                    // Spreads the name over placeholders FIO0 to FIO36, one character each.
                    // "Иванов" fills FIO0 to FIO5, and FIO6 to FIO36 get empty strings. Characters
                    // past the 37th are dropped.
                    new SeparatedFieldsFiller(doc, word, 37, "FIO", person.Name).FillFields();
                    // A missing birth date becomes a space, so the place still gets printed after
                    // it.
                    WordHelper.SetTemplate(doc, word, "BIRTH_DATE_PLACE", (person.BirthDate?.ToShortDateString() ?? " ") + ' ' + person.BirthPlace);
                    WordHelper.SetTemplate(doc, word, "LOCATION", person.Address);
                    WordHelper.SetTemplate(doc, word, "PHONE", person.PhoneNumber);
                    WordHelper.SetTemplate(doc, word, "JOB_INFO", violation.WorkplaceName + ' ' + violation.WorkplaceAddress + ' ' + violation.WorkplacePosition);
                    WordHelper.SetTemplate(doc, word, "JOB_PHONE", violation.WorkplacePhoneNumber ?? "");
                }
                else
                {
                    new SeparatedFieldsFiller(doc, word, 37, "JUR_NAME", person.Name).FillFields();
                    // Only the registration facts that are present are collected, so absent ones
                    // leave no label behind. If none are present, the join gives an empty string.
                    var registration = new List<string>();
                    if (person.RegistrationDate.HasValue)
                    {
                        registration.Add("Дата регистрации: " + person.RegistrationDate.Value.ToLongDateString());
                    }

                    if (!string.IsNullOrWhiteSpace(person.RegistrationPlace))
                    {
                        registration.Add("Место регистрации: " + person.RegistrationPlace);
                    }
                    if (!string.IsNullOrWhiteSpace(person.Ogrn))
                    {
                        registration.Add("Регистрационный номер: " + person.Ogrn);
                    }
                    WordHelper.SetTemplate(doc, word, "JUR_REGISTRATION", string.Join(", ", registration));  
                    WordHelper.SetTemplate(doc, word, "JUR_INN", person.Inn);
                    WordHelper.SetTemplate(doc, word, "JUR_ADDRESS", person.Address);
                    WordHelper.SetTemplate(doc, word, "JUR_PHONE", person.PhoneNumber);
                    new SeparatedFieldsFiller(doc, word, 37, "JUR_REPR", violation.AuthorizedPersonName).FillFields();
                    // Unlike the registration line, every label is always printed here, even when
                    // its value is null or empty.
                    var repr = "Дата рождения:" + (violation.AuthorizedBirthDate?.ToShortDateString() ?? " ") + "; " +
                               "Место рождения: " + violation.AuthorizedBirthplace + "; " +
                               "Должность: " + violation.AuthorizedPosition + "; " +
                               "Телефон: " + violation.AuthorizedPhoneNumber + "; " +
                               "Иные сведения: " + violation.AuthorizedOtherInformation;
                    WordHelper.SetTemplate(doc, word, "JUR_REPR_INFO", repr);

                }
                WordHelper.SetTemplate(doc, word, "VIOLATION1", violation.Violation);
                WordHelper.SetTemplate(doc, word, "CIRCUMSTANCES1", violation.AdministrationViolationDecision?.Consider);
                WordHelper.SetTemplate(doc, word, "CONSIDERATION", violation.AdministrationViolationDecision?.Punishment);
                WordHelper.SetTemplate(doc, word, "COPY_DELIVERY_DATE", (violation.AdministrationViolationDecision?.DeliveryDate).FormateDateToStandartFormat());
                WordHelper.SetTemplate(doc, word, "CERT_RETURN_DATE", (violation.AdministrationViolationDecision?.ReturnDate).FormateDateToStandartFormat());
                WordHelper.SetTemplate(doc, word, "IMPOSITION_DATE", (violation.AdministrationViolationDecision?.ActivateDate).FormateDateToStandartFormat());
                // The half-fine notice is printed only when a decision exists and has
                // IsHalfFineSum set. Otherwise a space clears the placeholder.
                WordHelper.SetTemplate(doc, word, "HALFSUM",
                    violation.AdministrationViolationDecision != null && violation.AdministrationViolationDecision.IsHalfFineSum ?
                    "На основании ч.1.3 ст.32.2 КоАП РФ не позднее двадцати дней со дня вынесения постановления о наложении административного штрафа административный штраф может быть уплачен в размере половины суммы наложенного административного штрафа." : " ");

                // With no QR code, the placeholder is overwritten with a space so its marker text
                // does not stay in the printed blank.
                if (qrCode != null)
                {
                    WordHelper.SetTemplateQRCode(doc, word, "QRCode", qrCode, null, null);
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "QRCode", " ");
                }

                // Each dictionary key is used directly as a placeholder name, so the caller
                // decides which payment fields get filled. Null values are printed as a space.
                foreach (var key in dictionaryPaymentInfo.Keys)
                {
                    WordHelper.SetTemplate(doc, word, key,
                    dictionaryPaymentInfo[key] == null ? " " : dictionaryPaymentInfo[key].ToString());
                }
            }
            finally
            {
                // Runs on every path, including the early return and any exception thrown while
                // filling.
                WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Fills the protocol blank. It follows the same open, fill and release pattern as the
        /// decision blank, but takes no QR code or payment data.
        /// </summary>
        public static void PrintProtocolSakh(AdministrativeViolationView violationView, Core.Data.AdministrativeViolation violation, PersonView person, Inspectorate inspectorate, string templatesType)
        {
            object word = null, doc = null;
            try
            {
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(person.IsPhysical ? PrintTypeConsts.PrintProtocolSakhalinPhys : PrintTypeConsts.PrintProtocolSakhalinJur, ref word);
                if (templatesType == "2" && doc == null)
                    return;
                WordHelper.SetTemplate(doc, word, "PROTOCOL_SERIE", violation.ProtocolSerie);
                WordHelper.SetTemplate(doc, word, "PROTOCOL_NUMBER", violation.ProtocolNumber);
                // The protocol creation time is written twice, to the unsuffixed placeholders and
                // to the ones ending in 1. Hour and minute become null when the time is absent.
                var csDate = violation.ProtocolCreatingDatetime;
                WordHelper.SetTemplate(doc, word, "VIOLATION_DATE", csDate.FormateDateToStandartFormat());
                WordHelper.SetTemplate(doc, word, "VIOLATION_HOUR", csDate?.Hour); WordHelper.SetTemplate(doc, word, "VIOLATION_MINUTE", csDate?.Minute);
                WordHelper.SetTemplate(doc, word, "VIOLATION_DATE1", csDate.FormateDateToStandartFormat());
                WordHelper.SetTemplate(doc, word, "VIOLATION_HOUR1", csDate?.Hour);
                WordHelper.SetTemplate(doc, word, "VIOLATION_MINUTE1", csDate?.Minute);
                WordHelper.SetTemplate(doc, word, "VIOLATION_PLACE", violation.ProtocolCreatingPlace);
                // Prefers the linked inspector's post and initials. It falls back to the name on
                // the view when no inspector entity is attached.
                var inspectorInfo = violation.Inspector != null
                    ? violation.Inspector.Post + ' ' + violation.Inspector.InitialsName
                    : violationView.InspectorName;
                WordHelper.SetTemplate(doc, word, "INSPECTOR_INFO", inspectorInfo);
                var personType = (person.IsPhysical ? "физическим" : "юридическим") + " лицом";
                WordHelper.SetTemplate(doc, word, "PERSON_TYPE", personType);
                // The name comes from violation.Person rather than the person parameter, which
                // supplies every other personal field here.
                WordHelper.SetTemplate(doc, word, "PERSON_NAME", violation.Person.Fullname);
                WordHelper.SetTemplate(doc, word, "PERSON_ADDRESS", person.Address);
                if (person.IsPhysical)
                {
                    var personBirth = (person.BirthDate?.ToShortDateString() ?? " ") + ' ' + person.BirthPlace;
                    WordHelper.SetTemplate(doc, word, "PERSON_BIRTH_INFO", personBirth);
                    WordHelper.SetTemplate(doc, word, "PERSON_JOB_INFO", violation.WorkplaceName + ' ' + violation.WorkplaceAddress + ' ' + violation.WorkplacePosition);
                }
                else
                {
                    // Unlike the decision blank, every label is always printed, with "Данные
                    // отсутствуют" standing in for a null value. Empty strings are not replaced.
                    var registration = "Дата регистрации: " + (person.RegistrationDate?.ToLongDateString() ?? "Данные отсутствуют") +
                                       ", Место регистрации: " + (person.RegistrationPlace ?? "Данные отсутствуют") +
                                       ", Регистрационный номер: " + (person.Ogrn ?? "Данные отсутствуют") +
                                       ", ИНН: " + (person.Inn ?? "Данные отсутствуют");
                    // Trim only strips outer whitespace; spaces left inside by empty values stay.
                    WordHelper.SetTemplate(doc, word, "REGISTRATION_INFO", registration.Trim());
                    var repr = "Должность: " + violation.AuthorizedPosition +
                               ", ФИО: " + violation.AuthorizedPersonName;
                    WordHelper.SetTemplate(doc, word, "JUR_REPR_INFO", repr.Trim());
                }
                // Null parts leave their separating spaces, so a car with no make still prints its
                // name and plate number.
                var auto = violation.CarName + ' ' + violation.MarkName + ' ' + violation.GrzNumber;
                WordHelper.SetTemplate(doc, word, "CAR_INFO", auto);
                var owner = violation.OwnerName + ' ' + violation.OwnerAddress;
                WordHelper.SetTemplate(doc, word, "CAR_OWNER_INFO", owner);
                WordHelper.SetTemplate(doc, word, "CAR_INSPECTORATE", inspectorate.LongPrintName);
                var violationInfo = violation.ViolationPlace + " " + violation.ViolationDate?.ToLongDateString() + " " + violation.Violation;
                WordHelper.SetTemplate(doc, word, "VIOLATION_INFO", violationInfo);
                WordHelper.SetTemplate(doc, word, "ARTICLE", violation.ArticleViolations.Number);
                WordHelper.SetTemplate(doc, word, "WITNESS_SNAME1", violation.Witness1Surname);
                WordHelper.SetTemplate(doc, word, "WITNESS_NAME1", violation.Witness1Firstname);
                WordHelper.SetTemplate(doc, word, "WITNESS_MNAME1", violation.Witness1Middlename);
                WordHelper.SetTemplate(doc, word, "WITNESS_ADDRESS1", violation.Witness1Address);
                WordHelper.SetTemplate(doc, word, "WITNESS_SNAME2", violation.Witness2Surname);
                WordHelper.SetTemplate(doc, word, "WITNESS_NAME2", violation.Witness2Firstname);
                WordHelper.SetTemplate(doc, word, "WITNESS_MNAME2", violation.Witness2Middlename);
                WordHelper.SetTemplate(doc, word, "WITNESS_ADDRESS2", violation.Witness2Address);
                WordHelper.SetTemplate(doc, word, "EXPLANATION", violation.Explanation);
                WordHelper.SetTemplate(doc, word, "ADDINS", violation.ProtocolAddIns);
                // Address, long date and long time of consideration share one placeholder. A null
                // date leaves only the spaces.
                var consInfo = violation.ConsiderationAddress + ' ' + violation.ConsiderationDate?.ToLongDateString() + ' ' + violation.ConsiderationDate?.ToLongTimeString();
                WordHelper.SetTemplate(doc, word, "CONSIDERATION_INFO", consInfo);
            }
            finally 
            { 
                WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Writes a string one character per placeholder, named FieldsName followed by an index
        /// from 0 to FieldsCount - 1, into the document held by Doc and Word.
        /// </summary>
        private class SeparatedFieldsFiller
        {
            public object Doc { get; set; }
            public object Word { get; set; }
            public int FieldsCount { get; set; }
            public string FieldsName { get; set; }
            public string DataString { get; set; }

            /// <summary>
            /// Leaves Doc, Word and FieldsName null, so FillFields writes nothing until they are
            /// set.
            /// </summary>
            public SeparatedFieldsFiller() { }

            public SeparatedFieldsFiller(object doc, object word, int fieldsCount, string fieldsName, string dataString)
            {
                Doc = doc;
                Word = word;
                FieldsCount = fieldsCount;
                FieldsName = fieldsName;
                DataString = dataString;
            }

            public void FillFields()
            {
                // Without a document, a Word object or a base name, nothing can be addressed, so
                // no placeholder is touched.
                if (Doc == null || Word == null || FieldsName == null)
                 return;
                for (int i = 0; i < FieldsCount; i++)
                {
                    // A null DataString makes the lifted comparison false, so every field is
                    // cleared. A string shorter than FieldsCount leaves the remaining fields
                    // empty.
                    var valueString = i < DataString?.Length ? DataString[i].ToString() : string.Empty;
                    WordHelper.SetTemplate(Doc, Word, string.Format("{0}{1}", FieldsName, i), valueString);
                }
            }
        }
    }
}
