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

        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
