/*
 * Declares a data form bound to ViolationCarView that adds no members of its own, so all its
 * behaviour comes from AbstractDataWinForm.
 */
using System.Windows.Forms;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms {
	public class FakeViolationCarSelectDataWinForm : AbstractDataWinForm<ViolationCarView> {
		/// <summary>
		/// The empty body leaves all setup to the base class's parameterless constructor, which
		/// runs implicitly.
		/// </summary>
		public FakeViolationCarSelectDataWinForm() {
		}
	}
}
