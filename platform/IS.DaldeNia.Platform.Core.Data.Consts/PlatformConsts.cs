namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary> Типы бланков строгой отчётности (SpecialDocumentType_Id). </summary>
    public static class PlatformSpecialDocumentTypeConsts
    {
        /// <summary> Протокол об АП (физическое лицо) </summary>
        public const long ProtocolPhysical = 1;
        /// <summary> Протокол об АП (юридическое лицо) </summary>
        public const long ProtocolJuridical = 2;
        /// <summary> Постановление </summary>
        public const long Resolution = 3;
        /// <summary> Предписание </summary>
        public const long Prescription = 4;
        /// <summary> Представление </summary>
        public const long Presentment = 5;
        /// <summary> Предупреждение </summary>
        public const long AdministrativeAdmonishment = 6;
        /// <summary> Государственный регистрационный знак </summary>
        public const long Grz = 7;
        /// <summary> Удостоверение тракториста-машиниста </summary>
        public const long Certificate = 8;
        /// <summary> Временное разрешение </summary>
        public const long TimeResolution = 9;
    }

    /// <summary> Типы лиц, привлекаемых к ответственности (TypePerson.Id). </summary>
    public static class PlatformPersonTypeConsts
    {
        /// <summary> Должностное лицо </summary>
        public const long OfficialPerson = 1;
        /// <summary> Юридическое лицо </summary>
        public const long JuridicalPerson = 2;
        /// <summary> Физическое лицо </summary>
        public const long PhysicalPerson = 3;
        /// <summary> Индивидуальный предприниматель </summary>
        public const long PhysicalPerson_IP = 4;
    }
}
