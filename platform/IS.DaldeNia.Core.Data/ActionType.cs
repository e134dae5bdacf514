using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Вид действия (документа), за которое взимается плата. </summary>
    public class ActionType : DomainObject
    {
        public virtual string Name { get; set; }
        /// <summary> Вид бланка документа (PlatformSpecialDocumentTypeConsts). </summary>
        public virtual long? SpecialDocumentType { get; set; }
    }
}
