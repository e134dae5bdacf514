/*
 * Closes AbstractEditWinForm over WorkOnLine as a non-generic base; the constructor is empty.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeWorkOnLineEditWinForm : AbstractEditWinForm<WorkOnLine>
    {
        public FakeWorkOnLineEditWinForm()
        {

        }
    }
}
