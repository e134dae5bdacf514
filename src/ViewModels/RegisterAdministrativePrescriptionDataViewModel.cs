/*
 * Shows administrative prescriptions as a register sorted newest first, with a toolbar for showing
 * the person, editing, deleting, viewing, printing and a colour legend. The constructor sets up
 * the legend group and the sort order, and CreateToolBar fills the toolbar and the legend.
 * ShowPerson loads the person record for the selected row and hands it to the person callback
 * together with this register's operation page. Edit and delete are refused for a prescription
 * whose work-online link points to a record that still exists; otherwise they pass to the base
 * class.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class RegisterAdministrativePrescriptionDataViewModel : AbstractRegisterDataViewModel<AdministrativePrescriptionView, AdministrativePrescription, AdministrativePrescriptionViewDAO, IDataView<AdministrativePrescription>>
    {

        /// <summary>
        /// Legend group built once here in the constructor; its colour entries are added in
        /// CreateToolBar.
        /// </summary>
        private MyGroupCommand ColorGroupCommand;
        public RegisterAdministrativePrescriptionDataViewModel(IDataView<AdministrativePrescription> view)
            : base(view)
        {
            this.ColorGroupCommand = new MyGroupCommand { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png") };

            // The first sort description added is the primary key, so rows are ordered by creating
            // date, newest first, and rows with the same date fall back to serie number,
            // descending.
            this.DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.PrescriptionCreatingDate), ListSortDirection.Descending));
            this.DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.PrescriptionSerieNumber), ListSortDirection.Descending));
        }

        protected override void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // A prescription is expected to always have a person; if the assertion fails and
                // execution continues, reading Value on a null Person_Id throws.
                Trace.Assert(SelectedItem.Person_Id.HasValue);
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(SelectedItem.Person_Id.Value), OperationType);
            }
        }

        #region Button

        /// <summary>
        /// Each legend getter builds a new separator entry on every access, pairing a row colour
        /// with a caption about the fine's payment state.
        /// </summary>
        private MyParentCommand WhiteColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.White)
                {
                    Caption = "- Штраф отсутствует",
                };
            }
        }

        private MyParentCommand GreenColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Green)
                {
                    Caption = "- Штраф оплачен",
                };
            }
        }

        private MyParentCommand YellowColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Yellow)
                {
                    Caption = "- Штраф не оплачен (дата 'Исполнить до' НЕ ИСТЕКЛА) ",
                };
            }
        }
         
        private MyParentCommand RedColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Separator, null, Color.Red)
                {
                    Caption = "- Штраф не оплачен (дата 'Исполнить до' ИСТЕКЛА)",
                };
            }
        }
        #endregion

        protected override void Print()
        {
            // The current date range and the loaded collection are passed so the printout covers
            // what the register holds.
            AdministrativeViolationReportManager.PrintRegisterAdministrativePrescription(StartDate, EndDate, ClientOptionManager.TemplatesType, DataCollection);
        }

        protected override Core.Data.Consts.PersonOperationPage OperationType { get { return PersonOperationPage.АдминистративныеПредписания; } }


        protected override void CreateToolBar()
        {
            // Clearing first keeps repeated rebuilds from stacking extra toolbars.
            Bars.Clear();
            var bar = new Common.ViewModels.Controls.BarModel();
            Bars.Add(bar);

            bar.Commands.Add(ShowPersonCommand);
            // Delete and edit are offered only in editing mode; show-person, show and print are
            // always there.
            if (IsEditing)
            {
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(PrintCommand);

            bar.Commands.Add(ColorGroupCommand);

            // Entries go in the order white, green, yellow, red: no fine, paid, unpaid before the
            // due date, unpaid after it.
            ColorGroupCommand.Commands.Add(WhiteColorCommand);
            ColorGroupCommand.Commands.Add(GreenColorCommand);
            ColorGroupCommand.Commands.Add(YellowColorCommand);
            ColorGroupCommand.Commands.Add(RedColorCommand);
        }

        protected override void EditWithCheck()
        {
            if (SelectedItem != null)
            {
                // Only a set WorkOnline_Id whose record still exists blocks editing; if the id is
                // set but the record is gone, or nothing is selected, the base edit runs.
                if (SelectedItem.WorkOnline_Id.HasValue)
                    if ((GetDAO<WorkOnLineDAO>()).CheckIfExists((long)SelectedItem.WorkOnline_Id))
                    {
                        _view.ShowMessage("Запрещено редактировать предписания, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return;
                    }
            }
            base.EditWithCheck();
        }

        protected override void AskAndDeleteWithCheck()
        {
            if (SelectedItem != null)
            {
                // Same rule as for editing: when the linked record exists, the message is shown
                // and the base delete is skipped.
                if (SelectedItem.WorkOnline_Id.HasValue)
                    if ((GetDAO<WorkOnLineDAO>()).CheckIfExists((long)SelectedItem.WorkOnline_Id))
                    {
                        _view.ShowMessage("Запрещено удалять предписания, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return;
                    }
            }
            base.AskAndDeleteWithCheck();
        }
    }
}
