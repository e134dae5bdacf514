/*
 * Declares an edit form for PresentmentObjectViolation records that adds no members of its own, so
 * its behaviour comes entirely from AbstractEditWinForm.
 */
using DevExpress.XtraEditors;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;
using System.Windows;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakePresentmentAttractionEditWinForm : AbstractEditWinForm<PresentmentObjectViolation>
    {
        /// <summary>
        /// The body is empty, so only the implicit base constructor call runs.
        /// </summary>
        public FakePresentmentAttractionEditWinForm()
        {

        }
    }
}
