using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Значение автоподстановки поля ввода (вид поля - AutoCompleteTypeConsts). </summary>
    public class AutoComplete : DomainObject
    {
        public virtual int Type { get; set; }
        /// <summary> Инспектор, который ввёл значение (нет - общее значение). </summary>
        public virtual long? Inspector_Id { get; set; }
        public virtual string Value { get; set; }
    }
}
