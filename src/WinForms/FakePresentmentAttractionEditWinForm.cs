using DevExpress.XtraEditors;
using IS.DaldeNia.BLL.Common;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.UserControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.UserControls;
using System.Windows;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakePresentmentAttractionEditWinForm : AbstractEditWinForm<PresentmentObjectViolation>
    {
        public FakePresentmentAttractionEditWinForm()
        {

        }
    }
}
