/*
 * Declares a Windows Forms edit window over PrescriptionObjectViolation, taking all its behaviour
 * from the generic base form.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakePrescriptionCarSelectSearchWinForm : AbstractEditWinForm<PrescriptionObjectViolation>
    {
        /// <summary>
        /// Does nothing itself; the base class's parameterless constructor runs implicitly first.
        /// </summary>
        public FakePrescriptionCarSelectSearchWinForm()
        {
        }
    }
}
