/*
 * Collects the parameters for one report: a period or a single date, and an inspection chosen from
 * an All item followed by the inspectorates from GetAll in Code order. The caller reads BeginDate,
 * EndDate and InspectorateId after ShowDialog returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia
{
    /// <summary> Запрос периода (или даты) и инспекции перед построением отчёта. </summary>
    public partial class ReportPeriodForm : Form
    {
        private const string AllInspectorates = "Все инспекции";

        public ReportPeriodForm(string caption, bool period)
        {
            InitializeComponent();
            Text = caption;
            lblBegin.Text = period ? "Начало периода" : "Дата";
            lblEnd.Visible = dtEnd.Visible = period;
            var today = DateTime.Today;
            // A period defaults to January 1 of the current year through today; a single date
            // defaults to today.
            dtBegin.Value = period ? new DateTime(today.Year, 1, 1) : today;
            dtEnd.Value = today;
            // The All item is a plain string, so DisplayMember Name applies only to the
            // Inspectorate items added after it.
            cbInspectorate.Items.Add(AllInspectorates);
            using (var unitOfWork = new UnitOfWork())
            {
                foreach (var inspectorate in new InspectorateDAO(unitOfWork).GetAll().OrderBy(x => x.Code))
                    cbInspectorate.Items.Add(inspectorate);
            }
            cbInspectorate.DisplayMember = "Name";
            // The current user's inspectorate is preselected when it is in the list; when
            // Current.Inspectorate_Id matches none, All is selected.
            cbInspectorate.SelectedItem = cbInspectorate.Items.OfType<Inspectorate>().FirstOrDefault(x => x.Id == Current.Inspectorate_Id) ?? (object)AllInspectorates;
        }

        /// <summary>
        /// .Date drops any time of day the picker holds.
        /// </summary>
        public DateTime BeginDate { get { return dtBegin.Value.Date; } }

        public DateTime EndDate { get { return dtEnd.Value.Date; } }

        /// <summary> Выбранная инспекция; null - все инспекции. </summary>
        public long? InspectorateId
        {
            get
            {
                var inspectorate = cbInspectorate.SelectedItem as Inspectorate;
                // The All string fails the as-cast, which is how it maps to null.
                return inspectorate == null ? (long?)null : inspectorate.Id;
            }
        }

        /// <summary> Escape при раскрытом списке инспекций закрывает список, а не окно. </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Without this, Escape would trigger CancelButton and close the dialog while the list
            // is open.
            if (keyData == Keys.Escape && cbInspectorate.DroppedDown)
            {
                cbInspectorate.DroppedDown = false;
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
