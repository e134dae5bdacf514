namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Настройка (опция) инспекции или региона: номер настройки и её значение. </summary>
    public class Option : DomainObject
    {
        /// <summary> Номера настроек. </summary>
        public static class OPTION_TYPE
        {
            /// <summary> Получатель штрафа (реквизиты для бланка постановления). </summary>
            public const long PENALTY_RECIPIENT__PROPERTIES_HIDDEN_ = 32;
        }

        /// <summary> Инспекция (нет - настройка региона). </summary>
        public virtual long? Inspectorate_Id { get; set; }
        /// <summary> Номер настройки. </summary>
        public virtual long OptionId { get; set; }
        public virtual string ValueData { get; set; }
    }
}

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Номера настроек инспекции для печати специальных документов (бланков). </summary>
    public enum SpecialDocumentOption : long
    {
        /// <summary> Получатель штрафа (реквизиты в бланке постановления для юридического лица). </summary>
        Inspector_Metrologistic = Option.OPTION_TYPE.PENALTY_RECIPIENT__PROPERTIES_HIDDEN_
    }
}
