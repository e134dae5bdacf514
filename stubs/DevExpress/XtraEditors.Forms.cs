// Stand-in for DevExpress.XtraEditors.XtraForm and XtraUserControl (not served by any registry): the skinned form and
// user control, here plain WinForms ones.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }
}
