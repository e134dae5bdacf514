using System.Windows.Forms;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Entities;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.WinForms.Detail;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using IS.DaldeNia.Core.BL.AdministrativeViolation.ControlRight.Entities;
using DevExpress.XtraReports.UI;
using IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.MTZ.Views;
using MessagingToolkit.QRCode.Codec;
using Microsoft.Win32;
using IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Cek.Entities;
using IS.DaldeNia.Core.BL.AdministrativeViolation.Cek.Entities;
using IS.DaldeNia.Core.BL.AdministrativeViolation.MTZ.Entities;
using IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.ControlRight.Views;
using IS.DaldeNia.Core.BL.Authorization.User.Entities;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeWorkOnLineDataWinForm: AbstractDataWinForm<WorkOnLineView>
    {
        public FakeWorkOnLineDataWinForm()
        {
            
        }

        

    }
}
