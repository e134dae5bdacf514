/*
 * Declares a data form for WorkOnLineView records that takes all of its behaviour from
 * AbstractDataWinForm and adds no members of its own.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.UI.Common.WinForms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using MessagingToolkit.QRCode.Codec;
using Microsoft.Win32;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeWorkOnLineDataWinForm: AbstractDataWinForm<WorkOnLineView>
    {
        /// <summary>
        /// The body is empty, so construction does only what the base class's parameterless
        /// constructor does.
        /// </summary>
        public FakeWorkOnLineDataWinForm()
        {
            
        }

        

    }
}
