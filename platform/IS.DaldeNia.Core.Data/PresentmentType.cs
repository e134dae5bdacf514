/*
 * Lookup entry naming a kind of presentment; ToString shows its Name, or null when unset.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Вид представления. </summary>
    public class PresentmentType : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
