/*
 * Lookup entry for a violation article; ToString returns Name for display in lists.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Статья нарушения. </summary>
    public class ViolationArticle : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
