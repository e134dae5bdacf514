/*
 * Fills Excel report templates and Word admonishment forms with administrative-violation data. The
 * Excel reports follow one sequence: ExcelHelper.OpenWorkbook starts the application, its
 * ReferenceStyle is saved, GetXlc loads a template named in ReportTemplateConsts, sheet 1 is
 * taken, and rows are packed into an object[,] block. That block is written in one SetCellValues
 * call and bordered with MakeTableAtRange, then the style is put back and ReleaseExcel frees the
 * application and template. Data comes either from DAOs built on a fresh UnitOfWork inside the
 * call or from lists the caller passes in. The admonishment methods fill named placeholders
 * through WordHelper, and the private Fill helpers replace <#p…> tokens inside a given Excel
 * range.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.Helpers;
using Excel = Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels 
{
    /// <summary>
    /// Holds no fields, so calls share no state; every public method opens and releases its own
    /// Excel or Word instance.
    /// </summary>
    public static class AdministrativeViolationReportManager
    {
        /// <summary>
        /// Prints the 6-КЧ form for one inspectorate and period. The DAO returns cells already
        /// tagged with their sheet row and column, so this method only places values and works out
        /// no layout itself. Errors are shown to the user through MdiManager rather than thrown,
        /// and the Excel objects are released in finally whatever happens.
        /// </summary>
        public static void PrintReportKCH6(long? inspectorate_Id, DateTime? beginDate, DateTime? endDate, string templatesType)
        {
            // Declared outside try so that finally can release them even when a failure happens
            // partway through opening or filling.
            object xlApp = null;
            object xlReportTemplate = null;

            //В главе VI форма 6-КЧ указываются:
            //Строка 1 - Число протоколов, составленных на
            //Строка 2 - Число протоколов о невыполнении предписаний
            //Строка 3 - Сумма наложенной ответственности
            //Строка 4 - Сумма взысканной ответственности
            //Строка 5 - Сумма правонарушений (вступивших в законную силу)
            //Строка 6 - Лица, привлеченные к административной ответственности (всего)
            //Строка 7 - Руководители, председатели правлений, должностные лица аппарата управления
            //Строка 8 - По решению суда

            //Графа 1 - ЮЛ
            //Графа 2 - ИП
            //Графа 3 - Физические лица
            try
            {
                // The report query runs before Excel is opened; a database failure here is still
                // caught below and shown as a message.
                var helper = new AdministrativeViolationReportDAO(new UnitOfWork());
                var dataCollection = helper.ReportKCH6(inspectorate_Id, beginDate, endDate);

                object xlSheet = null;
                object xlSheetOld = null;

                // The result is null-checked before its ReferenceStyle is read, and the saved
                // style is written back only if it was read.
                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    // The reference style is saved before the template is loaded and written back
                    // after all cells are set, so the application's setting ends as it started.
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                // xlApp is passed by reference, so the instance released in finally is whatever
                // GetXlc leaves in the variable.
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.ReportKCH6, ref xlApp, true);
                // A missing template is handled here only when templatesType is "2": with
                // ExcelHelper.IsService set the method throws, and the catch turns that into a
                // message; otherwise it returns quietly and finally still releases Excel. For any
                // other templatesType the code goes on to GetSheet with whatever GetXlc returned.
                if (templatesType == "2")
                {
                    if (xlReportTemplate == null)
                    {
                        if (ExcelHelper.IsService)
                        {
                            throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // Only the first sheet of the template is filled.
                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

                // Each entry carries its own Row and Column, so the order of dataCollection does
                // not matter, and an empty collection leaves the template as loaded.
                for (var i = 0; i < dataCollection.Count; i++)
                {
                    var dataRow = dataCollection[i];
                    // Count takes precedence: a cell with Count set prints as a plain integer,
                    // otherwise Sum is formatted with group separators and two decimals, e.g.
                    // 1234.5 becomes "1,234.50" under a culture with comma grouping and a dot
                    // decimal. A cell with neither set gets an empty string, since a null argument
                    // formats to nothing.
                    ExcelHelper.SetCell(xlSheet, dataRow.Row, dataRow.Column, (dataRow.Count.HasValue ? dataRow.Count.ToString() : string.Format("{0:#,#0.00}", dataRow.Sum)));
                }

                // The original reference style is written back only after every value has been
                // set.
                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }
            }
            catch (Exception ex)
            {
                // Because the exception ends here in a message box, callers of this method never
                // see it.
                MdiManager.ShowMessage("Ошибка при печати отчета 6-КЧ.", ex);
            }
            finally
            {
                // Runs after a normal run, after the quiet early return and after a caught error
                // alike.
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }

        /// <summary>
        /// Prints the 6-КЧ form with one row per inspectorate. inspectorates and dataCollections
        /// are paired by index, so both lists must have the same length and order; each inner list
        /// holds one inspectorate's cells, tagged with row and column as in PrintReportKCH6. endRow
        /// and startCol come from the caller and position the row deletion and the totals. Unlike
        /// the single-inspectorate version, errors are wrapped and rethrown, so the caller must
        /// handle them.
        /// </summary>
        public static void PrintReportKCH6Inspectorates(List<Inspectorate> inspectorates, List<List<ReportKCH6View>> dataCollections, int endRow, int startCol, DateTime? beginDate, DateTime? endDate, string templatesType)
        {
            object xlApp = null;
            object xlReportTemplate = null;

            // True whenever more than one inspectorate is printed; it decides below whether a
            // totals row is written at sheet row 100.
            var singleColumnReport = inspectorates.Count > 1;

            //В главе VI форма 6-КЧ указываются:
            //Строка 1 - Число протоколов, составленных на
            //Строка 2 - Число протоколов о невыполнении предписаний
            //Строка 3 - Сумма наложенной ответственности
            //Строка 4 - Сумма взысканной ответственности
            //Строка 5 - Сумма правонарушений (вступивших в законную силу)
            //Строка 6 - Лица, привлеченные к административной ответственности (всего)
            //Строка 7 - Руководители, председатели правлений, должностные лица аппарата управления
            //Строка 8 - По решению суда

            //Графа 1 - ЮЛ
            //Графа 2 - ИП
            //Графа 3 - Физические лица
            try
            {
                // Kept inside try here, as in the other reports, since only xlApp and
                // xlReportTemplate are needed by finally.
                object xlSheet = null;
                object xlSheetOld = null;

                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                // GetXlc takes xlApp by reference here too, so finally releases whatever instance
                // it leaves behind.
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.ReportKCH6Inspectorates, ref xlApp, true);
                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

                // The same index i selects both the inspectorate and its list of cells.
                for (var i = 0; i < dataCollections.Count; i++)
                {
                    var dataCollection = dataCollections[i];
                    // Code and short name go in columns 1 and 2 of the row taken from the first
                    // cell of that inspectorate's list; an empty inner list makes First throw,
                    // which the catch wraps, and a missing Code passes null for column 1.
                    ExcelHelper.SetCell(xlSheet, dataCollection.First().Row, 1, inspectorates[i].Code.HasValue ? inspectorates[i].Code.Value.ToString() : null);
                    ExcelHelper.SetCell(xlSheet, dataCollection.First().Row, 2, inspectorates[i].ShortPrintName);
                    // The inspectorate's own cells are then placed by their own Row and Column, in
                    // the same Count-or-Sum format as the single report.
                    for (var j = 0; j < dataCollection.Count; j++)
                    {
                        var dataRow = dataCollection[j];
                        ExcelHelper.SetCell(xlSheet, dataRow.Row, dataRow.Column, dataRow.Count.HasValue ? dataRow.Count.ToString() : string.Format("{0:#,#0.00}", dataRow.Sum));
                    }
                }

                // With several inspectorates the totals row is built before the rows are deleted.
                if (singleColumnReport)
                {
                    // The number of total columns equals the cell count of the first inspectorate,
                    // or 0 when dataCollections is empty; every other inner list must hold at
                    // least that many cells in the same column order, because they are indexed by
                    // position.
                    for (int i = 0; i < (dataCollections.FirstOrDefault()?.Count ?? 0); i++)
                    {
                        // Sum runs the lambda immediately, so each pass reads the position of the
                        // current iteration.
                        int col = i;
                        // Each list contributes Count when set, otherwise Sum, and Sum skips
                        // nulls. For example, counts 3 and 4 at position 0 give a total of 7, and
                        // sums 1500.25 and 200 at position 5 give 1700.25.
                        var total = dataCollections.Sum(x => x[col].Count ?? x[col].Sum);
                        // The format is chosen from the first inspectorate only: if its cell has
                        // Count, the total prints as a plain number, otherwise with two decimals
                        // and group separators.
                        var val = dataCollections.FirstOrDefault()[col].Count != null ? total.ToString() : string.Format("{0:#,#0.00}", total);
                        // Position i lands in column startCol + i, e.g. with startCol 3 the first
                        // total goes to column 3 and the tenth to column 12.
                        ExcelHelper.SetCell(xlSheet, 100, i + startCol, val);
                    }
                    // The two DeleteRows calls differ only in passing 99 rather than 100 as the
                    // third argument, and row 100 holds totals only in this branch.
                    ExcelHelper.DeleteRows(xlSheet, endRow, 0, 99, 1000);
                }
                else ExcelHelper.DeleteRows(xlSheet, endRow, 0, 100, 1000);
               

                // The saved style is written back only on the successful path, after the deletion.
                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }

                
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException; nothing is shown to the user
                // here, so display is left to the caller.
                throw new Exception("Ошибка при печати отчета 6-КЧ по инспекциям.", ex);
            }
            finally
            {
                // Releases Excel before the wrapped exception leaves the method.
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }

        //Метод для печати реестра Лишения УТМ
        public static void PrintReportDeprivation(long? inspectorate_Id, DateTime reportDate, bool removeCommas, string templatesType)
        {
            // Prints the УТМ deprivation register as of reportDate for one inspectorate, or for
            // the inspectorate with code 0 when inspectorate_Id is null. removeCommas is used only
            // for the address column. Errors are shown through MdiManager, and Excel is released
            // in finally.
            object xlApp = null;
            object xlReportTemplate = null;

            // Unlike PrintReportKCH6, the query runs after the template is loaded, so a missing
            // template stops the method before any database access.
            try
            {
                object xlSheet = null;
                object xlSheetOld = null;

                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.Deprivation, ref xlApp, true);

                // Same missing-template rule as PrintReportKCH6: throw under IsService, return
                // quietly otherwise, with finally still releasing Excel.
                if (templatesType == "2")
                {
                    if (xlReportTemplate == null)
                    {
                        if (ExcelHelper.IsService)
                        {
                            throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

                // 1. Получаем данные из базы
                var dataCollection = new AdministrativeViolationViewDAO(new UnitOfWork()).GetDeprivationReport(inspectorate_Id, reportDate);
                
                // The name shown under the title comes from a separate DAO and UnitOfWork, looked
                // up by id or, without one, by code 0.
                var inspector = "";
                if (inspectorate_Id!=null)
                    inspector = new InspectorateDAO(new UnitOfWork()).GetById(inspectorate_Id.Value).Name;
                else
                    inspector = new InspectorateDAO(new UnitOfWork()).GetByCode(0).Name;

                // 2. Заполняем документ
                ExcelHelper.SetCell(xlSheet, 1, 1,string.Format("Реестр лишения УТМ на {0:dd.MM.yyyy}г.", reportDate));
                // Row 1 holds the title with the report date, row 2 the inspectorate name; the
                // bordered table starts at row 3.
                ExcelHelper.SetCell(xlSheet, 2, 1, inspector);
                // One row per record and nine columns, indexed from 0 here but written from sheet
                // column 1.
                var countData = new object[dataCollection.Count, 9];
                var j = 0;
                foreach (var depriv in dataCollection)
                {
                    // Running number starting at 1, independent of any id in the data.
                    countData[j, 0] = j+1;
                    countData[j, 1] = depriv.PersonName;
                    // Dates are stored as dd.MM.yyyy text; a null date formats to an empty string
                    // rather than failing.
                    countData[j, 2] = string.Format("{0:dd.MM.yyyy}",depriv.PersonBirthdate);
                    // Commas are stripped from the address only when removeCommas is true.
                    countData[j, 3] =  ReportHelper.RemoveCommas(depriv.PersonAddress, removeCommas);
                    // Serie and number are joined by one space, so two missing parts leave just
                    // that space in the cell.
                    countData[j, 4] = string.Concat(depriv.CertificateSerie," ",depriv.CertificateNumber);
                    countData[j, 5] = string.Format("{0:dd.MM.yyyy}",depriv.CertificateDateIssued);
                    countData[j, 6] = string.Format("{0:dd.MM.yyyy}",depriv.CertificateEndDate);
                    countData[j, 7] = string.Format("{0:dd.MM.yyyy}", depriv.DeprivationDate);
                    countData[j, 8] = string.Format("{0:dd.MM.yyyy}",depriv.DeprivationEndDate);
                    j++;
                }

                // Data rows start at 4 and end at Count + 3, e.g. 5 records fill rows 4 to 8
                // across columns 1 to 9.
                ExcelHelper.SetCellValues(xlSheet, 4, 1, dataCollection.Count + 4-1, 9, countData);
                // The border begins one row higher, at row 3, so the header row is framed together
                // with the data; for 5 records it covers rows 3 to 8.
                ExcelHelper.MakeTableAtRange(xlSheet, 3, 1,  dataCollection.Count + 4-1, 9, true, true);

                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }
            }
            catch (Exception ex)
            {
                // The message ends the error here, so callers never receive the exception.
                MdiManager.ShowMessage("Ошибка при печати отчета по лишению УТМ", ex);
            }
            finally
            {
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }

        //Метод для печати Реестра неоплаченных административных штрафов
        public static void PrintReportAdministrativeViolationNotPay(long? inspectorate_Id, DateTime date, string templatesType)
        {
            // Prints the register of unpaid fines as of date. The query runs outside try, so a
            // database failure propagates before Excel is started; there is no catch, so any later
            // exception also reaches the caller after finally has released Excel.
            var data = new AdministrativeViolationViewDAO(new UnitOfWork()).GetAdministrativeViolationNotPayReportView(inspectorate_Id, date);
            object xlApp = null;
            object xlReportTemplate = null;
            // Only finally follows this try; errors are not turned into messages here.
            try
            {
                object xlSheet = null;
                object xlSheetOld = null;

                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.AdministrateViolationNotPay, ref xlApp, true);

                // Same missing-template rule as the reports above; the IsService exception
                // propagates to the caller here.
                if (templatesType == "2")
                {
                    if (xlReportTemplate == null)
                    {
                        if (ExcelHelper.IsService)
                        {
                            throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // Rows 2 to 4 receive the title lines, the last one carrying the as-of date; data
                // starts at row 7.
                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);
                ExcelHelper.SetCell(xlSheet, 2, 1, "ОТЧЕТ");
                ExcelHelper.SetCell(xlSheet, 3, 1, "по невзысканным административным штрафам");
                ExcelHelper.SetCell(xlSheet, 4, 1, string.Format("по состоянию на {0:dd.MM.yyyy}г.", date));

                // Nine columns; InspectorateCode, FineSum and MaxPerfomanceDate are stored as they
                // are rather than formatted into strings here, unlike the resolution date.
                var countData = new object[data.Count, 9];
                var j = 0;
                foreach (var report  in data)
                {
                    // Running number starting at 1.
                    countData[j, 0] = j+1;
                    countData[j, 1] = report.InspectorateCode;
                    countData[j, 2] = report.Name;
                    countData[j, 3] = report.PersonName;
                    countData[j, 4] = report.PersonAddress;
                    countData[j, 5] = report.ArticleViolationsNumberResolution;
                    countData[j, 6] = string.Format("{0:dd.MM.yyyy}",report.ResolutionCreatingDatetime);
                    countData[j, 7] =  report.FineSum;
                    countData[j, 8] = report.MaxPerfomanceDate;

                    j++;
                }
                // Rows 7 to Count + 6 receive the data, e.g. 12 records fill rows 7 to 18; the
                // border covers the same rows only, without a header row.
                ExcelHelper.SetCellValues(xlSheet, 7, 1, data.Count + 7-1, 9, countData);
                ExcelHelper.MakeTableAtRange(xlSheet,7, 1 , data.Count+7-1,9,false,true);

                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }
            }
            finally
            {
                // Runs on every exit, including the quiet early return and any propagating
                // exception.
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }

        //Метод для печати Реестра распределения штрафов пополам
        public static void PrintReportPenaltyHalfSum(List<PenaltyReportView> listForPrint, DateTime begindate, DateTime endDate, string templatesType)
        {
            // Prints a penalty register from a list the caller has already built; begindate and
            // endDate appear only in the title. There is no catch, so exceptions reach the caller
            // after finally has released Excel.
            object xlApp = null;
            object xlReportTemplate = null;

            try
            {
                object xlSheet = null;
                object xlSheetOld = null;

                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.PenaltyHalfSum, ref xlApp, true);
                // Same missing-template rule as the other reports; the IsService exception goes
                // straight to the caller.
                if (templatesType == "2")
                {
                    if (xlReportTemplate == null)
                    {
                        if (ExcelHelper.IsService)
                        {
                            throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);
                // Null dates are not possible here, as both parameters are non-nullable DateTime.
                ExcelHelper.SetCell(xlSheet, 2, 1,  string.Format("Реестр штрафов за период с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", begindate, endDate));

                // Sixteen columns: compared with PrintReportPenalty, PerfomanceDate,
                // PaymentDocument and Paid are inserted after FineSum, shifting the INN/KPP, bill
                // id and note columns right by three.
                var countData = new object[listForPrint.Count, 16];
                var j = 0;
                foreach (var report in listForPrint)
                {
                    countData[j, 0] = j + 1;
                    countData[j, 1] = report.PersonName;
                    countData[j, 2] = report.Kbk;
                    countData[j, 3] = report.OkatoCode;
                    countData[j, 4] = string.Format("{0:dd.MM.yyyy}", report.ResolutionCreatingDateTime);
                    countData[j, 5] = string.Format("{0:dd.MM.yyyy}", report.ActivateDate);
                    countData[j, 6] = string.Format("{0:dd.MM.yyyy}", report.MaxPerformanceDate);
                    countData[j, 7] = report.ResolutionSerieNumber;
                    countData[j, 8] = report.ArticleViolationsNumberResolution;
                    countData[j, 9] = report.FineSum;
                    countData[j, 10] = string.Format("{0:dd.MM.yyyy}", report.PerfomanceDate);
                    countData[j, 11] = report.PaymentDocument;
                    countData[j, 12] = report.Paid;
                    // INN and KPP are joined with a slash and a line break only when both are
                    // present; otherwise whichever exists is written alone, e.g. Inn "123" with an
                    // empty Kpp gives "123", and both null give an empty string.
                    var existsAll = !string.IsNullOrEmpty(report.Inn) && !string.IsNullOrEmpty(report.Kpp);
                    countData[j, 13] = string.Concat(report.Inn, existsAll? string.Concat("/", Environment.NewLine): string.Empty, report.Kpp);
                    countData[j, 14] = report.BillSupplierBillID;
                    countData[j, 15] = report.Note;

                    j++;
                }

                // Data fills rows 6 to Count + 5, while the border starts at row 5 to take in the
                // header; 3 records give data in rows 6 to 8 and a border over rows 5 to 8.
                ExcelHelper.SetCellValues(xlSheet, 6, 1, listForPrint.Count + 6-1, 16, countData);
                ExcelHelper.MakeTableAtRange(xlSheet, 5, 1,  listForPrint.Count + 6-1, 16, true, true);

                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }
            }
            finally
            {
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }
        //Метод для печати Реестра штрафов
        public static void PrintReportPenalty(long? inspectorate_Id, DateTime? beginDate, DateTime? endDate, string templatesType)
        {
            // Prints the penalty register for an inspectorate and period straight from
            // GetPenaltyReport. The query runs before try, and as there is no catch, any exception
            // reaches the caller.
            var data = new AdministrativeViolationViewDAO(new UnitOfWork()).GetPenaltyReport(inspectorate_Id, beginDate, endDate);
            object xlApp = null;
            object xlReportTemplate = null;

            try
            {
                object xlSheet = null;
                object xlSheetOld = null;

                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.Penalty, ref xlApp, true);

                // Same missing-template rule as the other reports; the IsService exception
                // propagates to the caller.
                if (templatesType == "2")
                {
                    if (xlReportTemplate == null)
                    {
                        if (ExcelHelper.IsService)
                        {
                            throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);
                // A null beginDate or endDate formats to an empty string inside the title.
                ExcelHelper.SetCell(xlSheet, 2, 1,  string.Format("Реестр штрафов за период с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", beginDate, endDate));

                // Thirteen columns, laid out like PrintReportPenaltyHalfSum without its three
                // payment columns.
                var countData = new object[data.Count, 13];
                var j = 0;
                foreach (var report  in data)
                {
                    countData[j, 0] = j+1;
                    countData[j, 1] = report.PersonName;
                    countData[j, 2] = report.Kbk;
                    countData[j, 3] = report.OkatoCode;
                    countData[j, 4] = string.Format("{0:dd.MM.yyyy}", report.ResolutionCreatingDateTime);
                    countData[j, 5] = string.Format("{0:dd.MM.yyyy}", report.ActivateDate);
                    countData[j, 6] = string.Format("{0:dd.MM.yyyy}", report.MaxPerformanceDate);
                    countData[j, 7] = report.ResolutionSerieNumber;
                    countData[j, 8] = report.ArticleViolationsNumberResolution;
                    countData[j, 9] = report.FineSum;
                    // Same INN/KPP joining rule as in PrintReportPenaltyHalfSum.
                    var existsAll = !string.IsNullOrEmpty(report.Inn) && !string.IsNullOrEmpty(report.Kpp);
                    countData[j, 10] = string.Concat(report.Inn, existsAll? string.Concat("/", Environment.NewLine): string.Empty, report.Kpp);
                    countData[j, 11] = report.BillSupplierBillID;
                    countData[j, 12] = report.Note;

                    j++;
                }
                // 10 records fill rows 6 to 15, and the border covers rows 5 to 15 so the header
                // is framed too.
                ExcelHelper.SetCellValues(xlSheet, 6,1, data.Count + 6-1,13,countData);
                ExcelHelper.MakeTableAtRange(xlSheet,5, 1,  data.Count + 6-1,13, true, true);
                // The text at row 1, column 2 is moved below the table: copied here, pasted at row
                // Count + 8, three rows below the last data row (row 18 for 10 records), and
                // cleared from its source afterwards.
                ExcelHelper.Copy(xlSheet, 1, 2, 1, 2);
                ExcelHelper.Paste(xlSheet, data.Count + 6 + 2, 2, data.Count + 6 + 2, 2);
                // MergeCells takes the column first, as the totals row in
                // PrintReportControlViolations shows; here it joins columns 2 to 13 across rows
                // Count + 8 and Count + 9, e.g. rows 18 and 19, so the pasted text spans the table
                // width.
                ExcelHelper.MergeCells(xlSheet, 2, data.Count + 6 + 2, 13, data.Count + 6 + 3, true) ;
                // Row Count + 8 gets height 50 so the merged text has room.
                ExcelHelper.SetCellHeight(xlSheet, data.Count + 6 + 2, 2, 50);
                // Clearing the source cell after the paste leaves the moved text only below the
                // table; column 1 of the paste row is emptied as well.
                ExcelHelper.SetCell(xlSheet, 1, 2, "");
                ExcelHelper.SetCell(xlSheet, data.Count + 6 + 2, 1,  "");
                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }
            }
            finally
            {
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }
        /// <summary>
        /// Prints control-violation counts per inspectorate for a period. beginDate and endDate
        /// must both have values: .Value is read first, outside any try, and a null throws
        /// InvalidOperationException before Excel is opened.
        /// </summary>
        public static void PrintReportControlViolations(DateTime? beginDate, DateTime? endDate, string templatesType)
        {
            var data = new AdministrativeViolationViewDAO(new UnitOfWork()).ReportControlViolations(beginDate.Value, endDate.Value);
            object xlApp = null;
            object xlReportTemplate = null;

            try
            {
                object xlSheet = null;
                object xlSheetOld = null;

                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null)
                {
                    xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
                }
                xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.ControlViolations, ref xlApp, true);

                // Same missing-template rule as the other reports; the IsService exception
                // propagates to the caller.
                if (templatesType == "2")
                {
                    if (xlReportTemplate == null)
                    {
                        if (ExcelHelper.IsService)
                        {
                            throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);
                // Row 4 carries the period; data starts at row 7.
                ExcelHelper.SetCell(xlSheet, 4, 1,  string.Format("за период с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", beginDate, endDate));

                // Six columns: running number, inspectorate code and short name, then the three
                // counts that are totalled below.
                var countData = new object[data.Count, 6];
                var j = 0;
                foreach (var report in data )
                {
                    countData[j, 0] = j + 1;
                    countData[j, 1] = report.InspectorateCode;
                    countData[j, 2] = report.InspectorateShortName;
                    countData[j, 3] = report.CountRegistrationViolation;
                    countData[j, 4] = report.CountCheckupViolation;
                    countData[j, 5] = report.CountProtocols;
                    j++;
                }

                // 10 records fill data rows 7 to 16, and the border covers rows 6 to 16 including
                // the header.
                ExcelHelper.SetCellValues(xlSheet, 7,1 , data.Count + 7-1, 6, countData);
                ExcelHelper.MakeTableAtRange(xlSheet, 6,1 ,  data.Count + 7-1,6, true, true);
                // As in PrintReportPenalty, the text at row 1, column 2 is moved below the table,
                // here to row Count + 9 (19 for 10 records), leaving row Count + 8 for the totals.
                ExcelHelper.Copy(xlSheet, 1, 2, 1, 2);
                ExcelHelper.Paste(xlSheet, data.Count + 7 + 2, 2, data.Count + 7 + 2, 2);
                // Columns 2 and 3 of row Count + 8 are merged to hold the total label, which is
                // why the label goes in column 2 and the sums start at column 4.
                ExcelHelper.MergeCells(xlSheet, 2, data.Count + 7 + 1, 3, data.Count + 7 + 1, true);
                ExcelHelper.SetCell(xlSheet, data.Count + 7 + 1, 2, "ИТОГО");
                // Totals are recomputed from data rather than read back from the sheet; with an
                // empty list each sum is 0.
                ExcelHelper.SetCell(xlSheet, data.Count + 7 + 1, 4, data.Select(p => p.CountRegistrationViolation).Sum().ToString());
                ExcelHelper.SetCell(xlSheet, data.Count + 7 + 1, 5, data.Select(p => p.CountCheckupViolation).Sum().ToString());
                ExcelHelper.SetCell(xlSheet, data.Count + 7 + 1, 6, data.Select(p => p.CountProtocols).Sum().ToString());
                // The moved text is spread over columns 2 to 6 across rows Count + 9 and Count +
                // 10, and that first row gets height 50.
                ExcelHelper.MergeCells(xlSheet, 2, data.Count + 7 + 2, 6, data.Count + 7 + 3, true);
                ExcelHelper.SetCellHeight(xlSheet, data.Count + 7 + 2, 2, 50);
                // The source cell and column 1 of the pasted row are emptied after the move.
                ExcelHelper.SetCell(xlSheet, 1, 2, "");
                ExcelHelper.SetCell(xlSheet, data.Count + 7 + 2, 1,  "");

                if (xlSheetOld != null)
                {
                    ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
                }
            }
            finally
            {
                ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
            }
        }
        /// <summary>
        /// Печать реестра Административной практики
        /// </summary>
        /// <param name="inspectorateName">Полное имя инспекции, для которой нужно напечатать реестр</param>
        public static void PrintRegisterAdministrativeViolation(DateTime? startDate, DateTime? endDate, string templatesType, RangeListCollectionView dataCollection = null, List<AdministrativeViolationView> list = null, string inspectorateName = null)
        {
            // Prints the administrative-practice register either from a grid's collection or from
            // a plain list; startDate and endDate appear only in the title, and inspectorateName
            // only in row 2.
            object xlApp = null;
            object xlReportTemplate = null;
            object xlSheet = null;
            object xlSheetOld = null;

            xlApp = ExcelHelper.OpenWorkbook();
            if (xlApp != null)
            {
                xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
            }
            xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAdministrativeViolation, ref xlApp, true);

            // When templatesType is "2" and no template loaded, the method returns without any
            // message; this method has no IsService branch.
            if (templatesType == "2")
            {
                if (xlReportTemplate == null)
                {
                    return;
                }
            }

            xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

            // The grid's print view is cast to CollectionView and its SourceCollection read; one
            // of dataCollection or list must be non-null, since viewData.Count is read next and a
            // null would throw.
            var viewData = dataCollection != null
                ? ((CollectionView)dataCollection.GetForPrint()).SourceCollection.Cast<AdministrativeViolationView>().ToList()
                : list;

            // Nineteen columns, from the person and identity document through protocol and
            // resolution data to the abolition date.
            var countData = new object[viewData.Count, 19];
            for (var i = 0; i < viewData.Count; i++)
            {
                var dataRow = viewData[i];
                countData[i, 0] = i + 1;
                countData[i, 1] = dataRow.PersonName;
                countData[i, 2] = string.Format("{0:dd.MM.yyyy}", dataRow.PersonBirthDate);
                countData[i, 3] = dataRow.IdentityDocument;
                countData[i, 4] = dataRow.IdentityDocumentIssued;
                countData[i, 5] = string.Format("{0:dd.MM.yyyy}", dataRow.IdentityDocumentIssueDate);
                countData[i, 6] = dataRow.ProtocolSerieNumber;
                countData[i, 7] = dataRow.ArticleViolationsNumberProtocol;
                countData[i, 8] = string.Format("{0:dd.MM.yyyy}", dataRow.ProtocolCreatingDatetime);
                countData[i, 9] = dataRow.PunishmentType;
                countData[i, 10] = string.Format("{0:dd.MM.yyyy}", dataRow.ResolutionCreatingDatetime);
                countData[i, 11] = dataRow.ResolutionSerieNumber;
                countData[i, 12] = dataRow.ArticleViolationsNumberResolution;
                // A missing fine is written as decimal 0 rather than left empty, so the fine
                // column always holds a number.
                countData[i, 13] = (dataRow.FineSum ?? (decimal)0);
                countData[i, 14] = string.Format("{0:dd.MM.yyyy}", dataRow.MaxPerfomanceDate);
                countData[i, 15] = string.Format("{0:dd.MM.yyyy}", dataRow.PerfomanceDate);
                countData[i, 16] = dataRow.PaymentDocument;
                countData[i, 17] = dataRow.Note;
                countData[i, 18] = string.Format("{0:dd.MM.yyyy}", dataRow.AbolitionDate);
            }

            ExcelHelper.SetCell(xlSheet, 1, 1, string.Format("Реестр адм. практики c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
            // inspectorateName, when given, replaces the current inspectorate; when null, the name
            // comes from Current.Inspectorate.
            ExcelHelper.SetCell(xlSheet, 2, 1, $"{(inspectorateName??IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Name)}");
            // Rows 6 to Count + 5 receive the data, e.g. 4 records fill rows 6 to 9; the border
            // covers the same rows, without the header.
            ExcelHelper.SetCellValues(xlSheet, 6, 1, viewData.Count + 5, 19, countData);
            ExcelHelper.MakeTableAtRange(xlSheet, 6, 1, viewData.Count + 5, 19, false, true);

            if (xlSheetOld != null)
            {
                ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
            }

            // ReleaseExcel is the last statement of the method.
            ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
        }

        /// <summary>
        /// Печать реестра предписаний
        /// </summary>
        /// <param name="inspectorateName">Полное имя инспекции, для которой нужно напечатать реестр</param>
        public static void PrintRegisterAdministrativePrescription(DateTime? startDate, DateTime? endDate, string templatesType, RangeListCollectionView dataCollection = null, List<AdministrativePrescriptionView> list = null, string inspectorateName = null)
        {
            // Prints the prescription register with the same structure as
            // PrintRegisterAdministrativeViolation: optional grid or list source, title at row 1,
            // inspectorate at row 2, data from row 6.
            object xlApp = null;
            object xlReportTemplate = null;
            object xlSheet = null;
            object xlSheetOld = null;

            xlApp = ExcelHelper.OpenWorkbook();
            if (xlApp != null)
            {
                xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
            }
            xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAdministrativePrescription, ref xlApp, true);

            // Same quiet return on a missing template as the other register methods.
            if (templatesType == "2")
            {
                if (xlReportTemplate == null)
                {
                    return;
                }
            }

            xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

            // As in the other register methods, one of dataCollection or list must be non-null.
            var viewData = dataCollection != null
                ? ((CollectionView)dataCollection.GetForPrint()).SourceCollection.Cast<AdministrativePrescriptionView>().ToList()
                : list;

            // Fourteen columns: person, prescription, dates and the vehicle fields at the end.
            var countData = new object[viewData.Count, 14];
            for (var i = 0; i < viewData.Count; i++)
            {
                var dataRow = viewData[i];
                countData[i, 0] = i + 1;
                countData[i, 1] = dataRow.PersonName;
                countData[i, 2] = string.Format("{0:dd.MM.yyyy}", dataRow.PersonBirthDate);
                countData[i, 3] = dataRow.PrescriptionSerieNumber;
                countData[i, 4] = dataRow.ArticleViolationsNumberPrescription;
                countData[i, 5] = string.Format("{0:dd.MM.yyyy}", dataRow.ViolationDate);
                countData[i, 6] = string.Format("{0:dd.MM.yyyy}", dataRow.PrescriptionCreatingDate);
                countData[i, 7] = string.Format("{0:dd.MM.yyyy}", dataRow.PrescriptionReceiptDate);
                countData[i, 8] = string.Format("{0:dd.MM.yyyy}", dataRow.PerfomanceDate);
                countData[i, 9] = string.Format("{0:dd.MM.yyyy}", dataRow.PrescriptionExecutionDate);
                countData[i, 10] = dataRow.CarName;
                countData[i, 11] = dataRow.Mark;
                countData[i, 12] = dataRow.Grz;
                countData[i, 13] = dataRow.WorkNumber;
            }

            ExcelHelper.SetCell(xlSheet, 1, 1, string.Format("Реестр предписаний c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
            ExcelHelper.SetCell(xlSheet, 2, 1, $"{(inspectorateName ?? IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Name)}");
            // 4 records fill rows 6 to 9 across columns 1 to 14.
            ExcelHelper.SetCellValues(xlSheet, 6, 1, viewData.Count + 5, 14, countData);
            ExcelHelper.MakeTableAtRange(xlSheet, 6, 1, viewData.Count + 5, 14, false, true);

            if (xlSheetOld != null)
            {
                ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
            }

            ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
        }


        /// <summary>
        /// Печать  всех бланков в один файл
        /// </summary>
        /// <param name="inspectorate">Инспекция</param>
        /// <param name="inspector">Ответственный инспектор</param>
        /// <param name="admonishment">Предостережение</param>
        /// <param name="admonishmentPerson">Персона в адрес которой делается предостережение</param>
        public static void PrintAdministrativeAdmonishmentForm(Inspectorate inspectorate, Inspector inspector, AdministrativeAdmonishment admonishment,
            PersonView admonishmentPerson)
        {
            // Fills the admonishment Word form for one person; the template depends on whether any
            // object has a CheckUpFail violation. Errors go to MdiManager, and Word is released in
            // finally, including after the early return for the plain template.
            object wordApp = null;

            try
            {
                wordApp = WordHelper.OpenWorkbook();
                // Only objects whose ViolationType list contains CheckUpFail reach the vehicle
                // table; the rest are not printed by this form.
                var filterCarsObjectsViolations =
                    admonishment.AdmonishmentObjectViolation.Where(
                        x =>
                            x.ViolationType.Any(y => y.Id == ViolationTypeConsts.CheckUpFail)).ToList();
                // At least one such object selects the template with the vehicle table; none
                // selects the plain one.
                string docId = filterCarsObjectsViolations?.Count > 0
                    ? PrintTypeConsts.PrintAdmonishmentWithCars
                    : PrintTypeConsts.PrintAdmonishment;
                // wordApp is passed by reference, so the instance released in finally is whatever
                // GetDoc leaves in the variable.
                var report = WordHelper.GetDoc(docId, ref wordApp, null, true);
                // Dates print with the day in guillemets and the full month name from the current
                // culture; a null date gives an empty string.
                const string dateFormat = @"{0:«dd» MMMM yyyy}";
                var formationDate = string.Format(dateFormat, admonishment.FormationDate);
                var dueDate = string.Format(dateFormat, admonishment.DueDate);
                var today = string.Format(dateFormat, DateTime.Now);

                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Name", inspectorate.LongPrintName);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Addr", inspectorate.Address);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Phone", inspectorate.PhoneNumber);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Fax", inspectorate.Fax);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_OGRN", inspectorate.OGRN);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_INN", inspectorate.INN);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_KPP", inspectorate.KPP);
                WordHelper.SetTemplate(report, wordApp, "Est_Date", formationDate);

                // Region code, inspectorate code and admonishment number joined by slashes, e.g.
                // 27, 3 and 15 give "27/3/15"; a null part leaves an empty segment such as
                // "27//15".
                string serialNumber = $"{inspectorate.RegionCode}/{inspectorate.Code}/{admonishment.AdmonishmentNumber}";
                WordHelper.SetTemplate(report, wordApp, "Serial_Number", serialNumber);
                WordHelper.SetTemplate(report, wordApp, "Rec_Name", admonishmentPerson.Name);
                WordHelper.SetTemplate(report, wordApp, "Statement", admonishment.Statement);
                WordHelper.SetTemplate(report, wordApp, "Rec_Name1", admonishmentPerson.Name);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Address", inspectorate.Address);
                // The e-mail placeholder is always filled with an empty string.
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Email", string.Empty);
                WordHelper.SetTemplate(report, wordApp, "Fax_Number", inspectorate.Fax);
                WordHelper.SetTemplate(report, wordApp, "Implementation_Date", dueDate);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Distr", inspectorate.ShortPrintName);
                WordHelper.SetTemplate(report, wordApp, "Statement_Date", today);
                WordHelper.SetTemplate(report, wordApp, "Compiler_Name", inspector.InitialsName);

                WordHelper.SetTemplate(report, wordApp, "Dispatch_Type", admonishment.DispatchMethod);

                // These names ending in 1 receive the same values again as the placeholders above.
                WordHelper.SetTemplate(report, wordApp, "Est_Date1", formationDate);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Distr1", inspectorate.ShortPrintName);
                WordHelper.SetTemplate(report, wordApp, "Statement_Date1", today);
                WordHelper.SetTemplate(report, wordApp, "Serial_Number1", serialNumber);
                WordHelper.SetTemplate(report, wordApp, "Compiler_Name1", inspector.InitialsName);

                // The plain template has no vehicle table, so filling stops here; finally still
                // releases Word.
                if (docId.Equals(PrintTypeConsts.PrintAdmonishment))
                {
                    return;
                }
                // Table 2 of the document: row 2 gets the period from the formation date to today,
                // and rows 6 and 7 the person's name and address in column 2.
                const int tableIndex = 2;
                WordHelper.SetCell(report, tableIndex, 2, 1, "за период с " + formationDate + " по " + today);
                WordHelper.SetCell(report, tableIndex, 6, 2, admonishmentPerson.Name);
                WordHelper.SetCell(report, tableIndex, 7, 2, admonishmentPerson.Address);
                var k = 0;
                foreach (var car in filterCarsObjectsViolations)
                {
                    // Vehicles start at row 8; the first uses the row already present and each
                    // further one adds a row before writing, e.g. three vehicles fill rows 8, 9
                    // and 10 after two AddRowTable calls.
                    var rowId = k + 8;
                    //если авто больше 1-го то добавляем новые строки
                    if (k > 0)
                    {
                        WordHelper.AddRowTable(report, tableIndex);
                    }
                    WordHelper.SetCell(report, tableIndex, rowId, 1, (k + 1).ToString());
                    // Name and mark are joined with a comma and a space, even when one of them is
                    // empty.
                    WordHelper.SetCell(report, tableIndex, rowId, 2, car.Name + ", " + car.Mark);
                    WordHelper.SetCell(report, tableIndex, rowId, 3, car.WorkNumber);
                    WordHelper.SetCell(report, tableIndex, rowId, 4, car.EngineNumber);
                    WordHelper.SetCell(report, tableIndex, rowId, 5, car.Grz);
                    k++;
                }
               
              
            }
            catch (Exception ex)
            {
                MdiManager.ShowMessage("Ошибка при формировании бланка предостережения.", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(wordApp);
            }
        }


        /// <summary>
        /// Печать  в разные файлы
        /// </summary>
        /// <param name="inspectorate">Инспекция</param>
        /// <param name="inspector">Ответственный инспектор</param>
        /// <param name="admonishment">Предостережение</param>
        /// <param name="admonishmentPerson">Персона в адрес которой делается предостережение</param>
        /// <param name="reportType">Тип предостережения печати</param>
        /// <param name="specialDocument">Серия и номер документа</param>
        public static void PrintAdministrativeAdmonishmentSingle(Inspectorate inspectorate, Inspector inspector, AdministrativeAdmonishment admonishment, 
            PersonView admonishmentPerson, AdmonishmentReportType reportType, SpecialDocument specialDocument)
        {
            // Prints one admonishment form, only for the Consciousness report type; any other
            // reportType returns before anything is filled, and Word is still released in finally.
            object wordApp = null;
            try
            {
                wordApp = WordHelper.OpenWorkbook();

                object report;

                if (reportType == AdmonishmentReportType.Consciousness)
                                    report = WordHelper.GetDoc(PrintTypeConsts.AdministrativeAdmonishmentSingle38, ref wordApp, null, true);
                                else
                                    return;

                // Same date format as PrintAdministrativeAdmonishmentForm; this form also prints
                // DoneDate.
                const string dateFormat = @"{0:«dd» MMMM yyyy}";
                var formationDate = string.Format(dateFormat, admonishment.FormationDate);
                var dueDate = string.Format(dateFormat, admonishment.DueDate);
                var doneDate = string.Format(dateFormat, admonishment.DoneDate);
                var today = string.Format(dateFormat, DateTime.Now);
                //Формирование строки с тс
                string carsInfo = string.Empty;
                // Builds one comma-separated vehicle description from all objects, with no filter
                // on violation type. Each object adds mark and name, then the registration number,
                // year and factory number when present.
                foreach (AdmonishmentObjectViolation item in admonishment.AdmonishmentObjectViolation)
                {
                    string carInfo = string.Empty;

                    if (!string.IsNullOrEmpty(item.Mark) || !string.IsNullOrEmpty(item.Name))
                        carInfo += $"{item.Mark} {item.Name}";
                    if (!string.IsNullOrEmpty(item.Grz))
                        carInfo += $", государственный регистрационный номер {item.Grz}";
                    if (item.IssueYear.HasValue)
                        carInfo += $", {item.IssueYear} г.в.";
                    if (!string.IsNullOrEmpty(item.WorkNumber))
                        carInfo += $", заводской №{item.WorkNumber}";

                    // An object whose text already occurs in carsInfo is skipped, so duplicates
                    // appear once; since the check is a substring test, a description contained in
                    // an earlier one is skipped as well, and an empty description always is. Two
                    // identical objects "A B, …" therefore yield a single entry.
                    if (!carsInfo.Contains(carInfo))
                    {
                        // The ", " separator is added only when something is already in the list.
                        if (!string.IsNullOrEmpty(carsInfo))
                            carInfo = ", " + carInfo;
                        carsInfo += carInfo;
                    }
                }

                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Name", inspectorate.LongPrintName);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Addr", inspectorate.Address);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Phone", inspectorate.PhoneNumber);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Fax", inspectorate.Fax);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_OGRN", inspectorate.OGRN);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_INN", inspectorate.INN);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_KPP", inspectorate.KPP);
                WordHelper.SetTemplate(report, wordApp, "Est_Date", formationDate);
                
                // The "serie number" form is used only when a number exists and the serie is
                // empty; otherwise specialDocument's SerieNumber is used, or an empty string when
                // that is missing. With number 15 and a null serie the result is a space followed
                // by 000015, the number being padded to six digits.
                var serialNumber = !admonishment.AdmonishmentNumber.HasValue || !string.IsNullOrEmpty(admonishment.AdmonishmentSerie) ?
                    (string.IsNullOrEmpty(specialDocument?.SerieNumber)?string.Empty:specialDocument?.SerieNumber)
                        : $"{admonishment.AdmonishmentSerie} {admonishment.AdmonishmentNumber.GetValueOrDefault().ToString().PadLeft(6, '0')}";

                WordHelper.SetTemplate(report, wordApp, "Serial_Number", serialNumber);
                WordHelper.SetTemplate(report, wordApp, "Person", admonishmentPerson.Name);
                // {0} in the statement becomes the vehicle list and {1} the person's name; a null
                // statement stays null.
                WordHelper.SetTemplate(report, wordApp, "Statement", admonishment.Statement?.Replace("{0}", carsInfo).Replace("{1}", admonishmentPerson.Name));
                WordHelper.SetTemplate(report, wordApp, "EventType", admonishment.EventType);
                // Only {0} is replaced in Solutions, with the same vehicle list.
                WordHelper.SetTemplate(report, wordApp, "Solutions", admonishment.Solutions?.Replace("{0}", carsInfo));

                WordHelper.SetTemplate(report, wordApp, "Negative", admonishment.NegativeConsequences);
                WordHelper.SetTemplate(report, wordApp, "Person2", admonishmentPerson.Name);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Address", inspectorate.Address);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Email", string.Empty);
                WordHelper.SetTemplate(report, wordApp, "Fax_Number", inspectorate.Fax);
                WordHelper.SetTemplate(report, wordApp, "Implementation_Date", dueDate);
                WordHelper.SetTemplate(report, wordApp, "DoneDate", doneDate);
                WordHelper.SetTemplate(report, wordApp, "Inspector_work", inspector.Post);
                WordHelper.SetTemplate(report, wordApp, "Statement_Date", today);
                WordHelper.SetTemplate(report, wordApp, "Compiler_Name", inspector.InitialsName);

                WordHelper.SetTemplate(report, wordApp, "Dispatch_Type", admonishment.DispatchMethod);

                // The names ending in 1 again repeat values already filled above.
                WordHelper.SetTemplate(report, wordApp, "Est_Date1", formationDate);
                WordHelper.SetTemplate(report, wordApp, "Inspectorate_Distr1", inspectorate.ShortPrintName);
                WordHelper.SetTemplate(report, wordApp, "Statement_Date1", today);
                WordHelper.SetTemplate(report, wordApp, "Serial_Number1", serialNumber);
                WordHelper.SetTemplate(report, wordApp, "Compiler_Name1", inspector.InitialsName);

            }
            catch (Exception ex)
            {
                MdiManager.ShowMessage("Ошибка при формировании бланка предостережения.", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(wordApp);
            }
        }

        /// <summary>
        /// Печать реестра предостережений
        /// </summary>
        /// <param name="inspectorateName">Полное имя инспекции, для которой нужно напечатать реестр</param>
        public static void PrintRegisterAdministrativeAdmonishment(DateTime? startDate, DateTime? endDate,
            string templatesType, RangeListCollectionView dataCollection = null, List<AdministrativeAdmonishmentView> list = null, string inspectorateName = null)
        {
            // Prints the admonishment register with the same structure as the other register
            // methods: optional grid or list source, title at row 1, inspectorate at row 2, data
            // from row 6.
            object xlApp = null;
            object xlReportTemplate = null;
            object xlSheet = null;
            object xlSheetOld = null;

            xlApp = ExcelHelper.OpenWorkbook();
            if (xlApp != null)
            {
                xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
            }
            xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAdministrativeAdmonishment, ref xlApp, true);

            // Same quiet return on a missing template as the other register methods.
            if (templatesType == "2")
            {
                if (xlReportTemplate == null)
                {
                    return;
                }
            }

            xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

            // One of dataCollection or list must be non-null, since Count is read on the result.
            var viewData = dataCollection != null
                ? ((CollectionView)dataCollection.GetForPrint()).SourceCollection.Cast<AdministrativeAdmonishmentView>().ToList()
                : list;

            // Fifteen columns: person, admonishment number, violation type, five dates and the
            // vehicle fields.
            var countData = new object[viewData.Count, 15];
            for (var i = 0; i < viewData.Count; i++)
            {
                var dataRow = viewData[i];
                countData[i, 0] = i + 1;
                countData[i, 1] = dataRow.PersonName;
                countData[i, 2] = string.Format("{0:dd.MM.yyyy}", dataRow.PersonBirthDate);
                countData[i, 3] = dataRow.AdmonishmentSerieNumber;
              
                countData[i, 4] = dataRow.ViolationsType;
                countData[i, 5] = string.Format("{0:dd.MM.yyyy}", dataRow.ViolationDate);
                countData[i, 6] = string.Format("{0:dd.MM.yyyy}", dataRow.FormationDate);
                countData[i, 7] = string.Format("{0:dd.MM.yyyy}", dataRow.ReceivingDate);
                countData[i, 8] = string.Format("{0:dd.MM.yyyy}", dataRow.DueDate);
                countData[i, 9] = string.Format("{0:dd.MM.yyyy}", dataRow.DoneDate);
                countData[i, 10] = dataRow.TypeMachinery;
                countData[i, 11] = dataRow.CarName;
                countData[i, 12] = dataRow.Mark;
                countData[i, 13] = dataRow.Grz;
                countData[i, 14] = dataRow.WorkNumber;
            }

            ExcelHelper.SetCell(xlSheet, 1, 1, string.Format("Реестр предостережений c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
            ExcelHelper.SetCell(xlSheet, 2, 1, $"{(inspectorateName ?? IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Name)}");
            // Data fills rows 6 to Count + 5 across columns 1 to 15, and the border covers the
            // same rows.
            ExcelHelper.SetCellValues(xlSheet, 6, 1, viewData.Count + 5, 15, countData);
            ExcelHelper.MakeTableAtRange(xlSheet, 6, 1, viewData.Count + 5, 15, false, true);

            if (xlSheetOld != null)
            {
                ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
            }

            ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
        }

        /// <summary>
        /// Печать реестра представлений
        /// </summary>
        /// <param name="inspectorateName">Полное имя инспекции, для которой нужно напечатать реестр</param>
        public static void PrintRegisterAdministrativePresentment(DateTime? startDate, DateTime? endDate,
            string templatesType, RangeListCollectionView dataCollection = null, List<PresentmentView> list = null, string inspectorateName = null)
        {
            // Prints the presentment register with the same structure as the other register
            // methods, over sixteen columns.
            object xlApp = null;
            object xlReportTemplate = null;
            object xlSheet = null;
            object xlSheetOld = null;

            xlApp = ExcelHelper.OpenWorkbook();
            if (xlApp != null)
            {
                xlSheetOld = ((Excel.Application)xlApp).ReferenceStyle;
            }
            xlReportTemplate = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterAdministrativePresentment, ref xlApp, true);

            // Same quiet return on a missing template as the other register methods.
            if (templatesType == "2")
            {
                if (xlReportTemplate == null)
                {
                    return;
                }
            }

            xlSheet = ExcelHelper.GetSheet(xlReportTemplate, 1);

            // One of dataCollection or list must be non-null, since Count is read on the result.
            var viewData = dataCollection != null
                ? ((CollectionView)dataCollection.GetForPrint()).SourceCollection.Cast<PresentmentView>().ToList()
                : list;

            // Sixteen columns; the presentment type sits in column 5 and the violation type moves
            // to column 11, ahead of the vehicle fields.
            var countData = new object[viewData.Count, 16];
            for (var i = 0; i < viewData.Count; i++)
            {
                var dataRow = viewData[i];
                countData[i, 0] = i + 1;
                countData[i, 1] = dataRow.PersonName;
                countData[i, 2] = string.Format("{0:dd.MM.yyyy}", dataRow.PersonBirthDate);
                countData[i, 3] = dataRow.PresentmentSerieNumber;
                countData[i, 4] = dataRow.PresentmentType;
                countData[i, 5] = string.Format("{0:dd.MM.yyyy}", dataRow.ViolationDate);
                countData[i, 6] = string.Format("{0:dd.MM.yyyy}", dataRow.FormationDate);
                countData[i, 7] = string.Format("{0:dd.MM.yyyy}", dataRow.ReceivingDate);
                countData[i, 8] = string.Format("{0:dd.MM.yyyy}", dataRow.DueDate);
                countData[i, 9] = string.Format("{0:dd.MM.yyyy}", dataRow.DoneDate);
                countData[i, 10] = dataRow.ViolationsType;
                countData[i, 11] = dataRow.TypeMachinery;
                countData[i, 12] = dataRow.CarName;
                countData[i, 13] = dataRow.Mark;
                countData[i, 14] = dataRow.Grz;
                countData[i, 15] = dataRow.WorkNumber;
            }

            ExcelHelper.SetCell(xlSheet, 1, 1, string.Format("Реестр представлений c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
            ExcelHelper.SetCell(xlSheet, 2, 1, $"{(inspectorateName ?? IS.DaldeNia.Platform.DAL.Common.Current.Inspectorate.Name)}");
            // Data fills rows 6 to Count + 5 across columns 1 to 16, and the border covers the
            // same rows.
            ExcelHelper.SetCellValues(xlSheet, 6, 1, viewData.Count + 5, 16, countData);
            ExcelHelper.MakeTableAtRange(xlSheet, 6, 1, viewData.Count + 5, 16, false, true);

            if (xlSheetOld != null)
            {
                ((Excel.Application)xlApp).ReferenceStyle = (Excel.XlReferenceStyle)xlSheetOld;
            }

            ExcelHelper.ReleaseExcel(xlApp, xlReportTemplate);
        }

        #region Заявления Паспортно технические бланки
        /// <summary>
        /// Заполнить адресное бюро - для открытия ДЛ
        /// </summary>
        private static void FillAddressChangeDL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Replaces each <#p…> token in the range with a value from the notification, here with
            // post, counterparty, INN, OGRN and supervisor plus both addresses. The birth-date
            // token gets only the year, or placeholder when there is no date, and the addresses
            // pass through RemoveCommas with true.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pNewAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.NewAddress, true));
            range.Replace("<#pOldAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.OldAddress, true));
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить адресное бюро - для открытия ЮЛ
        /// </summary>
        private static void FillAddressChangeUL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Same tokens as the address-change variant above, without the juridical address and
            // birth date.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pNewAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.NewAddress, true));
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pOldAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.OldAddress, true));
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить адресное бюро - для открытия ФЛ
        /// </summary>
        private static void FillAddressChangeFL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Only the counterparty, juridical address, birth year and both addresses are filled
            // here, with no post, supervisor, INN or OGRN tokens.
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pNewAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.NewAddress, true));
            range.Replace("<#pOldAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.OldAddress, true));
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }

        /// <summary>
        /// Заполнить смена имени - для открытия ДЛ
        /// </summary>
        private static void FillNameChangeDL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Name-change variant: the same organisation and person tokens as the address-change
            // one, with old and new names instead of the addresses.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            // The names are inserted unchanged, without comma removal.
            range.Replace("<#pNewName>", notification.NewName);
            range.Replace("<#pOldName>", notification.OldName);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить смена имени - для открытия ФЛ
        /// </summary>
        private static void FillNameChangeFL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Counterparty, juridical address, birth year and old and new names only.
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pNewName>", notification.NewName);
            range.Replace("<#pOldName>", notification.OldName);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить Учет - для открытия ДЛ
        /// </summary>
        private static void FillRegistrationDL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Registration variant: the organisation and person tokens plus the vehicle tokens for
            // name, main axle number, issue year and engine number.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true), true));
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pCarName>", notification.CarName);
            range.Replace("<#pMainAxleNumber>", notification.MainAxleNumber);
            range.Replace("<#pIssueYear>", notification.IssueYear);
            range.Replace("<#pEngineNumber>", notification.EngineNumber);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить Учет - для открытия ЮЛ
        /// </summary>
        private static void FillRegistrationUL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Registration tokens without the birth date.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true), true));
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pCarName>", notification.CarName);
            range.Replace("<#pMainAxleNumber>", notification.MainAxleNumber);
            range.Replace("<#pIssueYear>", notification.IssueYear);
            range.Replace("<#pEngineNumber>", notification.EngineNumber);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить Учет - для открытия ФЛ
        /// </summary>
        private static void FillRegistrationFL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Counterparty, juridical address, birth year and the four vehicle tokens.
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pCarName>", notification.CarName);
            range.Replace("<#pMainAxleNumber>", notification.MainAxleNumber);
            range.Replace("<#pIssueYear>", notification.IssueYear);
            range.Replace("<#pEngineNumber>", notification.EngineNumber);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить заявление эксплуатация - для открытия ДЛ
        /// </summary>
        private static void FillExploitationDL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Exploitation variant: the same token set as FillRegistrationDL.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pCarName>", notification.CarName);
            range.Replace("<#pMainAxleNumber>", notification.MainAxleNumber);
            range.Replace("<#pIssueYear>", notification.IssueYear);
            range.Replace("<#pEngineNumber>", notification.EngineNumber);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        /// <summary>
        /// Заполнить заявление эксплуатация- для открытия ЮЛ
        /// </summary>
        private static void FillExploitationUL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Organisation tokens and the four vehicle tokens.
            range.Replace("<#pPost>", notification.Post);
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pSupervisor>", notification.Supervisor);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pInn>", notification.Inn);
            range.Replace("<#pOgrn>", notification.Ogrn);
            range.Replace("<#pCarName>", notification.CarName);
            range.Replace("<#pMainAxleNumber>", notification.MainAxleNumber);
            range.Replace("<#pIssueYear>", notification.IssueYear);
            range.Replace("<#pEngineNumber>", notification.EngineNumber);
        }
        /// <summary>
        /// Заполнить заявление эксплуатация- для открытия ФЛ
        /// </summary>
        private static void FillExploitationFL(AdministrativeNotification notification, Excel.Range range, string placeholder)
        {
            // Counterparty, juridical address, birth year, the four vehicle tokens and the
            // inspectorate name.
            range.Replace("<#pCounterparty>", notification.Counterparty);
            range.Replace("<#pJuridicalAddress>", BLL.Common.Parsers.StringParserAdapter.RemoveCommas(notification.JuridicalAddress, true));
            range.Replace("<#pBirthDate>", notification.BirthDate.HasValue ? notification.BirthDate.Value.Year.ToString() : placeholder);
            range.Replace("<#pCarName>", notification.CarName);
            range.Replace("<#pMainAxleNumber>", notification.MainAxleNumber);
            range.Replace("<#pIssueYear>", notification.IssueYear);
            range.Replace("<#pEngineNumber>", notification.EngineNumber);
            range.Replace("<#pInspectorateName>", notification.InspectorateName);
        }
        #endregion
    }

   
}
