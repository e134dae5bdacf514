using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка списка зарегистрированной техники с владельцем. </summary>
    public class CarView
    {
        public long Id { get; set; }
        public long? Car_Id { get; set; }
        public string CarName { get; set; }
        public string Mark { get; set; }
        public string WorkNumber { get; set; }
        public string EngineNumber { get; set; }
        public int? IssueYear { get; set; }
        /// <summary> Выданный государственный регистрационный знак. </summary>
        public string IssuedGrz { get; set; }
        /// <summary> Выданное свидетельство о регистрации. </summary>
        public string IssuedSvr { get; set; }
        /// <summary> Действующий паспорт самоходной машины. </summary>
        public string CurrentPsm { get; set; }
        public DateTime? CheckupDate { get; set; }
        public string Inspectorate { get; set; }
        public long? Person_Id { get; set; }
        public int PersonGroup_Id { get; set; }
        public string PersonGroupName { get; set; }
        public string PersonName { get; set; }
        public string PersonAddress { get; set; }
        public string PersonPhoneNumber { get; set; }
        public DateTime? BirthDate { get; set; }
        public bool IsChecked { get; set; }
    }
}
