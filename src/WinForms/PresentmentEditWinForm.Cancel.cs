/*
 * Routes the cancel button's click to the view model's cancel command, passing no parameter.
 */
using System;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class PresentmentEditWinForm
    {
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _viewModel.CancelCommand.Execute(null);
        }
    }
}
