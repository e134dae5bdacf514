using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Запрос сведений о водителе в ФГИС УСМТ и ответ на него. </summary>
    public class USMTInformationMessage : DomainObject
    {
        public virtual DateTime CreatedOn { get; set; }
        public virtual long? WorkOnLine_Id { get; set; }
        public virtual string Request { get; set; }
        public virtual string Response { get; set; }
    }
}
