namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    using System.Windows.Forms;


    using DevExpress.XtraEditors.DXErrorProvider;

    using IS.DaldeNia.Core.Configuration;
    using IS.DaldeNia.Core.Data.Common;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.Platform.Common.Annotations;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Annotations;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.Platform.DAL.Common.Filtering;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.Extensions;
    using IS.DaldeNia.UI.Common.RI;
    using IS.DaldeNia.UI.Common.WinForms;

    using IS.DaldeNia.UI.AdministrativeViolation.Views;
    using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.Extensions.ExtensionViewModels;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.Views;
    using IS.DaldeNia.UI.AdministrativeViolation.Filters;
    using IS.DaldeNia.UI.AdministrativeViolation.Util;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;

    using IS.DaldeNia.UI.Common.Maps;
    using IS.DaldeNia.UI.Equipment.ServiceAgents;
    using IS.DaldeNia.UI.Common.RI.Models;
    using IS.DaldeNia.UI.AdministrativeViolation.Util.ControlCheck.Inquiry;
    using IS.DaldeNia.UI.AdministrativeViolation.WinForms.Extensions.AdditionalOpportunitiesPunishment;

    public partial class PresentmentEditWinForm : FakePresentmentEditWinForm, IPresentmentEditView
    {
    }

    public class FakePresentmentEditWinForm : AbstractEditWinForm<Presentment>
    {
    }
}
