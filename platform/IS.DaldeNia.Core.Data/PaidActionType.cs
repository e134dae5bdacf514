using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Вид платежа (платного действия): наименование и КБК, по которому он зачисляется. </summary>
    public class PaidActionType : DomainObject
    {
        public virtual string Name { get; set; }
        /// <summary> Вид действия (документа), к которому относится платёж. </summary>
        public virtual long? ActionType_Id { get; set; }
        public virtual string KBK { get; set; }
        public virtual bool IsActive { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
