using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Тип лица, привлекаемого к ответственности: 1 - должностное лицо, 2 - юридическое лицо, 3 - физическое лицо, 4 - индивидуальный предприниматель. </summary>
    public class TypePerson : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
