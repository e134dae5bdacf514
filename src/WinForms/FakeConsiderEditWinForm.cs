namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="ConsiderEditWinForm"/>.
    /// </summary>
    public class FakeConsiderEditWinForm : AbstractEditWinForm<Consider>
    {
        public FakeConsiderEditWinForm()
        {

        }
    }
}
