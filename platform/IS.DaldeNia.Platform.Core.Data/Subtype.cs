namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Подвид бланка строгой отчётности (внутри типа бланка). </summary>
    public class Subtype : DomainObject
    {
        public virtual long SpecialDocumentType_Id { get; set; }
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
