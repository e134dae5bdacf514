/*
 * Lets the user pick one GIS GMP charge from a grid and passes it to the caller's callback. Both
 * Execute overloads go through ShowSelect, which fills the grid from a charge sequence found in
 * properties, or else from GISGMPChargeViewDAO, and then shows the form modally. The Select button
 * or a double-click stores the focused row and closes the dialog with OK, and only then does the
 * callback run.
 */
namespace IS.DaldeNia.UI.Common.WinForms
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.GISGMP;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;

    #endregion

    /// <summary>
    /// Выбор начисления ГИС ГМП. Параметры: список начислений (IEnumerable&lt;GISGMPChargeView&gt;) или Id документа
    /// (его начисления). Выбранное начисление передаётся вызывающему.
    /// </summary>
    public partial class SelectedChargeDataWinForm : AbstractWinForm, IExecutableDataForm<GISGMPChargeView>
    {
        #region Fields

        /// <summary>
        /// Starts empty, so a cancelled dialog leaves Count at 0 and ShowSelect returns false.
        /// </summary>
        private List<GISGMPChargeView> _selected = new List<GISGMPChargeView>();

        #endregion

        #region Constructors

        public SelectedChargeDataWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableDataForm<GISGMPChargeView> Members

        /// <summary>
        /// executeType is not read; the action runs once per selected charge, and there is at most
        /// one.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<GISGMPChargeView> afterExecuteAction, params object[] properties)
        {
            if (ShowSelect(properties) && afterExecuteAction != null)
            {
                _selected.ForEach(x => afterExecuteAction(x));
            }
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<GISGMPChargeView> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            if (ShowSelect(properties) && afterExecuteAction != null)
            {
                afterExecuteAction(_selected);
            }
        }

        #endregion

        #region Methods

        private bool ShowSelect(object[] properties)
        {
            properties = properties ?? new object[0];
            var charges = properties.OfType<IEnumerable<GISGMPChargeView>>().FirstOrDefault();
            if (charges == null)
            {
                // The cast to long? makes FirstOrDefault yield null when properties hold no long;
                // without it the default would be 0 and HasValue would always be true.
                long? operationId = properties.OfType<long>().Cast<long?>().FirstOrDefault();
                using (var unitOfWork = new UnitOfWork())
                {
                    var dao = new GISGMPChargeViewDAO(unitOfWork);
                    // With no id, every charge is loaded; ToList runs before the unit of work is
                    // disposed.
                    charges = operationId.HasValue ? dao.GetAllByOperationId(operationId.Value) : dao.GetAll().ToList();
                }
            }
            gcData.DataSource = charges.ToList();
            // _selected can still be read after ShowModal disposes the form.
            return ShowModal() == DialogResult.OK && _selected.Count > 0;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            var row = gvData.GetFocusedRow() as GISGMPChargeView;
            if (row == null)
            {
                ShowMessage("Выберите начисление.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // The list is replaced rather than appended to, so at most one charge is ever passed
            // on.
            _selected = new List<GISGMPChargeView> { row };
            DialogResult = DialogResult.OK;
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            if (gvData.GetFocusedRow() != null)
            {
                btnSelect_Click(sender, e);
            }
        }

        #endregion
    }
}
