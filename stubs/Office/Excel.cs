// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program, not to be had here): an application with
// workbooks and sheets that keep the cells, merges, row heights, borders and bold cells they are given; a workbook is
// written as .xlsx (DocumentFormat.OpenXml) to the output folder (appSetting OutputFolder, default "output" beside the
// program) when it is saved or when the application is shown (Visible = true). A template/opened .xlsx is read in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Imitates the Excel interop object model in memory: an application owns workbooks, workbooks
    /// own sheets, and sheets keep cell values, merged areas, row heights, column widths, bordered
    /// ranges and bold cells. Ranges read and change that sheet state directly. Copy keeps a
    /// snapshot on the application for Paste and PasteSpecial. A workbook becomes an .xlsx file
    /// through the DocumentFormat.OpenXml SDK, either when it is saved or when Visible is set to
    /// true. Template and opened files are read back with only their values and merges.
    /// </summary>
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }

    public enum XlLineStyle { xlContinuous = 1, xlDash = -4115, xlDot = -4118, xlDouble = -4119, xlLineStyleNone = -4142 }

    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }

    public enum XlDeleteShiftDirection { xlShiftToLeft = -4159, xlShiftUp = -4162 }

    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }

    public class Application
    {
        private bool _visible;
        internal Range Clipboard;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        /// <summary>
        /// ReferenceStyle, DisplayAlerts and ScreenUpdating are only stored and change nothing, and
        /// addresses are always A1 form.
        /// </summary>
        public XlReferenceStyle ReferenceStyle { get; set; } = XlReferenceStyle.xlA1;
        public bool DisplayAlerts { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;
        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook => Workbooks.LastOrDefault();
        public dynamic ActiveSheet => ActiveWorkbook?.ActiveSheet;

        /// <summary>Показ Excel: каждая книга записывается в папку вывода</summary>
        public bool Visible
        {
            get => _visible;
            // Setting true writes every workbook to a new timestamped file, unlike Excel, which
            // only shows its window; each further true writes fresh files.
            set
            {
                _visible = value;
                if (value)
                    foreach (var workbook in Workbooks)
                        workbook.WriteTo(workbook.OutputPath());
            }
        }

        /// <summary>
        /// Drops every workbook without saving or asking.
        /// </summary>
        public void Quit()
        {
            Workbooks.Close();
        }

        internal static string OutputFolder
        {
            get
            {
                var folder = ConfigurationManager.AppSettings["OutputFolder"];
                if (string.IsNullOrWhiteSpace(folder))
                    folder = "output";
                return Path.IsPathRooted(folder) ? folder : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            }
        }
    }

    public class Workbooks : IEnumerable<Workbook>
    {
        private readonly Application _application;
        private readonly List<Workbook> _items = new List<Workbook>();

        internal Workbooks(Application application) { _application = application; }

        public int Count => _items.Count;
        public Workbook this[object index] => index is string name ? _items.First(w => w.Name == name) : _items[Convert.ToInt32(index) - 1];

        /// <summary>Новая книга, по шаблону (путь к .xlsx/.xlt) или пустая</summary>
        public Workbook Add(object template = null)
        {
            var path = template as string;
            var workbook = new Workbook(_application, path != null ? Path.GetFileNameWithoutExtension(path) + "1" : "Книга" + (_items.Count + 1));
            if (path != null)
                workbook.Load(path);
            else
                workbook.Worksheets.Add();
            _items.Add(workbook);
            return workbook;
        }

        public Workbook Open(string filename, object updateLinks = null, object readOnly = null)
        {
            var workbook = new Workbook(_application, Path.GetFileNameWithoutExtension(filename));
            workbook.Load(filename);
            _items.Add(workbook);
            return workbook;
        }

        public void Close() => _items.Clear();

        internal void Remove(Workbook workbook) => _items.Remove(workbook);

        public IEnumerator<Workbook> GetEnumerator() => _items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Workbook
    {
        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
            Worksheets = new Sheets(this);
        }

        public Application Application { get; }
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public bool Saved { get; set; }
        public Sheets Worksheets { get; }
        public Sheets Sheets => Worksheets;
        public dynamic ActiveSheet => Worksheets.Active;

        /// <summary>
        /// Before any SaveAs, each call writes a new timestamped file in the output folder rather
        /// than one fixed path.
        /// </summary>
        public void Save()
        {
            WriteTo(FullName ?? OutputPath());
        }

        /// <summary>
        /// File format, passwords and the other options are ignored: the file is always written as
        /// .xlsx, and any other extension is replaced.
        /// </summary>
        public void SaveAs(object filename, object fileFormat = null, object password = null, object writeResPassword = null,
            object readOnlyRecommended = null, object createBackup = null, object accessMode = null)
        {
            var path = Convert.ToString(filename);
            if (!Path.IsPathRooted(path))
                path = Path.Combine(Application.OutputFolder, path);
            if (!path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                path = Path.ChangeExtension(path, ".xlsx");
            WriteTo(path);
            FullName = path;
            Name = Path.GetFileName(path);
        }

        /// <summary>
        /// When saveChanges is omitted, changes are dropped silently, where Excel would ask the
        /// user while DisplayAlerts is true.
        /// </summary>
        public void Close(object saveChanges = null, object filename = null, object routeWorkbook = null)
        {
            if (saveChanges is bool save && save)
            {
                if (filename != null)
                    SaveAs(filename);
                else
                    Save();
            }
            Application.Workbooks.Remove(this);
        }

        internal string OutputPath()
        {
            var stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            var path = Path.Combine(Application.OutputFolder, string.Format("{0} {1}.xlsx", Name, stamp));
            for (int i = 1; File.Exists(path); i++)
                path = Path.Combine(Application.OutputFolder, string.Format("{0} {1}_{2}.xlsx", Name, stamp, i));
            return path;
        }

        #region Чтение и запись .xlsx

        /// <summary>
        /// Only cell values and merged areas are read. Styles, borders, row heights, column widths
        /// and formulas are not; a formula cell keeps just its stored result.
        /// </summary>
        internal void Load(string path)
        {
            using (var doc = SpreadsheetDocument.Open(path, false))
            {
                var wbPart = doc.WorkbookPart;
                var shared = wbPart.SharedStringTablePart?.SharedStringTable.Elements<S.SharedStringItem>().Select(i => i.InnerText).ToList();
                foreach (var sheet in wbPart.Workbook.Sheets.Elements<S.Sheet>())
                {
                    var ws = Worksheets.Add();
                    ws.Name = sheet.Name;
                    var part = (WorksheetPart)wbPart.GetPartById(sheet.Id);
                    foreach (var cell in part.Worksheet.Descendants<S.Cell>())
                    {
                        Worksheet.ParseReference(cell.CellReference, out int row, out int column);
                        object value;
                        var type = cell.DataType?.Value;
                        if (type == S.CellValues.SharedString && shared != null)
                            value = shared[int.Parse(cell.CellValue.Text)];
                        else if (type == S.CellValues.InlineString)
                            value = cell.InlineString?.InnerText;
                        else if (type == S.CellValues.Boolean)
                            value = cell.CellValue?.Text == "1";
                        else if (type == S.CellValues.String)
                            value = cell.CellValue?.Text;
                        else if (cell.CellValue != null && double.TryParse(cell.CellValue.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                            value = d;
                        else
                            value = cell.CellValue?.Text;
                        if (value != null)
                            ws.SetValue(row, column, value);
                    }
                    foreach (var merge in part.Worksheet.Descendants<S.MergeCell>())
                        ws.Merges.Add(ws.ParseRange(merge.Reference));
                }
            }
            if (Worksheets.Count == 0)
                Worksheets.Add();
        }

        /// <summary>
        /// Only column widths, row heights, merges, thin borders and bold are written. Alignment,
        /// wrap, number format, font size, name and italic, and border weight and colour are kept
        /// on the objects but never saved.
        /// </summary>
        internal void WriteTo(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var wbPart = doc.AddWorkbookPart();
                wbPart.Workbook = new S.Workbook();
                var styles = wbPart.AddNewPart<WorkbookStylesPart>();
                styles.Stylesheet = new S.Stylesheet(
                    new S.Fonts(new S.Font(), new S.Font(new S.Bold())),
                    new S.Fills(new S.Fill(new S.PatternFill { PatternType = S.PatternValues.None }),
                        new S.Fill(new S.PatternFill { PatternType = S.PatternValues.Gray125 })),
                    new S.Borders(new S.Border(),
                        new S.Border(new S.LeftBorder { Style = S.BorderStyleValues.Thin }, new S.RightBorder { Style = S.BorderStyleValues.Thin },
                            new S.TopBorder { Style = S.BorderStyleValues.Thin }, new S.BottomBorder { Style = S.BorderStyleValues.Thin }, new S.DiagonalBorder())),
                    new S.CellFormats(
                        new S.CellFormat { FontId = 0, BorderId = 0 },
                        new S.CellFormat { FontId = 0, BorderId = 1, ApplyBorder = true },
                        new S.CellFormat { FontId = 1, BorderId = 0, ApplyFont = true },
                        new S.CellFormat { FontId = 1, BorderId = 1, ApplyFont = true, ApplyBorder = true }));
                var sheets = wbPart.Workbook.AppendChild(new S.Sheets());
                uint sheetId = 1;
                foreach (var ws in Worksheets)
                {
                    var part = wbPart.AddNewPart<WorksheetPart>();
                    part.Worksheet = ws.ToOpenXml();
                    sheets.AppendChild(new S.Sheet { Id = wbPart.GetIdOfPart(part), SheetId = sheetId++, Name = ws.Name });
                }
                wbPart.Workbook.Save();
            }
            Saved = true;
            Console.WriteLine("Книга сохранена: " + path);
            System.Diagnostics.Trace.WriteLine("Книга сохранена: " + path);
        }

        #endregion
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        private readonly Workbook _workbook;
        private readonly List<Worksheet> _items = new List<Worksheet>();

        internal Sheets(Workbook workbook) { _workbook = workbook; }

        public int Count => _items.Count;
        public dynamic this[object index] => ItemAt(index);
        private Worksheet ItemAt(object index) => index is string name ? _items.First(w => w.Name == name) : _items[Convert.ToInt32(index) - 1];
        internal Worksheet Active { get; set; }

        public Worksheet Add()
        {
            var sheet = new Worksheet(_workbook, "Лист" + (_items.Count + 1));
            _items.Add(sheet);
            if (Active == null)
                Active = sheet;
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() => _items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        internal readonly SortedDictionary<long, object> Values = new SortedDictionary<long, object>();
        internal readonly List<Range> Merges = new List<Range>();
        internal readonly List<Range> Bordered = new List<Range>();
        internal readonly HashSet<long> Bold = new HashSet<long>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal Range Selection;

        internal Worksheet(Workbook workbook, string name)
        {
            Parent = workbook;
            Name = name;
        }

        public Workbook Parent { get; }
        public Application Application => Parent.Application;
        public string Name { get; set; }
        public Range Cells => new Range(this, 1, 1, MaxRows, MaxColumns);
        public Range Rows => new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Rows);
        public Range Columns => new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Columns);
        public RangeAccessor Range => new RangeAccessor(this);
        public Range get_Range(object cell1, object cell2 = null) => Range[cell1, cell2];

        public Range UsedRange
        {
            get
            {
                if (Values.Count == 0)
                    return new Range(this, 1, 1, 1, 1);
                var keys = Values.Keys.ToList();
                return new Range(this, 1, 1, keys.Max(k => Row(k)), keys.Max(k => Column(k)));
            }
        }

        public void Activate() => Parent.Worksheets.Active = this;

        /// <summary>Вставка скопированного диапазона в destination (или в выделенную ячейку)</summary>
        public void Paste(object destination = null, object link = null)
        {
            var target = destination as Range ?? Selection ?? new Range(this, 1, 1, 1, 1);
            target.PasteSpecial();
        }

        internal static long Key(int row, int column) => (long)row * (MaxColumns + 1) + column;
        internal static int Row(long key) => (int)(key / (MaxColumns + 1));
        internal static int Column(long key) => (int)(key % (MaxColumns + 1));

        internal object GetValue(int row, int column) => Values.TryGetValue(Key(row, column), out var v) ? v : null;

        internal void SetValue(int row, int column, object value)
        {
            // Unlike Excel, an empty string removes the cell, so it reads back as null.
            if (value == null || value is string s && s.Length == 0)
                Values.Remove(Key(row, column));
            else
                Values[Key(row, column)] = value;
        }

        internal static void ParseReference(string reference, out int row, out int column)
        {
            column = 0;
            int i = 0;
            reference = reference.Replace("$", string.Empty).ToUpperInvariant();
            while (i < reference.Length && char.IsLetter(reference[i]))
                column = column * 26 + (reference[i++] - 'A' + 1);
            row = i < reference.Length ? int.Parse(reference.Substring(i)) : 0;
        }

        internal static string ColumnName(int column)
        {
            var name = string.Empty;
            for (; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        internal Range ParseRange(string address)
        {
            var parts = address.Split(':');
            ParseReference(parts[0], out int r1, out int c1);
            int r2 = r1, c2 = c1;
            if (parts.Length > 1)
                ParseReference(parts[1], out r2, out c2);
            if (c1 == 0) { c1 = 1; c2 = MaxColumns; }
            if (r1 == 0) { r1 = 1; r2 = MaxRows; }
            return new Range(this, r1, c1, r2, c2);
        }

        /// <summary>Сдвиг ячеек ниже удаляемого диапазона вверх (в его столбцах)</summary>
        internal void DeleteShiftUp(Range range)
        {
            int count = range.Row2 - range.Row1 + 1;
            var moved = new SortedDictionary<long, object>();
            foreach (var pair in Values)
            {
                int r = Row(pair.Key), c = Column(pair.Key);
                bool inColumns = c >= range.Column1 && c <= range.Column2;
                if (inColumns && r >= range.Row1 && r <= range.Row2)
                    continue;
                moved[inColumns && r > range.Row2 ? Key(r - count, c) : pair.Key] = pair.Value;
            }
            Values.Clear();
            foreach (var pair in moved)
                Values[pair.Key] = pair.Value;
            if (range.Column1 == 1 && range.Column2 == MaxColumns)
            {
                var heights = RowHeights.ToList();
                RowHeights.Clear();
                foreach (var h in heights.Where(h => h.Key < range.Row1 || h.Key > range.Row2))
                    RowHeights[h.Key > range.Row2 ? h.Key - count : h.Key] = h.Value;
                Merges.RemoveAll(m => m.Row1 >= range.Row1 && m.Row2 <= range.Row2);
                foreach (var m in Merges.Where(m => m.Row1 > range.Row2))
                    m.Shift(-count);
            }
        }

        internal S.Worksheet ToOpenXml()
        {
            var ws = new S.Worksheet();
            if (ColumnWidths.Count > 0)
                ws.AppendChild(new S.Columns(ColumnWidths.OrderBy(c => c.Key).Select(c =>
                    new S.Column { Min = (uint)c.Key, Max = (uint)c.Key, Width = c.Value, CustomWidth = true })));
            var data = ws.AppendChild(new S.SheetData());
            var styled = new Dictionary<long, uint>();
            foreach (var range in Bordered)
                for (int r = range.Row1; r <= Math.Min(range.Row2, LastRow()); r++)
                    for (int c = range.Column1; c <= Math.Min(range.Column2, LastColumn()); c++)
                        styled[Key(r, c)] = 1;
            foreach (var key in Bold)
                styled[key] = styled.ContainsKey(key) ? 3u : 2u;
            var keys = Values.Keys.Union(styled.Keys).OrderBy(k => k).ToList();
            var rows = keys.Select(Row).Union(RowHeights.Keys).Distinct().OrderBy(r => r);
            foreach (var r in rows)
            {
                var row = new S.Row { RowIndex = (uint)r };
                if (RowHeights.TryGetValue(r, out double height))
                {
                    row.Height = height;
                    row.CustomHeight = true;
                }
                foreach (var key in keys.Where(k => Row(k) == r))
                {
                    var cell = new S.Cell { CellReference = ColumnName(Column(key)) + r };
                    if (styled.TryGetValue(key, out uint style))
                        cell.StyleIndex = style;
                    if (Values.TryGetValue(key, out var value))
                        SetCellValue(cell, value);
                    row.AppendChild(cell);
                }
                data.AppendChild(row);
            }
            if (Merges.Count > 0)
                ws.AppendChild(new S.MergeCells(Merges.Select(m => new S.MergeCell { Reference = m.Address })));
            return ws;
        }

        private int LastRow() => Values.Count == 0 ? 1 : Values.Keys.Max(k => Row(k));
        private int LastColumn() => Values.Count == 0 ? 1 : Values.Keys.Max(k => Column(k));

        private static void SetCellValue(S.Cell cell, object value)
        {
            switch (value)
            {
                case bool b:
                    cell.DataType = S.CellValues.Boolean;
                    cell.CellValue = new S.CellValue(b ? "1" : "0");
                    break;
                case byte _: case short _: case int _: case long _: case float _: case double _: case decimal _:
                case ushort _: case uint _: case ulong _: case sbyte _:
                    cell.CellValue = new S.CellValue(Convert.ToString(value, CultureInfo.InvariantCulture));
                    break;
                // Dates are written as inline text, not as Excel date serial numbers, so a
                // read-back gives a string.
                case DateTime dt:
                    cell.DataType = S.CellValues.InlineString;
                    cell.InlineString = new S.InlineString(new S.Text(dt.TimeOfDay == TimeSpan.Zero ? dt.ToString("dd.MM.yyyy") : dt.ToString("dd.MM.yyyy HH:mm")));
                    break;
                default:
                    cell.DataType = S.CellValues.InlineString;
                    cell.InlineString = new S.InlineString(new S.Text(Convert.ToString(value, CultureInfo.CurrentCulture)) { Space = SpaceProcessingModeValues.Preserve });
                    break;
            }
        }
    }

    /// <summary>Worksheet.Range[cell1, cell2]: адрес ("A1", "A1:C5") или ячейки-углы</summary>
    public class RangeAccessor
    {
        private readonly Worksheet _sheet;
        internal RangeAccessor(Worksheet sheet) { _sheet = sheet; }

        public Range this[object cell1, object cell2 = null]
        {
            get
            {
                var first = cell1 as Range ?? _sheet.ParseRange(Convert.ToString(cell1));
                if (cell2 == null)
                    return first;
                var second = cell2 as Range ?? _sheet.ParseRange(Convert.ToString(cell2));
                return new Range(_sheet, Math.Min(first.Row1, second.Row1), Math.Min(first.Column1, second.Column1),
                    Math.Max(first.Row2, second.Row2), Math.Max(first.Column2, second.Column2));
            }
        }
    }

    public enum RangeKind { Cells, Rows, Columns }

    public class Range : IEnumerable
    {
        internal int Row1, Column1, Row2, Column2;
        private readonly RangeKind _kind;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2, RangeKind kind = RangeKind.Cells)
        {
            Worksheet = sheet;
            Row1 = row1; Column1 = column1; Row2 = row2; Column2 = column2;
            _kind = kind;
        }

        public Worksheet Worksheet { get; }
        public Application Application => Worksheet.Application;
        public int Row => Row1;
        public int Column => Column1;
        public string Address => Worksheet.ColumnName(Column1) + Row1 + (Row1 == Row2 && Column1 == Column2 ? string.Empty : ":" + Worksheet.ColumnName(Column2) + Row2);

        public int Count => _kind == RangeKind.Rows ? Row2 - Row1 + 1 : _kind == RangeKind.Columns ? Column2 - Column1 + 1 : (Row2 - Row1 + 1) * (Column2 - Column1 + 1);

        public Range Cells => new Range(Worksheet, Row1, Column1, Row2, Column2);
        public Range Rows => new Range(Worksheet, Row1, Column1, Row2, Column2, RangeKind.Rows);
        public Range Columns => new Range(Worksheet, Row1, Column1, Row2, Column2, RangeKind.Columns);
        public Range EntireRow => new Range(Worksheet, Row1, 1, Row2, Worksheet.MaxColumns, RangeKind.Rows);
        public Range EntireColumn => new Range(Worksheet, 1, Column1, Worksheet.MaxRows, Column2, RangeKind.Columns);

        /// <summary>Cells[row, column] (с 1, от начала диапазона); Rows[i] / Columns[i] — строка / столбец диапазона</summary>
        public dynamic this[object row, object column = null]
        {
            get
            {
                int r = Convert.ToInt32(row);
                if (column == null && _kind == RangeKind.Rows)
                    return new Range(Worksheet, Row1 + r - 1, Column1, Row1 + r - 1, Column2, RangeKind.Rows);
                if (column == null && _kind == RangeKind.Columns)
                    return new Range(Worksheet, Row1, Column1 + r - 1, Row2, Column1 + r - 1, RangeKind.Columns);
                if (column == null)
                {
                    int width = Column2 - Column1 + 1;
                    return new Range(Worksheet, Row1 + (r - 1) / width, Column1 + (r - 1) % width, Row1 + (r - 1) / width, Column1 + (r - 1) % width);
                }
                int c = column is string letters ? ColumnIndex(letters) : Convert.ToInt32(column);
                return new Range(Worksheet, Row1 + r - 1, Column1 + c - 1, Row1 + r - 1, Column1 + c - 1);
            }
            set
            {
                Range cell = this[row, column];
                cell.Value2 = value;
            }
        }

        private static int ColumnIndex(string letters)
        {
            Worksheet.ParseReference(letters + "1", out _, out int column);
            return column;
        }

        /// <summary>Значение: одной ячейки — само значение, диапазона — object[,] (с 1)</summary>
        public object Value2
        {
            get
            {
                if (Row1 == Row2 && Column1 == Column2)
                    return Worksheet.GetValue(Row1, Column1);
                var result = (object[,])Array.CreateInstance(typeof(object), new[] { Row2 - Row1 + 1, Column2 - Column1 + 1 }, new[] { 1, 1 });
                for (int r = Row1; r <= Row2; r++)
                    for (int c = Column1; c <= Column2; c++)
                        result[r - Row1 + 1, c - Column1 + 1] = Worksheet.GetValue(r, c);
                return result;
            }
            set
            {
                if (value is Array array && array.Rank == 2)
                {
                    int lr = array.GetLowerBound(0), lc = array.GetLowerBound(1);
                    for (int r = Row1; r <= Row2 && r - Row1 + lr <= array.GetUpperBound(0); r++)
                        for (int c = Column1; c <= Column2 && c - Column1 + lc <= array.GetUpperBound(1); c++)
                            Worksheet.SetValue(r, c, array.GetValue(r - Row1 + lr, c - Column1 + lc));
                    return;
                }
                // A single value fills at most 1,000,000 cells, so a whole-sheet range is only
                // partly set.
                foreach (var (r, c) in CellsOf(1000000))
                    Worksheet.SetValue(r, c, value);
            }
        }

        public object Value { get => Value2; set => Value2 = value; }

        public string Text => Convert.ToString(Worksheet.GetValue(Row1, Column1));

        /// <summary>
        /// Formula shares storage with Value2: formula text is kept and saved as plain text and is
        /// never calculated.
        /// </summary>
        public object Formula { get => Value2; set => Value2 = value; }

        private IEnumerable<(int, int)> CellsOf(int limit)
        {
            int n = 0;
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++)
                {
                    if (n++ >= limit)
                        yield break;
                    yield return (r, c);
                }
        }

        public bool MergeCells
        {
            get => Worksheet.Merges.Any(m => m.Row1 == Row1 && m.Column1 == Column1 && m.Row2 == Row2 && m.Column2 == Column2);
            set
            {
                if (value)
                    Merge();
                else
                    UnMerge();
            }
        }

        /// <summary>
        /// Merge keeps the values of every covered cell, whereas Excel keeps only the top-left one.
        /// </summary>
        public void Merge(object across = null)
        {
            if (across is bool byRows && byRows)
            {
                for (int r = Row1; r <= Row2; r++)
                    new Range(Worksheet, r, Column1, r, Column2).Merge();
                return;
            }
            UnMerge();
            if (Row1 != Row2 || Column1 != Column2)
                Worksheet.Merges.Add(new Range(Worksheet, Row1, Column1, Row2, Column2));
        }

        public void UnMerge()
        {
            Worksheet.Merges.RemoveAll(m => m.Row1 <= Row2 && m.Row2 >= Row1 && m.Column1 <= Column2 && m.Column2 >= Column1);
        }

        public object RowHeight
        {
            get => Worksheet.RowHeights.TryGetValue(Row1, out double h) ? h : 15.0;
            set
            {
                // At most 10,001 rows get the height.
                for (int r = Row1; r <= Math.Min(Row2, Row1 + 10000); r++)
                    Worksheet.RowHeights[r] = Convert.ToDouble(value);
            }
        }

        public object ColumnWidth
        {
            get => Worksheet.ColumnWidths.TryGetValue(Column1, out double w) ? w : 8.43;
            set
            {
                // At most 1,001 columns get the width.
                for (int c = Column1; c <= Math.Min(Column2, Column1 + 1000); c++)
                    Worksheet.ColumnWidths[c] = Convert.ToDouble(value);
            }
        }

        public Borders Borders => new Borders(this);
        public Font Font => new Font(this);
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }
        public object NumberFormat { get; set; }

        /// <summary>
        /// Changes no width or height.
        /// </summary>
        public object AutoFit() => true;

        public object Select()
        {
            Worksheet.Selection = this;
            return true;
        }

        public object Activate() => Select();

        public object ClearContents()
        {
            foreach (var key in Worksheet.Values.Keys.Where(Contains).ToList())
                Worksheet.Values.Remove(key);
            return true;
        }

        /// <summary>
        /// Removes only values, unlike Excel's Clear, which also clears formats; merges, borders
        /// and bold stay.
        /// </summary>
        public object Clear() => ClearContents();

        /// <summary>Замена текста во всех ячейках диапазона (часть значения, без учёта регистра)</summary>
        public bool Replace(object what, object replacement, object lookAt = null, object searchOrder = null, object matchCase = null)
        {
            // lookAt and searchOrder are ignored, so matching is always on part of the text, and
            // only string values are searched.
            var find = Convert.ToString(what);
            if (string.IsNullOrEmpty(find))
                return false;
            var with = Convert.ToString(replacement) ?? string.Empty;
            var comparison = matchCase is bool exact && exact ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool replaced = false;
            foreach (var key in Worksheet.Values.Keys.Where(Contains).ToList())
            {
                if (!(Worksheet.Values[key] is string text))
                    continue;
                var result = new System.Text.StringBuilder();
                int start = 0, index;
                while ((index = text.IndexOf(find, start, comparison)) >= 0)
                {
                    result.Append(text, start, index - start).Append(with);
                    start = index + find.Length;
                }
                if (start == 0)
                    continue;
                result.Append(text, start, text.Length - start);
                Worksheet.SetValue(Worksheet.Row(key), Worksheet.Column(key), result.ToString());
                replaced = true;
            }
            return replaced;
        }

        private bool Contains(long key)
        {
            int r = Worksheet.Row(key), c = Worksheet.Column(key);
            return r >= Row1 && r <= Row2 && c >= Column1 && c <= Column2;
        }

        /// <summary>Удаление со сдвигом вверх (целые строки и по умолчанию) или влево</summary>
        public object Delete(object shift = null)
        {
            // Shifting left moves values only; merges, borders, bold and widths stay in place.
            // Shifting up moves merges and heights only when whole rows are deleted.
            if (shift is XlDeleteShiftDirection d && d == XlDeleteShiftDirection.xlShiftToLeft
                || shift != null && Convert.ToInt32(shift) == (int)XlDeleteShiftDirection.xlShiftToLeft)
            {
                int count = Column2 - Column1 + 1;
                foreach (var key in Worksheet.Values.Keys.Where(k => Worksheet.Row(k) >= Row1 && Worksheet.Row(k) <= Row2 && Worksheet.Column(k) >= Column1).ToList())
                {
                    var value = Worksheet.Values[key];
                    Worksheet.Values.Remove(key);
                    if (Worksheet.Column(key) > Column2)
                        Worksheet.Values[Worksheet.Key(Worksheet.Row(key), Worksheet.Column(key) - count)] = value;
                }
                return true;
            }
            Worksheet.DeleteShiftUp(this);
            return true;
        }

        /// <summary>Копирование: в destination или в буфер (для Paste/PasteSpecial)</summary>
        public object Copy(object destination = null)
        {
            // Only values and merges are copied, not borders, bold, heights or widths.
            var snapshot = new Range(new Worksheet(Worksheet.Parent, "Буфер"), 1, 1, Row2 - Row1 + 1, Column2 - Column1 + 1);
            snapshot.Value2 = Value2 is object[,] ? Value2 : new object[,] { { Value2 } };
            foreach (var m in Worksheet.Merges.Where(m => m.Row1 >= Row1 && m.Row2 <= Row2 && m.Column1 >= Column1 && m.Column2 <= Column2))
                snapshot.Worksheet.Merges.Add(new Range(snapshot.Worksheet, m.Row1 - Row1 + 1, m.Column1 - Column1 + 1, m.Row2 - Row1 + 1, m.Column2 - Column1 + 1));
            if (destination is Range target)
                target.PasteFrom(snapshot);
            else
                Application.Clipboard = snapshot;
            return true;
        }

        public object PasteSpecial(object paste = null, object operation = null, object skipBlanks = null, object transpose = null)
        {
            if (Application.Clipboard != null)
                PasteFrom(Application.Clipboard);
            return true;
        }

        private void PasteFrom(Range source)
        {
            int rows = source.Row2 - source.Row1 + 1, columns = source.Column2 - source.Column1 + 1;
            new Range(Worksheet, Row1, Column1, Row1 + rows - 1, Column1 + columns - 1).Value2 = source.Value2;
            foreach (var m in source.Worksheet.Merges)
                new Range(Worksheet, Row1 + m.Row1 - 1, Column1 + m.Column1 - 1, Row1 + m.Row2 - 1, Column1 + m.Column2 - 1).Merge();
        }

        internal void Shift(int rows)
        {
            Row1 += rows;
            Row2 += rows;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (var (r, c) in CellsOf(Math.Min(Count, 100000)))
                yield return new Range(Worksheet, r, c, r, c);
        }
    }

    public class Borders
    {
        private readonly Range _range;
        internal Borders(Range range) { _range = range; }

        /// <summary>
        /// Any edge index gives the same border object, and setting it borders every side of each
        /// cell, where Excel draws only that edge. Weight and Color are ignored, and output is
        /// always thin.
        /// </summary>
        public Border this[XlBordersIndex index] => new Border(_range);

        public object LineStyle
        {
            get => new Border(_range).LineStyle;
            set => new Border(_range).LineStyle = value;
        }

        public object Weight { get; set; }
        public object Color { get; set; }
    }

    public class Border
    {
        private readonly Range _range;
        internal Border(Range range) { _range = range; }

        public object LineStyle
        {
            get => _range.Worksheet.Bordered.Any(b => b.Row1 <= _range.Row1 && b.Row2 >= _range.Row2 && b.Column1 <= _range.Column1 && b.Column2 >= _range.Column2)
                ? XlLineStyle.xlContinuous : XlLineStyle.xlLineStyleNone;
            set
            {
                if (value != null && Convert.ToInt32(value) != (int)XlLineStyle.xlLineStyleNone)
                    _range.Worksheet.Bordered.Add(new Range(_range.Worksheet, _range.Row1, _range.Column1, _range.Row2, _range.Column2));
            }
        }

        public object Weight { get; set; }
        public object Color { get; set; }
    }

    public class Font
    {
        private readonly Range _range;
        internal Font(Range range) { _range = range; }

        public object Bold
        {
            // Reads only the top-left cell of the range.
            get => _range.Worksheet.Bold.Contains(Worksheet.Key(_range.Row1, _range.Column1));
            set
            {
                // At most 100,000 cells of the range are changed.
                foreach (Range cell in _range)
                {
                    var key = Worksheet.Key(cell.Row1, cell.Column1);
                    if (Convert.ToBoolean(value))
                        _range.Worksheet.Bold.Add(key);
                    else
                        _range.Worksheet.Bold.Remove(key);
                }
            }
        }

        public object Size { get; set; }
        public object Name { get; set; }
        public object Italic { get; set; }
    }
}
