using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Строка списка лиц (физических и юридических). </summary>
    public class PersonView : IS.DaldeNia.Platform.Core.Data.PersonViewPlatform
    {
        /// <summary> 1 - физическое лицо, 2 - юридическое лицо. </summary>
        public int PersonGroup_Id { get; set; }
        public bool IsPhysical { get; set; }
        /// <summary> Группа лица: ФЛ - частное лицо, ИП - индивидуальный предприниматель, ЮЛ - юридическое лицо. </summary>
        public string PersonGroupName
        {
            get
            {
                if (PersonGroup_Id != 1) return "ЮЛ";
                return PhysicalPersonType_Id == Consts.PhysicalPersonTypeConsts.IP ? "ИП" : "ФЛ";
            }
        }
        public long? PhysicalPersonType_Id { get; set; }
        /// <summary> Номер лица в реестре. </summary>
        public long? Number { get; set; }
        public string ShortAddress { get; set; }
        public string FactualAdres { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BirthPlace { get; set; }
        public string Citizenship { get; set; }
        public string FullIdentituDocument { get; set; }
        public string Inn { get; set; }
        public string Ogrn { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string EmpoweredFullName { get; set; }
        public string EmpoweredAuthorityDocumentType { get; set; }
        public string EmpoweredAuthorityDocumentNumber { get; set; }
        public DateTime? EmpoweredAuthorityDocumentBeginDate { get; set; }
        public DateTime? EmpoweredAuthorityDocumentEndDate { get; set; }
        public long Inspectorate_Id { get; set; }
        public string InspectorateName { get; set; }
        /// <summary> Код инспекции лица. </summary>
        public int? InspectorateCode { get; set; }
        public string InspectorateNameOwner { get; set; }
    }
}
