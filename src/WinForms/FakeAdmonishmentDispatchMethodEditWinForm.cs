/*
 * Non-generic base for AdmonishmentDispatchMethodEditWinForm, closing AbstractEditWinForm over
 * AdministrativeAdmonishmentDispatchMethod.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="AdmonishmentDispatchMethodEditWinForm"/>.
    /// </summary>
    public class FakeAdmonishmentDispatchMethodEditWinForm : AbstractEditWinForm<AdministrativeAdmonishmentDispatchMethod>
    {
        /// <summary>
        /// Adds no setup of its own beyond the base constructor.
        /// </summary>
        public FakeAdmonishmentDispatchMethodEditWinForm()
        {

        }
    }
}
