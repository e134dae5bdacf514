using DevExpress.XtraGrid.Views.BandedGrid;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary> Табличное представление списка модели с группами колонок. </summary>
    public class DataBandedGridView : BandedGridView
    {
    }
}
