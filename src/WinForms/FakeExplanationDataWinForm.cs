namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="ExplanationDataWinForm"/>.
    /// </summary>
    public class FakeExplanationDataWinForm : AbstractDataWinForm<Explanation>
    {
    }
}
