/*
 * Shows administrative violation records in a grid, colours each row by abolition, fine and
 * payment state, and supplies the edit forms for violations, charges and payment documents. The
 * ViewModel setter hands one view model to the grid and the bar manager, and the designer's
 * Dispose disposes it.
 */
using System;
using System.Drawing;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinControls
{
    public partial class AdministrativeViolationDataWinControl : FakeAdministrativeViolationDataWinControl, IAdministrativeViolationDataView
    {
        /// <summary>
        /// Set only through the ViewModel setter and disposed with the control.
        /// </summary>
        private AdministrativeViolationDataViewModel _viewModel;

        public AdministrativeViolationDataWinControl()
        {
            InitializeComponent();
        }

        protected override string Text
        {
            get { return "Операции Административная практика"; }
        }

        public AdministrativeViolationDataViewModel ViewModel
        {
            set
            {
                // Only the first non-null assignment takes effect, so the grid, the bar manager
                // and this field always share one view model; later assignments are ignored.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;
                    gcData.ViewModel = value;
                    bmData.ViewModel = value;
                }
            }
        }

        /// <summary>
        /// Each read creates a new form instance.
        /// </summary>
        IExecutableForm<GISGMPChargeView> IAdministrativeViolationDataView.EditGISGMPCharge
        {
            get { return new GISGMP.WinForms.GISGMPChargeEditWinForm(); }
        }

        IExecutableForm<IS.DaldeNia.Core.Data.AdministrativeViolation> IDataView<IS.DaldeNia.Core.Data.AdministrativeViolation>.EditForm
        {
            get { return new WinForms.AdministrativeViolationEditWinForm(); }
        }

        public IExecutableForm<PersonPaymentView> PaymentDocumentEditForm
        {
            get { return new Payment.WinForms.PaymentDocumentEditWinForm(); }
        }

        private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Handles below zero are not data rows, such as group rows, and keep the default look.
            if (e.RowHandle > -1)
            {
                AdministrativeViolationView violation = (AdministrativeViolationView) gvData.GetRow(e.RowHandle);
                if (violation != null)
                {
                    // Rules run in order and the first match wins, so an abolished violation is
                    // cyan whatever its fine or payment.
                    if (violation.IsAbolished)
                    {
                        e.Appearance.BackColor = Color.Cyan;
                        return;
                    }
                    // A missing or zero fine means nothing is owed.
                    if (violation.FineSum == null || violation.FineSum == 0)
                    {
                        e.Appearance.BackColor = Color.White;
                        return;
                    }
                    // Green when a performance date exists or payment covers the fine, e.g. fine
                    // 500, paid 500.
                    if ((violation.PerfomanceDate != null) || (violation.FineSum <= violation.Paid && violation.FineSum != null && violation.Paid != null))
                    {
                        e.Appearance.BackColor = Color.Green;
                        return;
                    }
                    // Yellow: underpaid with a deadline after today, e.g. fine 500, paid 200,
                    // deadline tomorrow.
                    if (violation.FineSum > violation.Paid && violation.FineSum != null && violation.Paid != null && violation.MaxPerfomanceDate > DateTime.Today && violation.MaxPerfomanceDate != null)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                        return;
                    }
                    // Red: underpaid and the deadline is today, past or missing, since a missing
                    // deadline counts as 1900-01-01. With a fine but no Paid value, no rule
                    // matches.
                    if (violation.FineSum > violation.Paid && violation.FineSum != null && violation.Paid != null && (violation.MaxPerfomanceDate ?? new DateTime(1900, 1 ,1)) <= DateTime.Today)
                    {
                        e.Appearance.BackColor = Color.Red;
                        return;
                    }
                }
            }
        }

        public IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm
        {
            get { return new GISGMP.WinForms.GISGMPChargeOnAdministrativeViolationDataWinForm(); }
        }
    }
}
