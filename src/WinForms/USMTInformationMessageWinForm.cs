/*
 * Edit form for one USMT information message. The date, request and response editors bind to the
 * view model's Model, and the buttons forward to the view model's commands. When the view model is
 * read-only, the save item is hidden and Cancel is relabelled "Закрыть".
 */
using System;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма просмотра запроса в ФГИС УСМТ и ответа на него
    /// </summary>
    public partial class USMTInformationMessageWinForm : AbstractEditWinForm<USMTInformationMessage>
    {
        public USMTInformationMessageWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<USMTInformationMessage> CreateEditViewModel(ExecuteType executeType, USMTInformationMessage item, params object[] properties)
        {
            var viewModel = new USMTInformationMessageEditViewModel(executeType, item, this);
            // Bindings need the model object itself, so the source is switched from the
            // design-time type to the view model's Model.
            modelBindingSource.DataSource = viewModel.Model;
            if (viewModel.IsReadOnly)
            {
                liBtnOk.Visibility = LayoutVisibility.Never;
                btnCancel.Text = "Закрыть";
            }
            return viewModel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validate pushes the focused editor's text into the model before OkCommand reads it.
            Validate();
            _viewModel.OkCommand.Execute(null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _viewModel.CancelCommand.Execute(null);
        }
    }
}
