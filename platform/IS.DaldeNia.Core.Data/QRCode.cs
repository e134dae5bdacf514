using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> QR-код, напечатанный на документе (IsPP - реквизиты платёжного поручения). </summary>
    public class QRCode : DomainObject
    {
        public virtual string Code { get; set; }
        public virtual DateTime? CreateDate { get; set; }
        public virtual long? Inspector_Id { get; set; }
        public virtual bool IsPP { get; set; }
    }
}
