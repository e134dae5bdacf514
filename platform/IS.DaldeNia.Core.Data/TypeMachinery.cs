using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Тип техники: 1 - автомобиль (машина), 2 - оборудование, 3 - аттракцион. </summary>
    public class TypeMachinery : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
