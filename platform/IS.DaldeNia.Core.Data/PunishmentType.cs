using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Вид наказания: 1 - предупреждение, 3 - штраф, 4 - арест, 5 - обязательные работы, 6 - дисквалификация, 7 - лишение права управления, 8 - приостановление деятельности. </summary>
    public class PunishmentType : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
