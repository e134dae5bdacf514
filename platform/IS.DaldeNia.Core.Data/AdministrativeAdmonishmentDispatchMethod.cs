/*
 * Lookup entry for how a warning is sent, holding a display title and a method value.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Способ направления предупреждения. </summary>
    public class AdministrativeAdmonishmentDispatchMethod : DomainObject
    {
        public virtual string Title { get; set; }
        public virtual string Method { get; set; }

        public override string ToString()
        {
            // Returns Title as is, so an entry without a title renders as null.
            return Title;
        }
    }
}
