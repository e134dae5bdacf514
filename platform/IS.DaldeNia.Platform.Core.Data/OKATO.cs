namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Код ОКАТО (ОКТМО). </summary>
    public class OKATO : DomainObject
    {
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        /// <summary> Код с наименованием (строка списка выбора). </summary>
        public virtual string CodeNote { get { return Code + " " + Name; } }

        public override string ToString()
        {
            return Code;
        }
    }
}
