/*
 * Inspectorate entity with region code, print names, contact and tax requisites; CodeWithName
 * builds a list label and is excluded from Json serialization.
 */
using Newtonsoft.Json;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Инспекция гостехнадзора. </summary>
    public class Inspectorate : DomainObject
    {
        /// <summary> Код инспекции в регионе (0 - главная инспекция). </summary>
        public virtual int? Code { get; set; }
        public virtual int? RegionCode { get; set; }
        public virtual string Name { get; set; }
        public virtual string ShortPrintName { get; set; }
        public virtual string LongPrintName { get; set; }
        public virtual string NumberOfDepartment { get; set; }
        public virtual string Address { get; set; }
        public virtual string PhoneNumber { get; set; }
        public virtual string Fax { get; set; }
        public virtual string INN { get; set; }
        public virtual string KPP { get; set; }
        public virtual string OGRN { get; set; }
        /// <summary> КБК для штрафов по административным правонарушениям. </summary>
        public virtual string KBKForAdmViolation { get; set; }

        [JsonIgnore]
        public virtual string CodeWithName
        {
            // A null Code concatenates as empty, so the label then starts with a space: null and
            // "N" give " N", while 3 and "N" give "3 N".
            get { return Code + " " + Name; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
