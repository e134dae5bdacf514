namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary> Типы значений автозаполнения (справочник AutoComplete). </summary>
    public static class AutoCompleteTypeConsts
    {
        public const int Surname = 1;
        public const int Name = 2;
        public const int Middlename = 3;
        public const int ViolationPlace = 4;
        public const int ViolationEngine = 5;
        public const int WorkplacePosition = 6;
        public const int AuthorizedPosition = 7;
        public const int ProtocolCreatingName = 8;
        public const int ProtocolCreatingPost = 9;
        public const int ProtocolCreatingPlace = 10;
        public const int ResolutionCreatingName = 11;
        public const int ResolutionCreatingPost = 12;
        public const int DesicionCreatingPlace = 13;
        public const int PersonNameGenitive = 14;
        public const int CourtName = 15;
        public const int WorkOnLineCheckPlace = 16;
        public const int WorkOnLineCheckType = 17;
    }

    /// <summary> Решения по протоколу (справочник ProtocolSolution). </summary>
    public static class ProtocolSolutionConsts
    {
        /// <summary> Рассмотрен в органе гостехнадзора </summary>
        public const long ConsideredInIGTN = 1;
        /// <summary> Передан в суд </summary>
        public const long SubmittedToCourt = 2;
        /// <summary> Передан по подведомственности </summary>
        public const long SubmittedToJurisdiction = 3;
        /// <summary> Лишение права управления на основании материалов ГИБДД </summary>
        public const long DeprivationBasedOnTheTrafficPolice = 4;
    }

    /// <summary> Тип осматриваемого объекта при работе на линии (совпадает с TypeMachineryEnum). </summary>
    public static class InspectedObjectType
    {
        public const int Auto = 1;
    }

    /// <summary> Типы операций платформы (OperationType_Id документов). </summary>
    public static class PlatformOperationTypeConsts
    {
        public const long ProtocolResolution = 101;
        public const long Presentment = 102;
        public const long AdministrativeAdmonishment = 103;
    }

    /// <summary> Причины отмены наказания (справочник PunishmentAbolitionReason). </summary>
    public static class PunishmentAbolitionReasonConsts
    {
        /// <summary> Не отменено </summary>
        public const long NotCanceled = 1;
        /// <summary> Окончено исполнительное производство ФССП </summary>
        public const long DecisionExecutoryProcessFSSPEnd = 2;
    }

    /// <summary> Виды нарушений (справочник ViolationType). </summary>
    public static class ViolationTypeConsts
    {
        /// <summary> Не пройден технический осмотр </summary>
        public const long CheckUpFail = 1;
    }

    /// <summary> Тип физического лица (PhysicalPersonType_Id). </summary>
    public static class PhysicalPersonTypeConsts
    {
        /// <summary> Частное лицо </summary>
        public const long PrivatePerson = 1;
        /// <summary> Индивидуальный предприниматель </summary>
        public const long IP = 2;
    }

    /// <summary> Опции инспекции. </summary>
    public static class OptionConsts
    {
        /// <summary> Получатель штрафа (реквизиты для бланка постановления) </summary>
        public const long PENALTY_RECIPIENT_32 = Platform.Core.Data.Option.OPTION_TYPE.PENALTY_RECIPIENT__PROPERTIES_HIDDEN_;
    }

    /// <summary> Тип лица, привлекаемого к ответственности (значения TypePerson.Id). </summary>
    public enum AdministrativePersonTypeConsts : long
    {
        /// <summary> Должностное лицо </summary>
        Body = 1,
        /// <summary> Юридическое лицо </summary>
        LegalEntity = 2,
        /// <summary> Физическое лицо </summary>
        NaturalPerson = 3,
        /// <summary> Индивидуальный предприниматель </summary>
        SoleTrader = 4
    }

    /// <summary> Страницы операций лица (реестры документов). </summary>
    public enum PersonOperationPage
    {
        Violation = 1,
        AdministrativePresentment = 2,
        АдминистративныеПредписания = 3
    }

    /// <summary> Вид бланка предостережения: форма (Report, она же Medium) или отдельный бланк (Document, он же Single и Consciousness). </summary>
    public enum AdmonishmentReportType
    {
        Report,
        Document,
        Medium = Report,
        Single = Document,
        Consciousness = Document
    }
}
