/*
 * Drives Excel through COM interop to fill reports. OpenWorkbook starts an Excel instance with
 * alerts and redraw off, and GetXlc adds a workbook based on a template from the templates folder.
 * GetSheet picks a worksheet, and the cell methods write values and format areas addressed by
 * 1-based row and column numbers. Callers keep the application object handed back through GetXlc's
 * ref parameter and pass it to ReleaseExcel at the end. Every range method builds its area from
 * two corner cells through the private Cell and Area helpers.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Заполнение отчётов Excel: книга по шаблону из папки шаблонов (appSetting TemplatesFolder, по умолчанию templates
    /// рядом с программой), ячейки задаются номерами строки и столбца (с 1).
    /// </summary>
    public static class ExcelHelper
    {
        #region Приложение и книги

        /// <summary>
        /// Печать выполняется службой (без окон)
        /// </summary>
        public static bool IsService { get; set; }

        private static string TemplatesFolder
        {
            get
            {
                // An empty or whitespace setting falls back to "templates". A relative path is
                // resolved against the application base directory, so "templates" becomes
                // BaseDirectory\templates, while a rooted path is used unchanged.
                var folder = ConfigurationManager.AppSettings["TemplatesFolder"];
                if (string.IsNullOrWhiteSpace(folder))
                    folder = "templates";
                return Path.IsPathRooted(folder) ? folder : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            }
        }

        /// <summary>
        /// Запуск Excel
        /// </summary>
        public static object OpenWorkbook()
        {
            // Alerts and screen updating are off so filling runs without prompts or redraws;
            // ReleaseExcel turns screen updating back on.
            return new Excel.Application { DisplayAlerts = false, ScreenUpdating = false };
        }

        /// <summary>
        /// Новая книга по шаблону отчёта; шаблона нет — пустая книга с именем шаблона
        /// </summary>
        public static object GetXlc(string templateName, ref object application, bool onlyLocal = false)
        {
            // Reuses the caller's Excel instance when one is passed. Otherwise it starts one and
            // hands it back through ref, so later calls and ReleaseExcel share it.
            if (!(application is Excel.Application app))
                application = app = (Excel.Application)OpenWorkbook();

            // Only the bare file name counts: folder and extension are dropped, with backslashes
            // treated as separators, e.g. "forms\Act.xls" gives "Act". A null name becomes empty.
            var baseName = Path.GetFileNameWithoutExtension((templateName ?? string.Empty).Replace('\\', '/'));
            // Extensions are tried in this order and the first existing file wins, so Act.xlsx is
            // preferred over Act.xltx and Act.xlsm.
            var path = new[] { ".xlsx", ".xltx", ".xlsm" }.Select(ext => Path.Combine(TemplatesFolder, baseName + ext)).FirstOrDefault(File.Exists);
            if (path != null)
                return app.Workbooks.Add(path);

            // A missing template is only traced; the caller gets a blank workbook and fills it the
            // same way.
            Trace.WriteLine("Шаблон не найден: " + Path.Combine(TemplatesFolder, baseName + ".xlsx"));
            var workbook = app.Workbooks.Add();
            return workbook;
        }

        public static object GetSheet(object workbook, int index)
        {
            // Excel's Worksheets collection is 1-based, so index 1 is the first sheet.
            return ((Excel.Workbook)workbook).Worksheets[index];
        }

        /// <summary>
        /// Показывает заполненную книгу (она записывается в папку вывода) и освобождает Excel
        /// </summary>
        public static void ReleaseExcel(object application, object workbook)
        {
            // When no application object is passed, the Excel instance is taken from the workbook;
            // with neither there is nothing to release.
            var app = application as Excel.Application ?? (workbook as Excel.Workbook)?.Application;
            if (app == null)
                return;
            app.ScreenUpdating = true;
            app.Visible = true;
            app.Quit();
        }

        #endregion

        #region Ячейки

        /// <summary>
        /// row and column start at 1, as in Excel's Cells collection.
        /// </summary>
        private static Excel.Range Cell(object sheet, int row, int column)
        {
            return ((Excel.Worksheet)sheet).Cells[row, column];
        }

        private static Excel.Range Area(object sheet, int row1, int column1, int row2, int column2)
        {
            var ws = (Excel.Worksheet)sheet;
            // The area is the rectangle between the two corner cells.
            return ws.Range[Cell(ws, row1, column1), Cell(ws, row2, column2)];
        }

        public static void SetCell(object sheet, int row, int column, object value)
        {
            // Value2 writes the raw value without Excel's currency and date conversions.
            Cell(sheet, row, column).Value2 = value;
        }

        public static void SetCellValues(object sheet, int row1, int column1, int row2, int column2, object[,] values)
        {
            // values is indexed [row, column] with one element per cell, e.g. rows 2..4 and
            // columns 1..3 take a 3×3 array.
            Area(sheet, row1, column1, row2, column2).Value2 = values;
        }

        public static void SetCellHeight(object sheet, int row, int column, double height)
        {
            // RowHeight sets the height of the whole row, in points; column only selects a cell
            // within it.
            Cell(sheet, row, column).RowHeight = height;
        }

        /// <summary>
        /// Оформляет диапазон таблицей: границы ячеек, перенос текста; withHeader — первая строка (шапка) жирным
        /// </summary>
        public static void MakeTableAtRange(object sheet, int row1, int column1, int row2, int column2, bool withHeader, bool borders)
        {
            // A reversed row range is narrowed to the single row row1 instead of failing.
            if (row2 < row1)
                row2 = row1;
            var range = Area(sheet, row1, column1, row2, column2);
            range.WrapText = true;
            if (borders)
                range.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            if (withHeader)
                Area(sheet, row1, column1, row1, column2).Font.Bold = true;
        }

        /// <summary>
        /// Объединение ячеек: столбцы column1..column2, строки row1..row2
        /// </summary>
        public static void MergeCells(object sheet, int column1, int row1, int column2, int row2, bool wrapText)
        {
            // The argument order here puts columns before rows, unlike the other methods; they are
            // reordered for Area.
            var range = Area(sheet, row1, column1, row2, column2);
            range.Merge();
            if (wrapText)
                range.WrapText = true;
        }

        public static void Copy(object sheet, int row1, int column1, int row2, int column2)
        {
            // Puts the area on the clipboard for a following Paste call.
            Area(sheet, row1, column1, row2, column2).Copy();
        }

        public static void Paste(object sheet, int row1, int column1, int row2, int column2)
        {
            // PasteSpecial with no options pastes the clipboard content, as placed there by Copy,
            // into this area.
            Area(sheet, row1, column1, row2, column2).PasteSpecial();
        }

        /// <summary>
        /// Удаляет строки row1..row2 целиком (со сдвигом вверх)
        /// </summary>
        public static void DeleteRows(object sheet, int row1, int column1, int row2, int column2)
        {
            // An empty range (row2 before row1) deletes nothing.
            if (row2 < row1)
                return;
            var ws = (Excel.Worksheet)sheet;
            // column1 and column2 are not used: whole rows are deleted through column 1 and the
            // rows below move up, e.g. deleting rows 5..7 makes row 8 the new row 5.
            ws.Range[Cell(ws, row1, 1), Cell(ws, row2, 1)].EntireRow.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
        }

        #endregion
    }
}
