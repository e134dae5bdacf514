namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Строка списка лиц: основные сведения (наименование или ФИО и адрес). </summary>
    public class PersonViewPlatform
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
