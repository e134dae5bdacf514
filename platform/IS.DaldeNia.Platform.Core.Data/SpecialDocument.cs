using Newtonsoft.Json;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Бланк строгой отчётности (серия и номер). </summary>
    public class SpecialDocument : DomainObject
    {
        /// <summary> Тип бланка (PlatformSpecialDocumentTypeConsts). </summary>
        public virtual long SpecialDocumentType_Id { get; set; }
        public virtual string Serie { get; set; }
        public virtual int Number { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        /// <summary> Подвид бланка (Subtype), если задан. </summary>
        public virtual long? Subtype_Id { get; set; }
        /// <summary> Бланк использован (выдан в документе). </summary>
        public virtual bool IsUsed { get; set; }

        /// <summary> Серия и номер бланка (номер дополняется нулями до 6 знаков). </summary>
        [JsonIgnore]
        public virtual string SerieNumber
        {
            get { return ((Serie ?? string.Empty) + " " + Number.ToString().PadLeft(6, '0')).Trim(); }
        }

        public override string ToString()
        {
            return SerieNumber;
        }
    }

    /// <summary> Бланк строгой отчётности, выданный в документе (операции). </summary>
    public class OperationSpecialDocument : DomainObject
    {
        public virtual long Operation_Id { get; set; }
        public virtual Operation Operation { get; set; }
        public virtual long SpecialDocumentType_Id { get; set; }
        public virtual long? SpecialDocument_Id { get; set; }
        public virtual SpecialDocument SpecialDocument { get; set; }
    }
}
