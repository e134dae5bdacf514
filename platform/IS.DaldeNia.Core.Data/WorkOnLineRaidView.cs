/*
 * A flat registry row for a work-on-line raid. The event type and inspector appear as text rather
 * than as references, and the task and inspectorate fields come alongside. It is not a
 * DomainObject.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка реестра рейдов работы на линии. </summary>
    public class WorkOnLineRaidView
    {
        public virtual long Id { get; set; }
        public virtual long? Number { get; set; }
        public virtual DateTime? RaidDate { get; set; }
        public virtual string EventType { get; set; }
        public virtual string InspectorName { get; set; }
        public virtual bool IsJointly { get; set; }
        public virtual string TaskNumber { get; set; }
        public virtual DateTime? TaskDate { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
    }
}
