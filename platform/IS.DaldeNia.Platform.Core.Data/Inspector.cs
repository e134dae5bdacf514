/*
 * Inspector entity with name parts, post and a link to an inspectorate; its two computed name
 * properties are skipped by Json serialization.
 */
using Newtonsoft.Json;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Инспектор (пользователь). </summary>
    public class Inspector : DomainObject
    {
        public virtual long Inspectorate_Id { get; set; }
        public virtual Inspectorate Inspectorate { get; set; }
        public virtual string Surname { get; set; }
        public virtual string Firstname { get; set; }
        public virtual string Middlename { get; set; }
        /// <summary> Должность. </summary>
        public virtual string Post { get; set; }
        /// <summary> Разрешено ли править документы прошлых периодов. </summary>
        public virtual bool? IsAllowEditOldData { get; set; }

        /// <summary> Фамилия Имя Отчество. </summary>
        [JsonIgnore]
        public virtual string FullName
        {
            // Null parts join as empty strings, Trim drops edge spaces and Replace collapses the
            // gap of a missing middle part: "A", null, "C" gives "A  C", then "A C".
            get { return string.Join(" ", new[] { Surname, Firstname, Middlename }).Trim().Replace("  ", " "); }
        }

        /// <summary> Фамилия И. О. </summary>
        [JsonIgnore]
        public virtual string InitialsName
        {
            get
            {
                // Surname may be null; a first letter is appended only for a non-empty part, so
                // "A", "Bob", null gives "A B." and null, null, null gives an empty string.
                var result = Surname ?? string.Empty;
                if (!string.IsNullOrEmpty(Firstname))
                    result += " " + Firstname[0] + ".";
                if (!string.IsNullOrEmpty(Middlename))
                    result += " " + Middlename[0] + ".";
                return result.Trim();
            }
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
