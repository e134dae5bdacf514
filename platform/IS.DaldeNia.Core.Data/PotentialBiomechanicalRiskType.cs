using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Класс потенциального биомеханического риска аттракциона. </summary>
    public class PotentialBiomechanicalRiskType : DomainObject
    {
        public virtual string Name { get; set; }

        /// <summary> Код класса (RB-1...). </summary>
        public virtual string Code { get; set; }

        /// <summary> Степень риска. </summary>
        public virtual string Title { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
