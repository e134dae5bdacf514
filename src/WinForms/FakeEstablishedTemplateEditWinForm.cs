/*
 * Non-generic base for EstablishedTemplateEditWinForm, closing AbstractEditWinForm over
 * EstablishedTemplate.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Базовая форма для <see cref="EstablishedTemplateEditWinForm"/>.
    /// </summary>
    public class FakeEstablishedTemplateEditWinForm : AbstractEditWinForm<EstablishedTemplate>
    {
        /// <summary>
        /// Empty; all construction is left to the base class.
        /// </summary>
        public FakeEstablishedTemplateEditWinForm()
        {

        }
    }
}
