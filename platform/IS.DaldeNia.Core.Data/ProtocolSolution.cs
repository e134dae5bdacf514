/*
 * Lookup entry for a decision taken on a protocol; ToString returns Name so lists can display it.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Решение по протоколу. </summary>
    public class ProtocolSolution : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
