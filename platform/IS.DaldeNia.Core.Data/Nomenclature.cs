/*
 * Reference entry for a case nomenclature that ToString shows by its Name.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Номенклатура дел. </summary>
    public class Nomenclature : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
