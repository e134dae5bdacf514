/*
 * Declares a form that specializes the generic AbstractDataWinForm base for ViolationEquipmentView
 * records. It adds no fields, overrides or event handlers, so its data handling and layout come
 * entirely from that base class.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.BLL.Registration;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.GISGMP.WinForms;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	/// <summary>
	/// Форма для работы с Фэйковыми нарушениями
	/// </summary>
    public class FakeViolationEquipmentSelectDataWinForm : AbstractDataWinForm<ViolationEquipmentView>
    {
        /// <summary>
        /// The constructor only calls the parameterless base constructor and does no setup of its
        /// own.
        /// </summary>
        public FakeViolationEquipmentSelectDataWinForm()
            : base()
        { }
    }
}
