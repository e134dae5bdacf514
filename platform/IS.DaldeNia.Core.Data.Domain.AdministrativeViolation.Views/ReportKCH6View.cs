using System;

namespace IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views
{
    /// <summary> Ячейка отчёта по форме 1-КЧ-6: строка и графа шаблона и значение (количество или сумма). </summary>
    public class ReportKCH6View
    {
        public virtual int Row { get; set; }
        public virtual int Column { get; set; }
        public virtual int? Count { get; set; }
        public virtual decimal? Sum { get; set; }
    }
}
