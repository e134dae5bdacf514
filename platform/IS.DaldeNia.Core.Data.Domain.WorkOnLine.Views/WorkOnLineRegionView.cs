namespace IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views
{
    /// <summary> Показатели отчёта о работе на линии по одной инспекции (строка сводного отчёта по региону). </summary>
    public class WorkOnLineRegionView : WorkOnLineReportView
    {
        public long Inspectorate_Id { get; set; }
    }
}
