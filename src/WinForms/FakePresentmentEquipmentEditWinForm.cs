/*
 * Declares a form over PresentmentObjectViolation through AbstractEditWinForm, adding no behavior
 * of its own.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakePresentmentEquipmentEditWinForm : AbstractEditWinForm<Core.Data.PresentmentObjectViolation>
    {
        /// <summary>
        /// Empty body, so only the base constructor's setup runs.
        /// </summary>
        public FakePresentmentEquipmentEditWinForm()
        {
              
        }
    }
}
