/*
 * Stores one link between a raid and an extra inspector who took part in it, held as two ids:
 * Raid_Id and Inspector_Id.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Другой инспектор, участвовавший в рейде. </summary>
    public class WorkOnLineRaidOtherInspector : DomainObject
    {
        public WorkOnLineRaidOtherInspector()
        {
        }

        /// <summary>
        /// The arguments come inspector id first and raid id second, which is the reverse of the
        /// order the properties are declared in.
        /// </summary>
        public WorkOnLineRaidOtherInspector(long inspectorId, long raidId)
        {
            Inspector_Id = inspectorId;
            Raid_Id = raidId;
        }

        public virtual long Raid_Id { get; set; }
        public virtual long Inspector_Id { get; set; }
    }
}
