/*
 * Subclasses AbstractDataWinForm for ViolationAttractionView and adds nothing but an empty
 * constructor.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class FakeViolationAttractionSelectDataWinForm:AbstractDataWinForm<ViolationAttractionView>
    {
        /// <summary>
        /// Only the base class's parameterless constructor runs on creation.
        /// </summary>
        public FakeViolationAttractionSelectDataWinForm()
        {

        }

    }
}
