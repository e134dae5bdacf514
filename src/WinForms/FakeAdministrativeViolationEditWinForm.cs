/*
 * Closes AbstractEditWinForm over Core.Data.AdministrativeViolation as a non-generic base class
 * with an empty constructor.
 */
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeAdministrativeViolationEditWinForm : AbstractEditWinForm<Core.Data.AdministrativeViolation>
    {
        public FakeAdministrativeViolationEditWinForm()
        {

        }
    }
}
