using Newtonsoft.Json;
using IS.DaldeNia.Platform.Core.Data.Enums;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Лицо (физическое или юридическое) - владелец техники, нарушитель. </summary>
    public class Person : DomainObject
    {
        /// <summary> Группа лица: 1 - физическое лицо, 2 - юридическое лицо. </summary>
        public virtual int PersonGroup_Id { get; set; }
        /// <summary> ФИО физического лица или наименование организации. </summary>
        public virtual string Name { get; set; }
        public virtual string Inn { get; set; }
        public virtual string PhoneNumber { get; set; }
        /// <summary> Адрес (регистрации или юридический). </summary>
        public virtual string FullAddress { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        /// <summary> Номер лица в реестре. </summary>
        public virtual long? Number { get; set; }

        [JsonIgnore]
        public virtual string Fullname
        {
            get { return Name; }
        }

        [JsonIgnore]
        public virtual bool IsPhysical
        {
            get { return PersonGroup_Id == 1; }
        }

        /// <summary> Вид лица: физическое, юридическое или индивидуальный предприниматель. </summary>
        public virtual PersonType GetPersonType()
        {
            return IsPhysical ? PersonType.Physical : PersonType.Juridical;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
