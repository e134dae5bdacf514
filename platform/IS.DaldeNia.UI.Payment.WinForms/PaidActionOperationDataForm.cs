/*
 * Shows the accrued payments of one operation in a read-only grid and, unless opened view-only,
 * hands back the row the user picks. Both Execute overloads go through ShowList: GetOperationId
 * resolves the operation, its PaidAction rows are loaded, the dialog runs modally, and the
 * callback fires only if btnSelect_Click stored a row in _selected and closed with OK.
 */
namespace IS.DaldeNia.UI.Payment.WinForms
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    #endregion

    /// <summary>
    /// Платные действия (начисленные платежи) операции: КБК и сумма. Операция - из параметров (операция или её Id),
    /// иначе операция формы редактирования, из которой открыт список.
    /// </summary>
    public partial class PaidActionOperationDataForm : AbstractWinForm, IExecutableDataForm<PaidAction>
    {
        #region Fields

        private PaidAction _selected;

        #endregion

        #region Constructors

        public PaidActionOperationDataForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableDataForm<PaidAction> Members

        public void Execute(DataFormExecuteType executeType, AfterExecuteAction<PaidAction> afterExecuteAction, params object[] properties)
        {
            if (ShowList(executeType, properties) && afterExecuteAction != null)
            {
                afterExecuteAction(_selected);
            }
        }

        public void Execute(DataFormExecuteType executeType, AfterExecuteActionList<PaidAction> afterExecuteAction, object[] properties = null, bool hidestatus = false)
        {
            if (ShowList(executeType, properties) && afterExecuteAction != null)
            {
                afterExecuteAction(new List<PaidAction> { _selected });
            }
        }

        #endregion

        #region Methods

        private bool ShowList(DataFormExecuteType executeType, object[] properties)
        {
            long? operationId = GetOperationId(properties ?? new object[0]);
            // No saved operation was found, so no dialog opens and no callback runs.
            if (operationId == null)
            {
                MdiManager.ShowMessage("Операция ещё не сохранена: платежей нет.");
                return false;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // ToList runs the query while the unit of work is still open, so the grid gets a
                // plain list.
                gcData.DataSource = unitOfWork.DbSet<PaidAction>().Where(x => x.Operation_Id == operationId).ToList();
            }
            // View-only mode hides Select and renames Cancel to Close, so the dialog can only end
            // with Cancel and no callback runs.
            if (executeType == DataFormExecuteType.ViewListOnly)
            {
                liBtnSelect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnCancel.Text = "Закрыть";
            }
            return ShowModal() == DialogResult.OK && _selected != null;
        }

        /// <summary>Id операции из параметров или из модели активной формы редактирования</summary>
        private static long? GetOperationId(object[] properties)
        {
            // A DomainObject parameter wins over a long id; if it is unsaved (Id 0) the result is
            // null without looking further.
            var operation = properties.OfType<DomainObject>().FirstOrDefault();
            if (operation != null)
            {
                return operation.Id == 0 ? (long?)null : operation.Id;
            }
            var id = properties.OfType<long>().Cast<long?>().FirstOrDefault();
            if (id != null)
            {
                return id;
            }
            // This dialog is not shown yet, so the active form, if any, is another one; its
            // private _viewModel field is read by reflection.
            var form = Form.ActiveForm;
            var field = form == null ? null : form.GetType().GetField("_viewModel", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            // FlattenHierarchy does not return private fields of base classes, so if the first
            // lookup failed the loop asks each ancestor type for its own private _viewModel.
            for (var type = form == null ? null : form.GetType(); field == null && type != null; type = type.BaseType)
            {
                field = type.GetField("_viewModel", BindingFlags.Instance | BindingFlags.NonPublic);
            }
            var viewModel = field == null ? null : field.GetValue(form);
            // A missing field, view model or Model property, a Model that is not a DomainObject,
            // or an Id of 0 all give null.
            var model = viewModel == null ? null : viewModel.GetType().GetProperty("Model")?.GetValue(viewModel, null) as DomainObject;
            return model == null || model.Id == 0 ? (long?)null : model.Id;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            _selected = gvData.GetFocusedRow() as PaidAction;
            // With no focused row the dialog stays open.
            if (_selected != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion
    }
}
