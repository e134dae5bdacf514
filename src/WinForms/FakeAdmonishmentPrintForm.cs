/*
 * An edit-form base despite its name: closes AbstractEditWinForm over AdministrativeAdmonishment,
 * with an empty constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeAdmonishmentPrintForm : AbstractEditWinForm<AdministrativeAdmonishment>
    {
        public FakeAdmonishmentPrintForm()
        {

        }
    }
}
