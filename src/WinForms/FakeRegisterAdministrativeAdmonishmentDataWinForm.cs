/*
 * A data form bound to AdministrativeAdmonishmentView that adds nothing to its generic base form.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	public class FakeRegisterAdministrativeAdmonishmentDataWinForm : UI.Common.WinForms.AbstractDataWinForm<AdministrativeAdmonishmentView>
	{

		#region - Constructors -

		/// <summary>
		/// Does no setup of its own; only the base parameterless constructor runs.
		/// </summary>
		public FakeRegisterAdministrativeAdmonishmentDataWinForm()
		{
		}

		#endregion
	}
}
