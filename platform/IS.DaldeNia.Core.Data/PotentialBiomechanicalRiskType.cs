using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Класс потенциального биомеханического риска аттракциона. </summary>
    public class PotentialBiomechanicalRiskType : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
