using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Состояние устранения нарушения по предупреждению. </summary>
    public class AdmonishmentViolationStatus : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
