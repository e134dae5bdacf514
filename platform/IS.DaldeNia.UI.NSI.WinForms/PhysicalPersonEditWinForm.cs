/*
 * Edit and view form for a physical person. CreateEditViewModel builds the view model. It then
 * points the identity document type lookup, the model binding source and the
 * individual-businessman checkbox at that view model, and sets the buttons and caption from it.
 * The OK and Cancel clicks pass straight to the commands of _viewModel.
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
    /// Форма редактирования (просмотра) физического лица
    /// </summary>
    public partial class PhysicalPersonEditWinForm : AbstractEditWinForm<PhysicalPerson>
    {
        #region Constructors

        public PhysicalPersonEditWinForm()
        {
            InitializeComponent();
            // The name editor is marked mandatory here, after InitializeComponent, because teName
            // exists only once the designer code has run.
            MdiManager.SetMandatory(teName);
        }

        #endregion

        #region Methods

        protected override IAbstractEditViewModel<PhysicalPerson> CreateEditViewModel(ExecuteType executeType, PhysicalPerson item, params object[] properties)
        {
            var viewModel = new PhysicalPersonEditViewModel(executeType, item, this);
            leIdentityDocumentType.Properties.DataSource = viewModel.IdentityDocumentTypes;
            modelBindingSource.DataSource = viewModel.Model;
            // The checkbox binds to the view model itself, not to modelBindingSource.
            // OnPropertyChanged pushes each toggle to IsIndividualBusinessman at once, without
            // waiting for validation.
            chIndividualBusinessman.DataBindings.Add(new Binding("EditValue", viewModel, "IsIndividualBusinessman", true, DataSourceUpdateMode.OnPropertyChanged));
            // In read-only mode the OK item is hidden and Cancel becomes the only way out, so it
            // is relabelled as close.
            if (viewModel.IsReadOnly)
            {
                liBtnOk.Visibility = LayoutVisibility.Never;
                btnCancel.Text = "Закрыть";
            }
            // Add mode gets a fixed "new" caption. Any other mode appends the model's name to the
            // caption.
            Text = executeType == ExecuteType.Add ? "Физическое лицо (новое)" : "Физическое лицо: " + viewModel.Model.Name;
            return viewModel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validate commits the value of the focused editor to its binding before OkCommand
            // reads the model.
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
