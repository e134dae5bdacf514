/*
 * Shows a register of work-on-line acts, sorted by number, with a date range that defaults to
 * January 1 of the current year through now. In editing mode the toolbar offers add, delete, edit,
 * show and a print group of five reports. Each report loads its data through a new UnitOfWork or
 * the base class's DAOs. It then hands the data to WorkOnLinePrintHelper with the client's
 * template type. Errors inside each report's try block are shown as a warning instead of
 * propagating. The two task reports differ in where their acts come from: checked rows or the
 * selection, versus every act of the selected act's raid on its operation date.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels.Reports;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class WorkOnLineRegisterViewModel : AbstractRegisterDataViewModel<WorkOnLineView, WorkOnLine, WorkOnLineViewDAO, IDataView<WorkOnLine>>
    {
        /// <summary>
        /// One group button is kept for the life of the view model and refilled on each toolbar
        /// build.
        /// </summary>
        private MyGroupCommand PrintGroupCommand;
        public WorkOnLineRegisterViewModel(IDataView<WorkOnLine> view)
            : base(view)
        {
            // The caption is empty, so the group shows only its printer icon.
            PrintGroupCommand = new MyGroupCommand {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
            };

            // Day and month are both 01, so the parsed value is January 1 whichever order the
            // culture reads them in.
            StartDate = DateTime.Parse("01.01." + DateTime.Now.Year);
            EndDate = DateTime.Now;
            
            // The property name comes from an expression, so the sort key follows the Number
            // property by name.
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<long?>(x => x.Number), ListSortDirection.Ascending));
        }

        /// <summary>
        /// Grid rows are WorkOnLineView projections, so the full WorkOnLine is reloaded by id
        /// before opening the edit form. With no selection nothing happens.
        /// </summary>
        protected override void Show()
        {
            if (SelectedItem == null)
                return;
            var item = GetDAO<WorkOnLineDAO>().GetById(SelectedItem.Id);
            _view.EditForm.Execute(ExecuteType.Show, item);
        }

        /// <summary>
        /// Always reports success for this register.
        /// </summary>
        protected override bool CheckPersonViolations()
        {
           return true;
        }

        protected override void Print()
        {
        }

        protected override void CreateToolBar()
        {
            var bar = new BarModel();
            Bars.Add(bar);
            // Outside editing mode the bar is added with no commands.
            if (IsEditing)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(ShowCommand);
                // Clearing first keeps repeated builds from stacking duplicate report entries in
                // the group.
                PrintGroupCommand.Commands.Clear();
                bar.Commands.Add(PrintGroupCommand);
                PrintGroupCommand.Commands.Add(PrintReportCommand);
                PrintGroupCommand.Commands.Add(PrintRegionReportCommand);
                PrintGroupCommand.Commands.Add(PrintConsolidatedReportCommand);
                PrintGroupCommand.Commands.Add(PrintTaskReportCommand);
                PrintGroupCommand.Commands.Add(PrintTaskReportCommand2);
            }
        }

        public void PrintReport()
        {
            try
            {
                var unit = new UnitOfWork(false);

                // A null Inspectorate passes a null id. Only the first report row is used, and it
                // may be null when the query returns none.
                WorkOnLineReportView report = new WorkOnLineViewDAO(unit).GetReport(Inspectorate?.Id, StartDate, EndDate).FirstOrDefault();

                WorkOnLinePrintHelper.PrintReport(Inspectorate, StartDate, EndDate, report, ClientOptionManager.TemplatesType);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        /// <summary>
        /// Unlike PrintReport, no inspectorate is passed; the consolidated report is queried for
        /// the date range only.
        /// </summary>
        public void PrintReportConsolidated()
        {
            try
            {
                var unit = new UnitOfWork(false);
                var report = new WorkOnLineViewDAO(unit).GetConsolidatedReport(StartDate, EndDate);

                WorkOnLinePrintHelper.PrintReportConsolidated(StartDate, EndDate, report, ClientOptionManager.TemplatesType);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        public void PrintTaskReport()
        {
            // Checked rows are read only when the source collection is a List<WorkOnLineView>.
            var sourceCollection = DataCollection.SourceCollection as List<WorkOnLineView>;
            var workOnLineList= sourceCollection?.Where(x => x.IsChecked)?.ToList();

            // Nothing prints when there is no selection and no checked row.
            if (SelectedItem == null && workOnLineList?.Count == 0)
                return;
            
            // With nothing checked, the selected row alone is printed.
            if (workOnLineList.Count == 0)
                workOnLineList.Add(SelectedItem);
            
            // Rows with raid numbers 5, 5 and 7 give two distinct values, so the message is shown
            // and nothing prints.
            if (workOnLineList.Select(x => x.RaidNumber).Distinct().Count() != 1)
            {
                _view.ShowMessage("Все выбранные акты должны относиться к одному рейду!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            try
            {
                var workOnLineListDoc = new List<WorkOnLine>();
                WorkOnLineRaid raid = null;
                var administrativePrescriptions = new List<AdministrativePrescription>();
                var administrativeViolations = new List<Core.Data.AdministrativeViolation>();

                using (var unit = new UnitOfWork(false))
                {
                    var dao = new WorkOnLineDAO(unit);

                    // Each act is reloaded by id. Its prescriptions and violations are appended to
                    // the running lists through the base class's DAOs, not the local unit.
                    foreach (var itemView in workOnLineList)
                    {
                        var WorkOnLine = dao.GetById(itemView.Id);
                        workOnLineListDoc.Add(WorkOnLine);

                        if (WorkOnLine != null)
                        {
                            administrativePrescriptions = administrativePrescriptions.Concat(GetDAO<AdministrativePrescriptionDAO>().GetByWorkOnline(WorkOnLine.Id)).ToList();
                            administrativeViolations = administrativeViolations.Concat(GetDAO<AdministrativeViolationDAO>().GetByWorkOnline(WorkOnLine.Id)).ToList();
                        }
                        // The raid is taken from the first loaded act's Raid_Id and looked up once
                        // it is found.
                        if (raid == null)
                        {
                            var raidId = workOnLineListDoc.FirstOrDefault()?.Raid_Id;
                            if (raidId != null)
                                raid = new WorkOnLineRaidDAO(unit).GetById(raidId.Value);
                        }
                    }
                }

                // Without a raid the report cannot be built, so the user is told and nothing
                // prints.
                if (raid == null)
                {
                    _view.ShowMessage("Не найден рейд.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                WorkOnLinePrintHelper.PrintTaskReport(workOnLineListDoc, raid, administrativePrescriptions, administrativeViolations, Current.Inspectorate, Current.Inspector, ClientOptionManager.TemplatesType);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Needs only the selected act; its raid and operation date decide which acts are printed.
        /// </summary>
        public void PrintTaskReport2()
        {
            if (SelectedItem == null)
                return;

            try
            {
                var workOnLineList = new List<WorkOnLine>();
                WorkOnLineRaid raid = null;
                var administrativePrescriptions = new List<AdministrativePrescription>();
                var administrativeViolations = new List<Core.Data.AdministrativeViolation>();

                using (var unit = new UnitOfWork(false))
                {
                    var dao = new WorkOnLineDAO(unit);

                    var workOnLine = dao.GetById(SelectedItem.Id);

                    if (workOnLine.Raid_Id != null)
                        raid = new WorkOnLineRaidDAO(unit).GetById(workOnLine.Raid_Id.Value);

                    // Returning here still disposes the unit through the using block.
                    if (raid == null)
                    {
                        _view.ShowMessage("Не найден рейд.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    // Replaces the selection with every act of that raid on the selected act's
                    // OperationDate.
                    workOnLineList = dao.GetByRaidId(workOnLine.Raid_Id.Value, workOnLine.OperationDate.Value).ToList();

                    foreach (var itemWorkOnLine in workOnLineList)
                    {
                        // Prescriptions come from AdministrativePrescriptionDAO and violations
                        // from AdministrativeViolationDAO, whatever the local names say.
                        var adminViolationDAO = GetDAO<AdministrativePrescriptionDAO>();
                        var adminPrescriptionDAO = GetDAO<AdministrativeViolationDAO>();
                        administrativePrescriptions = administrativePrescriptions.Concat(adminViolationDAO.GetByWorkOnline(itemWorkOnLine.Id)).ToList();
                        administrativeViolations = administrativeViolations.Concat(adminPrescriptionDAO.GetByWorkOnline(itemWorkOnLine.Id)).ToList();
                    }
                }
                WorkOnLinePrintHelper.PrintTaskReport(workOnLineList, raid, administrativePrescriptions, administrativeViolations, Current.Inspectorate, Current.Inspector, ClientOptionManager.TemplatesType);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Builds the report across all inspectorates for the date range.
        /// </summary>
        private void PrintRegionReport()
        {
            try
            {
                var unit = new UnitOfWork(false);
                var result = new ObservableCollection<WorkOnLineRegionView>(new WorkOnLineViewDAO(unit).GetRegionReport(StartDate, EndDate));

                // The name of the inspectorate with code 0 is passed to the helper alongside the
                // report rows.
                var zeroInspectorat = GetDAO<InspectorateDAO>().GetByCode(0).Name;
                // The rows are wrapped in a RangeListCollectionView before printing.
                WorkOnLinePrintHelper.PrintRegionReport(new RangeListCollectionView(result), StartDate, EndDate, zeroInspectorat, ClientOptionManager.TemplatesType);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Each access builds a new command bound to its print method. CreateToolBar therefore adds
        /// fresh instances to the group on every build.
        /// </summary>
        private MyParentCommand PrintReportCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Default, PrintReport)
                {
                    Caption = "Печать отчета по инспекции",
                };
            }
        }
        /// <summary>
        /// Bound to the private PrintRegionReport, which covers all inspectorates.
        /// </summary>
        private MyParentCommand PrintRegionReportCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Default, PrintRegionReport)
                {
                    Caption = "Печать отчета по всем инспекциям",
                };
            }
        }

        /// <summary>
        /// Bound to PrintReportConsolidated for the current date range.
        /// </summary>
        private MyParentCommand PrintConsolidatedReportCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Default, PrintReportConsolidated)
                {
                    Caption = "Печать сводного отчета",
                };
            }
        }
        /// <summary>
        /// Prints checked acts, or the selected one, that share a single raid.
        /// </summary>
        private MyParentCommand PrintTaskReportCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Default, PrintTaskReport)
                {
                    Caption = "Печать результата плановых (рейдовых) осмотров",
                };
            }
        }

        /// <summary>
        /// Prints every act of the selected act's raid on its operation date.
        /// </summary>
        private MyParentCommand PrintTaskReportCommand2
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Default, PrintTaskReport2)
                {
                    Caption = "Печать результата плановых (рейдовых) осмотров (все акты рейда за число)",
                };
            }
        }
    }
}
