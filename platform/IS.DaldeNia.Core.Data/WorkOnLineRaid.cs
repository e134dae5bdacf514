using System;
using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Рейд (мероприятие) работы на линии. </summary>
    public class WorkOnLineRaid : DomainObject
    {
        public virtual long? Number { get { return Get<long?>(); } set { Set(value); } }
        public virtual DateTime? RaidDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual long? Inspector_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual long? Inspectorate_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual long? EventType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual WorkOnLineRaidEventType EventType { get { return Get<WorkOnLineRaidEventType>(); } set { Set(value); } }
        /// <summary> Совместно с другими службами. </summary>
        public virtual bool IsJointly { get { return Get<bool>(); } set { Set(value); } }
        /// <summary> Количество сотрудников ГИБДД. </summary>
        public virtual int? GibddCount { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Количество представителей СМИ. </summary>
        public virtual int? SmiCount { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Количество иных участников. </summary>
        public virtual int? OtherCount { get { return Get<int?>(); } set { Set(value); } }
        /// <summary> Номер задания на рейд. </summary>
        public virtual string TaskNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? TaskDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> "№ номер от дата". </summary>
        [JsonIgnore]
        public virtual string NumberAndDate
        {
            get { return string.Format("№ {0} от {1:dd.MM.yyyy}", Number, RaidDate); }
        }

        public override string ToString()
        {
            return NumberAndDate;
        }
    }
}
