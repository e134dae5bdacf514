namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Код ОКАТО (ОКТМО). </summary>
    public class OKATO : DomainObject
    {
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Code;
        }
    }
}
