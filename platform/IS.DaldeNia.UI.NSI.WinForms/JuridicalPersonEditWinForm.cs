/*
 * Builds the edit or view form for a juridical person. CreateEditViewModel creates the view model,
 * points the form's binding source at its Model, adjusts the buttons for read-only mode and sets
 * the caption. The OK and Cancel handlers forward to that view model's commands through
 * _viewModel.
 */
namespace IS.DaldeNia.UI.NSI.WinForms
{
    #region

    using System;
    using System.Windows.Forms;

    using DevExpress.XtraLayout.Utils;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;
    using IS.DaldeNia.UI.NSI.ViewModels;

    #endregion

    /// <summary>
    /// Форма редактирования (просмотра) юридического лица
    /// </summary>
    public partial class JuridicalPersonEditWinForm : AbstractEditWinForm<JuridicalPerson>
    {
        #region Constructors

        public JuridicalPersonEditWinForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent, because teName exists only once the designer
            // code has created it.
            MdiManager.SetMandatory(teName);
        }

        #endregion

        #region Methods

        protected override IAbstractEditViewModel<JuridicalPerson> CreateEditViewModel(ExecuteType executeType, JuridicalPerson item, params object[] properties)
        {
            var viewModel = new JuridicalPersonEditViewModel(executeType, item, this);
            // The designer-bound editors read and write this model's properties through
            // modelBindingSource.
            modelBindingSource.DataSource = viewModel.Model;
            // In read-only mode the save item leaves the layout, and Cancel is relabelled
            // "Закрыть" so the form can only be closed.
            if (viewModel.IsReadOnly)
            {
                liBtnOk.Visibility = LayoutVisibility.Never;
                btnCancel.Text = "Закрыть";
            }
            // For Add the caption ends in "(новое)". Otherwise the model's current Name follows
            // the colon.
            Text = executeType == ExecuteType.Add ? "Юридическое лицо (новое)" : "Юридическое лицо: " + viewModel.Model.Name;
            return viewModel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validate commits the focused editor's pending value to the bound model before
            // OkCommand runs.
            Validate();
            _viewModel.OkCommand.Execute(null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _viewModel.CancelCommand.Execute(null);
        }

        #endregion
    }
}
