/*
 * Closes the generic edit form over the admonishment statement template type without adding
 * behaviour, giving the edit form above a non-generic base class.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.WinControls;
using Model = IS.DaldeNia.Core.Data.AdministrativeAdmonishmentStatementTemplate;


namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeAdmonishmentStatementEditWinForm : AbstractEditWinForm<AdministrativeAdmonishmentStatementTemplate>
    {
        /// <summary>
        /// Does nothing beyond the base constructor.
        /// </summary>
        public FakeAdmonishmentStatementEditWinForm()
        {

        }
    }
}
