using System.Windows.Forms;

using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.WinForms.Libraries;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakePresentmentEquipmentEditWinForm : AbstractEditWinForm<Core.Data.PresentmentObjectViolation>
    {
        public FakePresentmentEquipmentEditWinForm()
        {
              
        }
    }
}
