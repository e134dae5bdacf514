/*
 * Flat list row for a ride with its owner's name already joined in. The class does not derive from
 * DomainObject, so it declares Id itself, separately from Attraction_Id.
 */
using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка списка аттракционов. </summary>
    public class AttractionView
    {
        public virtual long Id { get; set; }
        public virtual long Attraction_Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Mark { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string RegistrationNumber { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual string PersonName { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
    }
}
