namespace IS.DaldeNia
{
    /// <summary>
    /// Константы, к которым модуль обращается как Consts.Xxx.Yyy. Значения справочников берутся из
    /// IS.DaldeNia.Core.Data.Consts; здесь же длины строк бланков (QuantitySymbols). Класс в объемлющем
    /// пространстве имён закрывает псевдоним Consts = IS.DaldeNia.Core.Data.Consts, поэтому в нём есть
    /// и то, что модуль берёт через этот псевдоним.
    /// </summary>
    public static class Consts
    {
        /// <summary> Число символов в строке бланка. </summary>
        public static class QuantitySymbols
        {
            public const int QuantitySymbols18 = 18;
            public const int QuantitySymbols20 = 20;
            public const int QuantitySymbols75 = 75;
            /// <summary> 100 символов, разрыв по пробелу. </summary>
            public const int QuantitySymbols100bySpace = 100;
        }

        /// <summary> Причины отмены наказания. </summary>
        public static class PunishmentAbolitionReasonConsts
        {
            public const long NotCanceled = Core.Data.Consts.PunishmentAbolitionReasonConsts.NotCanceled;
            public const long DecisionExecutoryProcessFSSPEnd = Core.Data.Consts.PunishmentAbolitionReasonConsts.DecisionExecutoryProcessFSSPEnd;
        }

        /// <summary> Печатные формы (шаблоны Word). </summary>
        public static class PrintTypeConsts
        {
            public const string PrintCertificateAboutOperationBan = Core.Data.Consts.PrintTypeConsts.PrintCertificateAboutOperationBan;
            public const string PrintProtocolForPhysicalPerson = Core.Data.Consts.PrintTypeConsts.PrintProtocolForPhysicalPerson;
        }

        /// <summary> Тип физического лица. </summary>
        public static class PhysicalPersonTypeConsts
        {
            public const long PrivatePerson = Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson;
            public const long IP = Core.Data.Consts.PhysicalPersonTypeConsts.IP;
        }
    }
}
