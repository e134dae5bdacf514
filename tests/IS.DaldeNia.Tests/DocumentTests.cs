/*
 * Checks printed documents by their text. PrintedText notes the .docx files already in
 * WordHelper.OutputFolder, runs the print action and requires exactly one new file. It then opens
 * that file read-only with the Open XML SDK and returns the body's InnerText. The tests assert
 * that the supplied values appear and that no placeholder markers remain.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation;
using IS.DaldeNia.UI.Common.Helpers;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Печатные документы: шаблон заполняется первым коммитом и пишется в папку вывода. </summary>
    public class DocumentTests
    {
        [Fact]
        public void ProtocolBlankIsFilledAndWritten()
        {
            // Only these three fields are set; all other fields of the view keep their defaults.
            var view = new AdministrativeViolationView
            {
                PersonName = "Иванов Иван Иванович",
                CarName = "Трактор Т-150",
                ProtocolCreatingDatetime = new DateTime(2026, 3, 10, 14, 30, 0)
            };

            var text = PrintedText(() => AdministrativeViolationBlankWordManager.PrintProtocolPhysical(view, false, "1"));

            Assert.Contains("Иванов Иван Иванович", text);
            Assert.Contains("Трактор Т-150", text);
            // The timestamp of 10 March 2026, 14:30, is expected to print as day.month.year,
            // giving "10.03.2026".
            Assert.Contains("10.03.2026", text);
            Assert.DoesNotContain("{VIOLATOR_FIO}", text);
        }

        [Fact]
        public void FieldsGivenNoValueAreLeftEmpty()
        {
            var view = new AdministrativeViolationView { PersonName = "ООО «Агроснаб»", ProtocolCreatingDatetime = new DateTime(2026, 3, 10, 14, 30, 0) };

            // бланк юридического лица: поле {FIO} печатной формой не заполняется (ФИО идёт по клеткам FIO1...)
            var text = PrintedText(() => AdministrativeViolationBlankWordManager.PrintProtocolJuridical2(view, false, "1"));

            Assert.Contains("2026", text);
            // No "{" may remain anywhere, so every brace placeholder, including ones given no
            // value, must be replaced, even if only with empty text.
            Assert.DoesNotContain("{", text);

            // московское определение о представлении сведений гражданину: метку надписи @WORK_REGISTRATION@ печать не заполняет
            text = PrintedText(() => new AdministrativeViolationMoscowWordManager().PrintPersonInformationProvisionStatement(
                new PersonView { IsPhysical = true, PersonGroup_Id = 1, Name = "Иванов Иван Иванович" }, new Platform.Core.Data.Inspectorate(), new Platform.Core.Data.Inspector(),
                new Core.Data.AdministrativeViolation(), string.Empty, "1"));
            Assert.Contains("Иванов", text);
            // Any "@" left in the text means a label was not replaced, so none may remain.
            Assert.DoesNotContain("@", text);
        }

        /// <summary> Текст документа, который печать записала в папку вывода. </summary>
        internal static string PrintedText(Action print)
        {
            // If the folder does not exist yet, the baseline is empty; the lookup after printing
            // then expects the print to have created it.
            var before = Directory.Exists(WordHelper.OutputFolder) ? Directory.GetFiles(WordHelper.OutputFolder, "*.docx") : new string[0];
            print();
            // Single throws if the print wrote no new file, wrote several, or overwrote a file
            // name already in the baseline, because Except removes names present before.
            var written = Directory.GetFiles(WordHelper.OutputFolder, "*.docx").Except(before).Single();
            // InnerText joins the text of all runs, so a placeholder split across runs is still
            // found as one string.
            using (var document = WordprocessingDocument.Open(written, false))
                return document.MainDocumentPart.Document.Body.InnerText;
        }
    }
}
