/*
 * Lookup entry for a reason a punishment was cancelled; ToString returns Name, or null if unset.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Причина отмены наказания. </summary>
    public class PunishmentAbolitionReason : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
