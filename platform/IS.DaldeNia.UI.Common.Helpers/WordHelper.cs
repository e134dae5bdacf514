/*
 * Fills Word templates as Open XML packages in memory, without starting Word. GetDoc copies a
 * .docx template into a MemoryStream, opens it for editing and records every placeholder found in
 * body, header and footer paragraphs. The SetTemplate overloads, the QR-code and text-box
 * replacers and the table methods then edit that package, mostly through ReplaceInParagraph, which
 * finds placeholders even when they are split across runs. ReleaseWord comes last: it blanks
 * remaining placeholders, saves and closes the package, writes a timestamped file to the output
 * folder and opens it. The application object only groups documents so ReleaseWord can finish them
 * together.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Заполнение печатных форм Word: шаблон .docx из папки шаблонов (appSetting TemplatesFolder, по умолчанию templates
    /// рядом с программой), поля шаблона — текст {ИМЯ_ПОЛЯ}; заполненный документ сохраняется в папку вывода
    /// (appSetting OutputFolder, по умолчанию output рядом с программой) и открывается; поля, которым не дано значение, остаются пустыми.
    /// </summary>
    public static class WordHelper
    {
        #region Приложение и документы

        /// <summary>
        /// Container returned by OpenWorkbook and GetDoc; it holds every document opened through
        /// GetDoc with it.
        /// </summary>
        private sealed class WordApplication
        {
            public readonly List<WordDocument> Documents = new List<WordDocument>();
        }

        private sealed class WordDocument
        {
            public string Name;
            /// <summary>
            /// An in-memory copy of the template; Package edits these bytes and ReleaseWord writes
            /// them out.
            /// </summary>
            public MemoryStream Stream;
            public WordprocessingDocument Package;
            /// <summary>
            /// Set by ReleaseWord before writing, so a repeated ReleaseWord call skips this
            /// document, whose package is already disposed.
            /// </summary>
            public bool Released;
            /// <summary> Поля шаблона ({ИМЯ} и метки надписей @ИМЯ@); незаполненные остаются в документе пустыми </summary>
            public List<string> Fields;
        }

        /// <summary>
        /// Печать выполняется службой (без окон)
        /// </summary>
        public static bool IsService { get; set; }

        /// <summary>
        /// An empty setting uses defaultName. A relative folder is resolved against the application
        /// base directory; a rooted one is kept as is.
        /// </summary>
        private static string AppFolder(string key, string defaultName)
        {
            var folder = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrWhiteSpace(folder))
                folder = defaultName;
            return Path.IsPathRooted(folder) ? folder : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
        }

        /// <summary>
        /// Папка, в которую сохраняются заполненные документы
        /// </summary>
        public static string OutputFolder => AppFolder("OutputFolder", "output");

        /// <summary>
        /// Запуск Word: возвращает объект приложения, которому принадлежат открытые документы
        /// </summary>
        public static object OpenWorkbook()
        {
            // No Word process is started; the object only collects documents for ReleaseWord.
            return new WordApplication();
        }

        /// <summary>
        /// Открывает новый документ по шаблону. Шаблона нет — null.
        /// </summary>
        public static object GetDoc(string templateName, ref object application, string templatesFolder = null, bool onlyLocal = false)
        {
            // Any value that is not a WordApplication, null included, is replaced by a new one
            // handed back through ref.
            if (!(application is WordApplication app))
                application = app = new WordApplication();

            // Only the bare name is used, so "forms\Act.doc" looks for Act.docx in the templates
            // folder unless templatesFolder is given.
            var baseName = Path.GetFileNameWithoutExtension((templateName ?? string.Empty).Replace('\\', '/'));
            var path = Path.Combine(templatesFolder ?? AppFolder("TemplatesFolder", "templates"), baseName + ".docx");
            // A missing template returns null. The SetTemplate, shape and table methods ignore a
            // non-document argument, so filling it does nothing.
            if (!File.Exists(path))
            {
                Trace.WriteLine("Шаблон не найден: " + path);
                return null;
            }

            // The template is copied into an expandable memory stream so edits never touch the
            // file. Position is reset so the package reads from the start.
            var stream = new MemoryStream();
            using (var file = File.OpenRead(path))
                file.CopyTo(stream);
            stream.Position = 0;
            var doc = new WordDocument { Name = baseName, Stream = stream, Package = WordprocessingDocument.Open(stream, true) };
            // Placeholders come from each paragraph's InnerText, which joins all its runs, so a
            // {NAME} split over runs is still found. Both {WORD} and @UPPER_CASE@ forms count,
            // each listed once.
            doc.Fields = Roots(doc).SelectMany(r => r.Descendants<Paragraph>())
                .SelectMany(p => Regex.Matches(p.InnerText, @"\{\w+\}|@[A-Z_]+@").Cast<Match>().Select(m => m.Value)).Distinct().ToList();
            app.Documents.Add(doc);
            return doc;
        }

        /// <summary>
        /// Сохраняет документ (или все документы приложения) в папку вывода, показывает его и закрывает.
        /// </summary>
        public static void ReleaseWord(object application, object document = null)
        {
            var docs = new List<WordDocument>();
            // A given document is released alone; otherwise every document of the application is.
            if (document is WordDocument single)
                docs.Add(single);
            else if (application is WordApplication app)
                docs.AddRange(app.Documents);

            foreach (var doc in docs.Where(d => !d.Released))
            {
                // Marked first so a repeated call cannot reach the package disposed below.
                doc.Released = true;
                // Every placeholder recorded by GetDoc that is still present is replaced by an
                // empty string, so unfilled fields print blank.
                foreach (var root in Roots(doc))
                    foreach (var p in root.Descendants<Paragraph>().ToList())
                        foreach (var field in doc.Fields)
                            ReplaceInParagraph(p, field, string.Empty, -1, null);
                // Save writes the edited DOM into its part, and Dispose flushes the package into
                // the stream. Both must precede ToArray, or the file would lack the edits.
                doc.Package.MainDocumentPart.Document.Save();
                doc.Package.Dispose();

                var folder = OutputFolder;
                Directory.CreateDirectory(folder);
                // Files are named from the template name and a yyyyMMdd_HHmmss time. If that name
                // exists, _1, _2 and so on are appended until a free name is found, so documents
                // released within the same second do not overwrite each other.
                var stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                var path = Path.Combine(folder, string.Format("{0} {1}.docx", doc.Name, stamp));
                for (int i = 1; File.Exists(path); i++)
                    path = Path.Combine(folder, string.Format("{0} {1}_{2}.docx", doc.Name, stamp, i));
                File.WriteAllBytes(path, doc.Stream.ToArray());
                Show(path);
            }
        }

        private static void Show(string path)
        {
            Console.WriteLine("Документ сохранён: " + path);
            Trace.WriteLine("Документ сохранён: " + path);
            // Opening is skipped when running as a service or under Mono; the path is still
            // printed and traced.
            if (IsService || Type.GetType("Mono.Runtime") != null)
                return;
            try
            {
                // Process.Start with a file path opens it in the program associated with .docx. A
                // failure is only traced.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Не удалось открыть документ: " + ex.Message);
            }
        }

        #endregion

        #region Поля шаблона

        /// <summary>
        /// Заменяет поле {name} значением.
        /// length — ширина поля в символах: длиннее — переносится по словам на следующие строки (wrap) или обрезается
        /// (с многоточием при showEllipsis); fontSize — размер шрифта поля (пт), -1 — как в шаблоне.
        /// </summary>
        public static void SetTemplate(object document, object application, string name, string value, int length = -1,
            float fontSize = -1, bool wrap = false, bool showEllipsis = false)
        {
            if (!(document is WordDocument doc))
                return;
            // The value is fitted once, then replaced in every paragraph of body, headers and
            // footers, so all occurrences of the field get the same text.
            var text = FitValue(value, length, wrap, showEllipsis);
            foreach (var root in Roots(doc))
                foreach (var p in root.Descendants<Paragraph>().ToList())
                    ReplaceInParagraph(p, "{" + name + "}", text, fontSize, null);
        }

        /// <summary>
        /// Поле не длиннее maxSymCount символов в строке: длиннее — переносится по словам на следующие строки
        /// </summary>
        public static void SetTemplate(object document, object application, string name, string value, int? maxSymCount)
        {
            // With maxSymCount set, e.g. 20, the value is word-wrapped at 20 characters; null
            // passes the value unchanged.
            SetTemplate(document, application, name, value, maxSymCount ?? -1, -1, maxSymCount.HasValue);
        }

        /// <summary>
        /// Поле шириной length символов, переносится по словам; maxHeight — наибольшее число строк (меньше 1 — без ограничения),
        /// лишние строки отбрасываются; alarm — предупредить, что текст не поместился.
        /// </summary>
        public static void SetTemplate(object document, object application, string name, string value, int length, double maxHeight, bool alarm)
        {
            // The value is always wrapped, and lines are counted after wrapping.
            var text = FitValue(value, length, true, false);
            var lines = text.Split('\n');
            // maxHeight is truncated, e.g. 2.7 allows 2 lines, so 5 wrapped lines are cut to the
            // first 2.
            if (maxHeight >= 1 && lines.Length > (int)maxHeight)
            {
                text = string.Join("\n", lines.Take((int)maxHeight));
                var message = string.Format("Текст поля {0} не поместился в бланк и будет обрезан.", name);
                Trace.WriteLine(message);
                // The trace is written either way; the message box appears only when alarm is set
                // and not running as a service.
                if (alarm && !IsService)
                    System.Windows.Forms.MessageBox.Show(message, "Печать", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // The text is already wrapped and trimmed, so it is passed with no width and inserted
            // as is.
            SetTemplate(document, application, name, text);
        }

        /// <summary>
        /// Поле — число или другое значение (пусто, если значения нет)
        /// </summary>
        public static void SetTemplate(object document, object application, string name, object value, int length = -1)
        {
            // Convert.ToString gives an empty string for null, so a missing value blanks the
            // field.
            SetTemplate(document, application, name, Convert.ToString(value), length);
        }

        /// <summary>
        /// То же, что SetTemplate (шаблоны, совместимые с Office 2003)
        /// </summary>
        public static void SetTemplateExcel2003Compatibility(object document, object application, string name, string value,
            int length = -1, float fontSize = -1, bool wrap = false, bool showEllipsis = false)
        {
            SetTemplate(document, application, name, value, length, fontSize, wrap, showEllipsis);
        }

        /// <summary>
        /// Ставит на место поля {name} картинку QR-кода (width/height в пикселях, null — размер картинки)
        /// </summary>
        public static void SetTemplateQRCode(object document, object application, string name, Bitmap image, int? width, int? height)
        {
            // Nothing happens without a document or an image.
            if (!(document is WordDocument doc) || image == null)
                return;
            var mainPart = doc.Package.MainDocumentPart;
            // Only paragraphs of the main body are searched here, not headers or footers.
            foreach (var p in mainPart.Document.Body.Descendants<Paragraph>().ToList())
                ReplaceInParagraph(p, "{" + name + "}", string.Empty, -1, t =>
                {
                    var imagePart = mainPart.AddImagePart(ImagePartType.Png);
                    using (var ms = new MemoryStream())
                    {
                        image.Save(ms, ImageFormat.Png);
                        ms.Position = 0;
                        imagePart.FeedData(ms);
                    }
                    // Pixels become EMUs at 9525 per pixel (96 DPI), e.g. 100 pixels give 952500.
                    // A null width or height takes the bitmap's own size.
                    long cx = (width ?? image.Width) * 9525L, cy = (height ?? image.Height) * 9525L;
                    var run = t.Ancestors<Run>().First();
                    run.InsertAfterSelf(new Run(PictureDrawing(mainPart.GetIdOfPart(imagePart), cx, cy)));
                });
        }

        /// <summary>
        /// Заменяет текст в надписях (текстовых полях) документа
        /// </summary>
        public static void ReplaceTextInShapes(object document, object application, string findText, string value)
        {
            // findText is matched verbatim, with no braces added, unlike SetTemplate.
            if (!(document is WordDocument doc))
                return;
            foreach (var root in Roots(doc))
                foreach (var box in root.Descendants<TextBoxContent>().ToList())
                    foreach (var p in box.Descendants<Paragraph>().ToList())
                        ReplaceInParagraph(p, findText, FitValue(value, -1, false, false), -1, null);
        }

        /// <summary>
        /// Yields the body first, then each header and each footer, so placeholders there are
        /// handled too.
        /// </summary>
        private static IEnumerable<OpenXmlElement> Roots(WordDocument doc)
        {
            var main = doc.Package.MainDocumentPart;
            yield return main.Document.Body;
            foreach (var header in main.HeaderParts)
                yield return header.Header;
            foreach (var footer in main.FooterParts)
                yield return footer.Footer;
        }

        private static string FitValue(string value, int length, bool wrap, bool showEllipsis)
        {
            // All line endings become \n, which ReplaceInParagraph and SetCellText later turn into
            // Word line breaks.
            var text = (value ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
            // Text is returned unchanged when there is no positive width, or when it already fits,
            // counting its newlines.
            if (length <= 0 || text.Length <= length)
                return text;
            if (!wrap)
                return showEllipsis && length > 3 ? text.Substring(0, length - 3) + "..." : text.Substring(0, length);

            var lines = new List<string>();
            // Each existing line is wrapped separately at spaces. With width 10, "alpha beta
            // gamma" gives "alpha beta" and "gamma": 5+1+4 is exactly 10, but adding gamma would
            // exceed it.
            foreach (var source in text.Split('\n'))
            {
                var line = string.Empty;
                foreach (var word in source.Split(' '))
                {
                    var w = word;
                    if (line.Length > 0 && line.Length + 1 + w.Length > length)
                    {
                        lines.Add(line);
                        line = string.Empty;
                    }
                    // A word longer than the width is split into width-sized pieces on lines of
                    // their own. With width 4, "abcdefghij" gives "abcd" and "efgh", and "ij"
                    // starts the current line.
                    while (w.Length > length)
                    {
                        if (line.Length > 0)
                        {
                            lines.Add(line);
                            line = string.Empty;
                        }
                        lines.Add(w.Substring(0, length));
                        w = w.Substring(length);
                    }
                    line = line.Length == 0 ? w : line + " " + w;
                }
                // The last line is added even when empty, so blank source lines remain.
                lines.Add(line);
            }
            return string.Join("\n", lines);
        }

        /// <summary>
        /// Заменяет все вхождения find в абзаце (поле может быть разбито на несколько фрагментов текста);
        /// переводы строк значения становятся разрывами строки.
        /// </summary>
        private static void ReplaceInParagraph(Paragraph paragraph, string find, string replacement, float fontSize, Action<Text> placed)
        {
            // from moves the search past each inserted value, so a value that itself contains find
            // is not replaced again.
            int from = 0;
            while (true)
            {
                // The pieces are re-read on every pass because the previous replacement may have
                // added Text elements. Text that belongs to a nested paragraph, such as a text box
                // inside this one, is left for that paragraph's own pass.
                var texts = paragraph.Descendants<Text>().Where(t => t.Ancestors<Paragraph>().First() == paragraph).ToList();
                var combined = string.Concat(texts.Select(t => t.Text));
                // The search runs on the concatenation of all Text pieces, so a field split over
                // runs is still found.
                int start = combined.IndexOf(find, from, StringComparison.Ordinal);
                if (start < 0)
                    return;

                int pos = 0, i = 0;
                // Walks to the piece that holds the match start; e.g. with pieces "{NA" and "ME}"
                // and start 0, it stops at the first piece.
                while (pos + texts[i].Text.Length <= start)
                    pos += texts[i++].Text.Length;
                var first = texts[i];
                int offset = start - pos;
                int toRemove = find.Length;
                var firstText = first.Text;
                // The first piece keeps its text before and after the match, with the value in
                // between. The rest of find is cut from the start of the following pieces, so
                // "{NA"+"ME}" becomes value+"" and "", and the value takes the first run's
                // formatting.
                int removeHere = Math.Min(toRemove, firstText.Length - offset);
                var full = firstText.Substring(0, offset) + replacement + firstText.Substring(offset + removeHere);
                toRemove -= removeHere;
                for (int j = i + 1; toRemove > 0 && j < texts.Count; j++)
                {
                    int n = Math.Min(toRemove, texts[j].Text.Length);
                    texts[j].Text = texts[j].Text.Substring(n);
                    // Preserve keeps leading and trailing spaces of the shortened text when Word
                    // reads it.
                    texts[j].Space = SpaceProcessingModeValues.Preserve;
                    toRemove -= n;
                }

                // Each \n in the result becomes a Break followed by a new Text, inserted after the
                // first piece in the same run.
                var lines = full.Split('\n');
                first.Text = lines[0];
                first.Space = SpaceProcessingModeValues.Preserve;
                OpenXmlElement last = first;
                for (int k = 1; k < lines.Length; k++)
                {
                    last = last.InsertAfterSelf(new Break());
                    last = last.InsertAfterSelf(new Text(lines[k]) { Space = SpaceProcessingModeValues.Preserve });
                }

                if (fontSize > 0)
                {
                    var run = first.Ancestors<Run>().FirstOrDefault();
                    if (run != null)
                    {
                        // RunProperties must be the first child of a run, hence PrependChild when
                        // it is missing.
                        var props = run.RunProperties ?? run.PrependChild(new RunProperties());
                        // Word stores font size in half-points, so 11 pt becomes "22" and 10.5 pt
                        // becomes "21".
                        var size = ((int)Math.Round(fontSize * 2)).ToString();
                        props.FontSize = new FontSize { Val = size };
                        props.FontSizeComplexScript = new FontSizeComplexScript { Val = size };
                    }
                }

                placed?.Invoke(first);
                // Break elements add no characters to the joined text, so one character is
                // subtracted for each line break in the value. E.g. value "ab\ncd" at start 3 sets
                // from to 3+5-1=7, just past "abcd".
                from = start + replacement.Length - (lines.Length - 1);
            }
        }

        private static Drawing PictureDrawing(string relationshipId, long cx, long cy)
        {
            // The drawing id is derived from the relationship id's hash and falls in 1..100000.
            uint id = (uint)Math.Abs(relationshipId.GetHashCode() % 100000) + 1;
            // Builds an inline picture of the given EMU size whose blip embeds the image part by
            // relationship id, stretched to fill the frame.
            return new Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                    new DW.DocProperties { Id = id, Name = "QRCode " + id },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                    new A.Graphic(
                        new A.GraphicData(
                            new PIC.Picture(
                                new PIC.NonVisualPictureProperties(
                                    new PIC.NonVisualDrawingProperties { Id = 0U, Name = "qrcode.png" },
                                    new PIC.NonVisualPictureDrawingProperties()),
                                new PIC.BlipFill(new A.Blip { Embed = relationshipId }, new A.Stretch(new A.FillRectangle())),
                                new PIC.ShapeProperties(
                                    new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                        { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }

        #endregion

        #region Таблицы

        private static Table GetTable(WordDocument doc, int tableIndex)
        {
            // Only top-level body tables count, numbered from 1 in document order; nested tables
            // and tables in headers or footers are not counted.
            var table = doc.Package.MainDocumentPart.Document.Body.Elements<Table>().ElementAtOrDefault(tableIndex - 1);
            // A missing table throws rather than being ignored, and the message names the template
            // and the index.
            if (table == null)
                throw new ArgumentOutOfRangeException(nameof(tableIndex), string.Format("В шаблоне «{0}» нет таблицы {1}", doc.Name, tableIndex));
            return table;
        }

        /// <summary>
        /// Записывает текст в ячейку таблицы (номера таблицы, строки и столбца — с 1)
        /// </summary>
        public static void SetCell(object document, int tableIndex, int row, int column, string value)
        {
            if (!(document is WordDocument doc))
                return;
            // Rows and cells are 1-based direct children, so horizontally merged cells count as
            // one column.
            var tableRow = GetTable(doc, tableIndex).Elements<TableRow>().ElementAtOrDefault(row - 1);
            var cell = tableRow?.Elements<TableCell>().ElementAtOrDefault(column - 1);
            // A missing row or cell throws ArgumentOutOfRangeException.
            if (cell == null)
                throw new ArgumentOutOfRangeException(nameof(row), string.Format("В таблице {0} шаблона «{1}» нет ячейки ({2}, {3})", tableIndex, doc.Name, row, column));
            SetCellText(cell, value);
        }

        /// <summary>
        /// Добавляет в конец таблицы пустую строку, оформленную как последняя
        /// </summary>
        public static void AddRowTable(object document, int tableIndex)
        {
            if (!(document is WordDocument doc))
                return;
            var table = GetTable(doc, tableIndex);
            // The last row is deep-cloned so the new row keeps its borders, widths and run
            // formatting; only its text is cleared.
            var lastRow = table.Elements<TableRow>().Last();
            var newRow = (TableRow)lastRow.CloneNode(true);
            foreach (var cell in newRow.Elements<TableCell>())
                SetCellText(cell, string.Empty);
            lastRow.InsertAfterSelf(newRow);
        }

        private static void SetCellText(TableCell cell, string value)
        {
            // The first paragraph and its properties are kept and any others are removed. A cell
            // without a paragraph gets an empty one.
            var paragraphs = cell.Elements<Paragraph>().ToList();
            var paragraph = paragraphs.FirstOrDefault() ?? cell.AppendChild(new Paragraph());
            foreach (var extra in paragraphs.Skip(1))
                extra.Remove();
            // The first run formatting is cloned before the old content is removed, so the new
            // text keeps the template's font.
            var runProps = paragraph.Descendants<RunProperties>().FirstOrDefault()?.CloneNode(true);
            // Every child except the paragraph properties is removed, so old runs and their text
            // disappear.
            foreach (var child in paragraph.ChildElements.Where(c => !(c is ParagraphProperties)).ToList())
                child.Remove();
            var run = paragraph.AppendChild(new Run());
            if (runProps != null)
                run.AppendChild(runProps);
            // Newlines are normalized, and each line after the first follows a Break within the
            // same run.
            var lines = FitValue(value, -1, false, false).Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                    run.AppendChild(new Break());
                run.AppendChild(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
        }

        #endregion
    }
}
