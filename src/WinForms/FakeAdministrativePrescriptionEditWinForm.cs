using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// WinForms-форма создания/редактирования раздела основных данных о предписании
    /// </summary>
    public class FakeAdministrativePrescriptionEditWinForm: AbstractEditWinForm<AdministrativePrescription>
    {
        public FakeAdministrativePrescriptionEditWinForm()
        {
        }
    }
}
