/*
 * Hosts the equipment edit view. It marks the name as mandatory, creates the view model, binds the
 * view model's Model to the designer's binding source, and routes the buttons to the OK and Cancel
 * commands. In read-only mode the save button is hidden and Cancel is relabelled to close the
 * form.
 */
namespace IS.DaldeNia.UI.Equipment.WinForms
{
    #region

    using System;

    using DevExpress.XtraLayout.Utils;

    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;
    using IS.DaldeNia.UI.Equipment.ViewModels;

    #endregion

    /// <summary>
    /// Форма редактирования (просмотра) оборудования
    /// </summary>
    public partial class EquipmentEditWinForm : AbstractEditWinForm<Core.Data.Equipment>, Views.IEditView
    {
        public EquipmentEditWinForm()
        {
            InitializeComponent();
            MdiManager.SetMandatory(teName);
        }

        protected override IAbstractEditViewModel<Core.Data.Equipment> CreateEditViewModel(ExecuteType executeType, Core.Data.Equipment item, params object[] properties)
        {
            var viewModel = new EquipmentEditViewModel(executeType, item, this);
            // Replaces the designer's type-only data source with the live record, so the editors
            // show and edit this item's fields.
            modelBindingSource.DataSource = viewModel.Model;
            if (viewModel.IsReadOnly)
            {
                liBtnOk.Visibility = LayoutVisibility.Never;
                btnCancel.Text = "Закрыть";
            }
            Text = executeType == ExecuteType.Add ? "Оборудование (новое)" : "Оборудование: " + viewModel.Model.Name;
            return viewModel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Pushes the focused editor's pending value into the bound model before the OK command
            // reads it.
            Validate();
            _viewModel.OkCommand.Execute(null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _viewModel.CancelCommand.Execute(null);
        }
    }
}
