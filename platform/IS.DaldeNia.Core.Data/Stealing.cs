using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Сведения об угоне (хищении) техники. </summary>
    public class Stealing : DomainObject
    {
        public virtual long? Car_Id { get; set; }
        public virtual string Grz { get; set; }
        public virtual DateTime? StealingDate { get; set; }
        /// <summary> Дата обнаружения (снятия с розыска); пусто - техника в розыске. </summary>
        public virtual DateTime? FoundDate { get; set; }
    }
}
