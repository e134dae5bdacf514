using System;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enums;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Физическое лицо (в том числе индивидуальный предприниматель). </summary>
    public class PhysicalPerson : Person
    {
        public PhysicalPerson()
        {
            PersonGroup_Id = 1;
        }

        /// <summary> Тип физического лица (PhysicalPersonTypeConsts): частное лицо или ИП. </summary>
        public virtual long? PhysicalPersonType_Id { get; set; }
        public virtual DateTime? BirthDate { get; set; }
        public virtual string Birthplace { get; set; }
        public virtual string RegistrationPlace { get; set; }
        public virtual string Citizenship { get; set; }
        public virtual long? IdentityDocumentType_Id { get; set; }
        public virtual IdentityDocumentType IdentityDocumentType { get; set; }
        /// <summary> Серия и номер документа, удостоверяющего личность. </summary>
        public virtual string IdentityDocumentNumber { get; set; }
        public virtual DateTime? IdentityDocumentIssueDate { get; set; }
        public virtual string IdentityDocumentIssuer { get; set; }

        /// <summary> Наименование документа, удостоверяющего личность (с пробелом в конце). </summary>
        [JsonIgnore]
        public virtual string IdentityDocumentName
        {
            get { return IdentityDocumentType == null ? string.Empty : IdentityDocumentType.Name + " "; }
        }

        /// <summary> Документ: вид, серия и номер, когда и кем выдан. </summary>
        [JsonIgnore]
        public virtual string IdentityDocumentInformation
        {
            get
            {
                var result = IdentityDocumentName + IdentityDocumentNumber;
                if (IdentityDocumentIssueDate.HasValue)
                    result += ", выдан " + IdentityDocumentIssueDate.Value.ToString("dd.MM.yyyy");
                if (!string.IsNullOrEmpty(IdentityDocumentIssuer))
                    result += " " + IdentityDocumentIssuer;
                return result.Trim();
            }
        }

        public override PersonType GetPersonType()
        {
            return PhysicalPersonType_Id == PhysicalPersonTypeConsts.IP ? PersonType.IndividualBusinessman : PersonType.Physical;
        }
    }
}
