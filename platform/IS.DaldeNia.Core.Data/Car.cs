using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Самоходная машина, зарегистрированная в инспекции. </summary>
    public class Car : DomainObject
    {
        /// <summary>
        /// Государственный регистрационный знак самоходной машины: четыре цифры, две буквы и код региона
        /// через пробел, например "1234 АВ 77" (маска ввода и проверка номера).
        /// </summary>
        public const string GrzMask = @"\d{4} [АВЕКМНОРСТУХ]{2} \d{2,3}";

        public virtual string Name { get; set; }
        public virtual long? Mark_Id { get; set; }
        public virtual Mark Mark { get; set; }
        public virtual string WorkNumber { get; set; }
        public virtual string EngineNumber { get; set; }
        public virtual int? IssueYear { get; set; }
        public virtual long? Person_Id { get; set; }
        public virtual Person Person { get; set; }
        public virtual long? Inspectorate_Id { get; set; }
        /// <summary> Выданный государственный регистрационный знак (пусто - машина не зарегистрирована). </summary>
        public virtual string IssuedGrz { get; set; }
        /// <summary> Выданное свидетельство о регистрации. </summary>
        public virtual string IssuedSvr { get; set; }
        /// <summary> Действующий паспорт самоходной машины. </summary>
        public virtual string CurrentPsm { get; set; }
        public virtual System.DateTime? CheckupDate { get; set; }
    }
}
