/*
 * Fills Word and Excel report templates with work-on-line statistics and task data through the
 * shared WordHelper and ExcelHelper routines. Each method follows the same order: open the
 * application object, load a template by its ReportTemplateConsts key, write values into it, then
 * pass both objects to the matching release call. The two Word summary methods put the same view
 * fields under the same template keys and differ only in the inspectorate text. The region method
 * writes one sheet row per view in a collection, and the task method builds one table row per
 * violation or per work record. A TemplatesType of "2" makes a missing template throw, and for the
 * task report it throws before anything is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using Helpers = IS.DaldeNia.UI.Common.Helpers;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels.Reports
{
    public static class WorkOnLinePrintHelper
    {
        /// <summary>
        /// Prints one inspectorate's totals. A null inspectorate is rejected before Word is opened,
        /// so that path has nothing to release. The view's counts are written with ToString() under
        /// fixed keys, and this key list matches PrintReportConsolidated key for key, so a template
        /// key that is added or renamed must be changed in both methods.
        /// </summary>
        public static void PrintReport(Inspectorate Inspectorate, DateTime? StartDate, DateTime? EndDate, WorkOnLineReportView item, string TemplatesType)
        {
            if (Inspectorate == null)
            {
                throw new Exception("Выберите инспекцию");
            }
          
            // The returned object is passed by ref to GetDoc, which may replace it, and then
            // serves as the application handle for every SetTemplate call and for ReleaseWord.
            object oMissing = Helpers.WordHelper.OpenWorkbook();

            object reportDoc = Helpers.WordHelper.GetDoc(ReportTemplateConsts.WorkOnLineReport, ref oMissing, null, true);
            // The exception here is thrown only when TemplatesType is "2" and GetDoc returned no
            // document.
            if (TemplatesType == "2" && reportDoc == null)
            {
                throw new Exception("Данный отчет можно распечать только в MS Office!");
            }

            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "INSPECTORATE", Inspectorate.ShortPrintName);

            // The start part ends with a space and the end part begins with "по". Both bounds give
            // "c dd.MM.yyyy по dd.MM.yyyy", only a start leaves a trailing space, only an end
            // gives "по dd.MM.yyyy", and neither gives an empty string. A nullable with a value is
            // boxed as a plain DateTime, so the format pattern applies.
            string sDate = string.Empty;
            if (StartDate.HasValue)
            {
                sDate += string.Format("c {0:dd.MM.yyyy} ", StartDate);
            }
            if (EndDate.HasValue)
            {
                sDate += string.Format("по {0:dd.MM.yyyy}", EndDate);
            }

            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "PERIOD", sDate);
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "RAID_COUNT", item.RaidCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITH_GIBDD", item.JointlyWithGibddCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "OTHERINSPECTORS", item.WithOtherInspectorCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WOL_COUNT", item.WorkOnLineCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITH_SMI", item.JointlyWithSmiCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION", item.ViolationCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_P", item.ViolationPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_DP", item.ViolationDolPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_PHP", item.ViolationPhpPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_JP", item.ViolationJurPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FINE", item.FineCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WARNING", item.WarningCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FINE_SUM", item.FineSumTotal.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "STEALING", item.StealingCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "PRESCRIPTIONS_COUNT", item.PrescriptionsCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "SUPERNUMERARY_COUNT", item.SupernumeraryCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "TOTAL_PERSON_COUNT", item.TotalPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "REGISTERED_COUNT", item.RegisteredCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_UTM", item.WithoutCertificateOrCategoryCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_REG_DOC", item.WithoutRegistrationDocumentCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_WAYBILL", item.WithoutWaybillCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_GRZ", item.WithoutGrzCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FALSE_REG_DATA", item.FalseRegistrationDataCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_OSAGO", item.WithoutOsagoCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "TRAFFIC_SAFETY", item.TrafficSafetyCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "ACCIDENT_PREVENTION", item.AccidentPreventionCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "ENVIRONMENTAL_PROT", item.EnvironmentalProtectionCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "REGISTRATION_RULES", item.RegistrationRulesCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "CHECKUP_RULES", item.CheckupRulesCount.ToString());

            Helpers.WordHelper.ReleaseWord(oMissing, reportDoc);
        }

        /// <summary>
        /// Fills the template the same way as PrintReport for a combined report. There is no
        /// inspectorate argument, so the INSPECTORATE key gets the fixed text "сводный" and nothing
        /// is checked before Word is opened.
        /// </summary>
        public static void PrintReportConsolidated(DateTime? StartDate, DateTime? EndDate, WorkOnLineReportView item, string TemplatesType)
        {
            object oMissing = Helpers.WordHelper.OpenWorkbook();

            object reportDoc = Helpers.WordHelper.GetDoc(ReportTemplateConsts.WorkOnLineReport, ref oMissing, null, true);
            if (TemplatesType == "2" && reportDoc == null)
            {
                throw new Exception("Данный отчет можно распечать только в MS Office!");
            }

            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "INSPECTORATE", "сводный");

            // The period text is built exactly as in PrintReport, so the same four outcomes apply.
            string sDate = string.Empty;
            if (StartDate.HasValue)
            {
                sDate += string.Format("c {0:dd.MM.yyyy} ", StartDate);
            }
            if (EndDate.HasValue)
            {
                sDate += string.Format("по {0:dd.MM.yyyy}", EndDate);
            }

            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "PERIOD", sDate);
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "RAID_COUNT", item.RaidCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITH_GIBDD", item.JointlyWithGibddCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "OTHERINSPECTORS", item.WithOtherInspectorCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WOL_COUNT", item.WorkOnLineCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITH_SMI", item.JointlyWithSmiCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION", item.ViolationCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_P", item.ViolationPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_DP", item.ViolationDolPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_PHP", item.ViolationPhpPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "VIOLATION_JP", item.ViolationJurPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FINE", item.FineCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WARNING", item.WarningCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FINE_SUM", item.FineSumTotal.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "STEALING", item.StealingCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "PRESCRIPTIONS_COUNT", item.PrescriptionsCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "SUPERNUMERARY_COUNT", item.SupernumeraryCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "TOTAL_PERSON_COUNT", item.TotalPersonCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "REGISTERED_COUNT", item.RegisteredCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_UTM", item.WithoutCertificateOrCategoryCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_REG_DOC", item.WithoutRegistrationDocumentCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_WAYBILL", item.WithoutWaybillCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_GRZ", item.WithoutGrzCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FALSE_REG_DATA", item.FalseRegistrationDataCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "WITHOUT_OSAGO", item.WithoutOsagoCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "TRAFFIC_SAFETY", item.TrafficSafetyCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "ACCIDENT_PREVENTION", item.AccidentPreventionCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "ENVIRONMENTAL_PROT", item.EnvironmentalProtectionCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "REGISTRATION_RULES", item.RegistrationRulesCount.ToString());
            Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "CHECKUP_RULES", item.CheckupRulesCount.ToString());

            Helpers.WordHelper.ReleaseWord(oMissing, reportDoc);
        }

        /// <summary>
        /// Writes one sheet row per report view in the collection, below a title and an
        /// inspectorate caption. The Excel reference style is read before the template is loaded
        /// and written back before release, so afterwards the application's style matches what it
        /// was when opened. Both the save and the restore happen only when the opened object is not
        /// null.
        /// </summary>
        public static void PrintRegionReport(RangeListCollectionView dataCollectionForPrint, DateTime? StartDate, DateTime? EndDate, string inspName, string TemplatesType)
        {
            object mExcel = null;
            object nWorkbook = null;
            object nSheet = null;
            object oReferenceStyle = null;

            mExcel = ExcelHelper.OpenWorkbook();
            if (mExcel != null)
            {
                oReferenceStyle = ((Microsoft.Office.Interop.Excel.Application)mExcel).ReferenceStyle;
            }

            // GetXlc receives the application by ref and returns the workbook. With TemplatesType
            // "2", a null workbook stops the report with an exception.
            nWorkbook = ExcelHelper.GetXlc(ReportTemplateConsts.WorkOnLineRegionReport, ref mExcel, true);
            if (TemplatesType == "2" && nWorkbook == null)
            {
                throw new Exception("Данный отчет можно распечать только в MS Office!");
            }

            // All later writes go to the sheet at index 1 of the loaded workbook.
            nSheet = ExcelHelper.GetSheet(nWorkbook, 1);

            // Unlike the Word methods, each part begins with a space because the text is appended
            // directly after the title. With no bounds, the title ends without a period.
            string sDate = string.Empty;
            if (StartDate.HasValue)
            {
                sDate += string.Format(" c {0:dd.MM.yyyy}", StartDate);
            }
            if (EndDate.HasValue)
            {
                sDate += string.Format(" по {0:dd.MM.yyyy}", EndDate);
            }

            // Row 1, column 1 gets the title, and row 2, column 1 gets the inspectorate name
            // passed in by the caller.
            ExcelHelper.SetCell(nSheet, 1, 1, string.Format("Отчёт о проведении контрольно-профилактических мероприятий{0}", sDate));

            ExcelHelper.SetCell(nSheet, 2, 1, inspName);
            // Values are collected in one two-dimensional array so the sheet can be filled with a
            // single SetCellValues call. Its 31 columns match the 31 sheet columns of the data
            // range.
            object[,] cellValues = new object[dataCollectionForPrint.Count + 1, 31];

            for (int iRow = 0; iRow < dataCollectionForPrint.Count; iRow++)
            {
                WorkOnLineReportView tempView = dataCollectionForPrint.GetItemAt(iRow) as WorkOnLineReportView;
                // Array column k lands in sheet column k+1. Column 0 holds a 1-based running
                // number, column 1 the inspectorate name, and the rest the counts in the order
                // below. This order differs from the Word key order, so reordering here moves data
                // between sheet columns.
                cellValues[iRow, 0] = (iRow + 1);
                cellValues[iRow, 1] = tempView.InspectorateName;
                cellValues[iRow, 2] = tempView.RaidCount;
                cellValues[iRow, 3] = tempView.JointlyWithGibddCount;
                cellValues[iRow, 4] = tempView.WithOtherInspectorCount;
                cellValues[iRow, 5] = tempView.WorkOnLineCount;
                cellValues[iRow, 6] = tempView.ViolationCount;
                cellValues[iRow, 7] = tempView.TrafficSafetyCount;
                cellValues[iRow, 8] = tempView.AccidentPreventionCount;
                cellValues[iRow, 9] = tempView.EnvironmentalProtectionCount;
                cellValues[iRow, 10] = tempView.RegistrationRulesCount;
                cellValues[iRow, 11] = tempView.CheckupRulesCount;
                cellValues[iRow, 12] = tempView.WithoutCertificateOrCategoryCount;
                cellValues[iRow, 13] = tempView.WithoutRegistrationDocumentCount;
                cellValues[iRow, 14] = tempView.WithoutWaybillCount;
                cellValues[iRow, 15] = tempView.WithoutGrzCount;
                cellValues[iRow, 16] = tempView.FalseRegistrationDataCount;
                cellValues[iRow, 17] = tempView.WithoutOsagoCount;
                cellValues[iRow, 18] = tempView.StealingCount;
                cellValues[iRow, 19] = tempView.PrescriptionsCount;
                cellValues[iRow, 20] = tempView.ViolationPersonCount;
                cellValues[iRow, 21] = tempView.ViolationDolPersonCount;
                cellValues[iRow, 22] = tempView.ViolationPhpPersonCount;
                cellValues[iRow, 23] = tempView.ViolationJurPersonCount;
                cellValues[iRow, 24] = tempView.FineCount;
                cellValues[iRow, 25] = tempView.WarningCount;
                cellValues[iRow, 26] = tempView.FineSumTotal;
                cellValues[iRow, 27] = tempView.JointlyWithSmiCount;
                cellValues[iRow, 28] = tempView.SupernumeraryCount;
                cellValues[iRow, 29] = tempView.TotalPersonCount;
                cellValues[iRow, 30] = tempView.RegisteredCount;
            }
            
            if (cellValues.Length > 0)
            {
                // The data range starts at row 4, column 1 and spans Count rows by 31 columns. For
                // example, 5 views fill rows 4 to 8, columns 1 to 31, and that same range is then
                // formatted as a table.
                ExcelHelper.SetCellValues(nSheet, 4, 1, dataCollectionForPrint.Count + 4 - 1, 31, cellValues);
                ExcelHelper.MakeTableAtRange(nSheet, 4, 1, dataCollectionForPrint.Count + 4 - 1, 31, false, true);
            }

            if (oReferenceStyle != null)
            {
                ((Microsoft.Office.Interop.Excel.Application)mExcel).ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)oReferenceStyle;
            }

            // The reference style is restored before this call, so the restore happens while the
            // handles are still held.
            ExcelHelper.ReleaseExcel(mExcel, nWorkbook);
        }

        /// <summary>
        /// Prints a task report for one raid. Header keys come from the first work record, the
        /// raid, the inspectorate and the inspector, and table 2 then receives rows for work
        /// records and violations. A TemplatesType of "2" is rejected before Word is opened.
        /// </summary>
        public static void PrintTaskReport(List<WorkOnLine> workOnLineCollection, WorkOnLineRaid raid, List<AdministrativePrescription> prescriptions,  List<IS.DaldeNia.Core.Data.AdministrativeViolation> violations, Inspectorate inspectorate, Inspector inspector,  string TemplatesType)
        {
            if (TemplatesType == "2")
            {
                throw new Exception("Данный отчет можно распечать только в MS Office!");
            }

            object oMissing = Helpers.WordHelper.OpenWorkbook();

            // GetDoc sits outside the try, so an exception from it is not wrapped and the release
            // in finally does not run.
            object reportDoc = Helpers.WordHelper.GetDoc(ReportTemplateConsts.WorkOnLineTaskReport, ref oMissing, null, true);
            try
            {
                // First() throws on an empty work list, and like any exception in this block it is
                // rethrown as a plain Exception. Both FormationPlace and RaidPlace take the first
                // record's Place.
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FormationPlace", workOnLineCollection.First().Place);
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "FormationDate", ReportHelper.FormateDateToStandartFormat(workOnLineCollection.First().OperationDate));
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "InspectorateNumber", inspectorate.NumberOfDepartment);
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "InspectorateName", inspectorate.LongPrintName);
                // The inspector text is the full name and the post joined by one space.
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "InspectorInfo", inspector.FullName + " " + inspector.Post);
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "TaskNumber", raid.TaskNumber);
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "TaskDate", ReportHelper.FormateDateToStandartFormat(raid.TaskDate));
                Helpers.WordHelper.SetTemplate(reportDoc, oMissing, "RaidPlace", workOnLineCollection.First().Place);

                // Row 1 of table 2 is left untouched, so filling starts at row 2. Each row is
                // added with AddRowTable before its cells are set, and currentRow advances once
                // per filled row. Example: a work with two violations followed by a work with none
                // fills rows 2 and 3 from the violations and row 4 from the second work, leaving
                // currentRow at 5.
                int currentRow = 2;
                foreach (WorkOnLine work in workOnLineCollection)
                {
                    // A work with violations matched by WorkOnLine_Id gets one row per violation,
                    // and continue then skips its plain row. Any other work gets exactly one row.
                    if (violations.Exists(x => x.WorkOnLine_Id == work.Id))
                    {
                        foreach (var iViolation in violations.Where(x => x.WorkOnLine_Id == work.Id))
                        {
                            Helpers.WordHelper.AddRowTable(reportDoc, 2);

                            Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 1, work.CarOwner);
                            // The work's driver name appears only when the violation's person is
                            // that work's driver. Car name, mark and plate come from the
                            // violation, not from the work.
                            Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 2, work.DriverPerson_Id == iViolation.Person_Id ? work.DriverName : string.Empty);
                            Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 3, iViolation.CarName + " " + iViolation.MarkName);
                            Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 4, iViolation.GrzNumber);
                            // When no decision is attached, the series column gets null and the
                            // result column shows "Не выявлено".
                            Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 5, iViolation.AdministrationViolationDecision?.ResolutionSerieNumber);
                            Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 6, iViolation.AdministrationViolationDecision?.Decision ?? "Не выявлено");

                            currentRow++;
                        }

                        continue;
                    }

                    // This row is for a work with no violations: its own owner, driver, car and
                    // plate, an empty series column and "Не выявлено".
                    Helpers.WordHelper.AddRowTable(reportDoc, 2);

                    Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 1, work.CarOwner);
                    Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 2, work.DriverName);
                    Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 3, work.CarName + " " + work.CarMark);
                    Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 4, work.Grz);
                    Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 5, string.Empty);
                    Helpers.WordHelper.SetCell(reportDoc, 2, currentRow, 6, "Не выявлено");

                    currentRow++;
                }
            }
            catch (Exception e)
            {
                // Only the message text is kept, so the caller sees a plain Exception with this
                // prefix and not the original type or stack.
                throw new Exception("Произошла ошибка при печати отчёта: " + e.Message);
            }
            finally
            {
                // Runs after success and after any failure inside the try. The release is skipped
                // when either handle is null.
                if (oMissing != null && reportDoc != null)
                {
                    Helpers.WordHelper.ReleaseWord(oMissing, reportDoc);
                }
            }
        }
    }
}
