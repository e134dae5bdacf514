using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Операция (документ) в отношении лица: протокол, предписание, представление, предупреждение.
    /// Значения свойств сообщают об изменении.
    /// </summary>
    public abstract class Operation : DomainObject
    {
        public virtual long OperationType_Id { get { return Get<long>(); } set { Set(value); } }
        public virtual DateTime? OperationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual long? Person_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual Person Person { get { return Get<Person>(); } set { Set(value); } }
        public virtual long? Inspector_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual Inspector Inspector { get { return Get<Inspector>(); } set { Set(value); } }
        public virtual long? Inspectorate_Id { get { return Get<long?>(); } set { Set(value); } }

        /// <summary> Начисления (платные действия) по документу. </summary>
        public virtual List<PaidAction> PaidAction { get; set; } = new List<PaidAction>();

        /// <summary> Бланки строгой отчётности, выданные в документе. </summary>
        public virtual List<OperationSpecialDocument> OperationSpecialDocument { get; set; } = new List<OperationSpecialDocument>();

        /// <summary> Бланк указанных типов (без типов - любой), выданный в документе, или null. </summary>
        public virtual SpecialDocument GetSpecialDocument(params long[] types)
        {
            var link = OperationSpecialDocument.FirstOrDefault(x => (types.Length == 0 || types.Contains(x.SpecialDocumentType_Id)) && x.SpecialDocument != null);
            return link == null ? null : link.SpecialDocument;
        }

        /// <summary> Записывает в документ серию и номер выбранного бланка данного типа (без бланка - пустые), если они у документа есть. </summary>
        public virtual void TakeSpecialDocumentNumber(long specialDocumentTypeId, SpecialDocument document)
        {
        }
    }
}
