/*
 * Declares an edit form typed to PresentmentObjectViolation, adding no behavior beyond its base
 * form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakePresentmentCarSelectSearchWinForm : AbstractEditWinForm<PresentmentObjectViolation>
    {
        /// <summary>
        /// Does no setup of its own; only the base class's parameterless constructor runs.
        /// </summary>
        public FakePresentmentCarSelectSearchWinForm()
        {
        }
    }
}
