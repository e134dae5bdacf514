/*
 * Edit form for AdministrativeAdmonishment records, built on the generic AbstractEditWinForm,
 * which supplies all of its behavior; the class adds nothing but an empty constructor.
 */
using System.Windows.Forms;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.Core.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Platform.BLL;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class FakeAdministrativeAdmonishmentEditWinForm : AbstractEditWinForm<AdministrativeAdmonishment>
    {
        /// <summary>
        /// Does no setup of its own; the implicit base constructor call does all initialization.
        /// </summary>
        public FakeAdministrativeAdmonishmentEditWinForm()
        {
        }
    }
}
