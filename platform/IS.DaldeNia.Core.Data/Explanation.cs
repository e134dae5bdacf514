/*
 * Reference text for an offender's explanation, optionally tied to an inspectorate. ToString
 * returns FullText, so list controls display the text itself.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Текст объяснения нарушителя. </summary>
    public class Explanation : DomainObject
    {
        public virtual string FullText { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        public virtual Inspectorate Inspectorate { get; set; }

        public override string ToString()
        {
            return FullText;
        }
    }
}
