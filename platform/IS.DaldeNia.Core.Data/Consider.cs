/*
 * Reference text used for the "having considered" part of a resolution, optionally tied to an
 * inspectorate. ToString returns the text, so lists show it directly.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Текст «рассмотрев» для постановления. </summary>
    public class Consider : DomainObject
    {
        public virtual string FulText { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        public virtual Inspectorate Inspectorate { get; set; }

        public override string ToString()
        {
            // Returns null when FulText is unset.
            return FulText;
        }
    }
}
