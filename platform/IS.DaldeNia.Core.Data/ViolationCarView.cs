using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка списка машин для выбора в документ (с выявленными нарушениями). </summary>
    public class ViolationCarView
    {
        public virtual long Id { get; set; }
        public virtual long Car_Id { get; set; }
        public virtual string CarName { get; set; }
        public virtual string Mark { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string IssuedGrz { get; set; }
        public virtual string EngineNumber { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        public virtual bool IsChecked { get; set; }
        public virtual List<ViolationType> ViolationsType { get; set; } = new List<ViolationType>();
        /// <summary> Перечень выявленных нарушений через запятую. </summary>
        public string Violations
        {
            get { return string.Join(", ", ViolationsType.ConvertAll(x => x.Name)); }
        }
    }
}
