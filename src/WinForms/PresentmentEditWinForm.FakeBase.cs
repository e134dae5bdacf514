/*
 * Sets up the presentment edit form's inheritance. PresentmentEditWinForm implements
 * IPresentmentEditView and inherits AbstractEditWinForm<Presentment> through
 * FakePresentmentEditWinForm. Both class bodies are empty here, and the form's members are in its
 * other partial declarations.
 */
namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using System.Windows.Forms;


    using DevExpress.XtraEditors.DXErrorProvider;

    using IS.DaldeNia.Core.Configuration;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.WinForms;

    using IS.DaldeNia.UI.AdministrativeViolation.Views;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.Views;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;


    public partial class PresentmentEditWinForm : FakePresentmentEditWinForm, IPresentmentEditView
    {
    }

    /// <summary>
    /// A non-generic class that fixes the entity type to Presentment, so the form's own declaration
    /// names no type argument. It adds no members.
    /// </summary>
    public class FakePresentmentEditWinForm : AbstractEditWinForm<Presentment>
    {
    }
}
