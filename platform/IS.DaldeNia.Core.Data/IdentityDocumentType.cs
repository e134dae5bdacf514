using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Вид документа, удостоверяющего личность. </summary>
    public class IdentityDocumentType : DomainObject
    {
        /// <summary> Паспорт гражданина РФ (серия из 4 цифр, номер из 6 цифр). </summary>
        public const long Passport21Id = 21;
        /// <summary> Паспорт гражданина СССР. </summary>
        public const long Passport6Id = 6;

        public IdentityDocumentType()
        {
        }

        /// <summary> Вид документа, которого нет в справочнике (добавляется в список выбора). </summary>
        public IdentityDocumentType(string name, long id, string shortName, string mask)
        {
            Name = name;
            Id = id;
            ShortName = shortName;
            Mask = mask;
        }

        public virtual string Name { get; set; }
        /// <summary> Краткое наименование. </summary>
        public virtual string ShortName { get; set; }
        /// <summary> Маска ввода номера документа. </summary>
        public virtual string Mask { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
