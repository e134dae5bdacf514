/*
 * Legal-entity subtype of Person that adds registration data, a factual address and the authorized
 * head along with the document confirming their authority. The constructor fixes the person group,
 * so every instance created through it starts in group 2.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Юридическое лицо. </summary>
    public class JuridicalPerson : Person
    {
        public JuridicalPerson()
        {
            // The constructor runs before any object initializer, so a caller writing new
            // JuridicalPerson { PersonGroup_Id = ... } overrides this value.
            PersonGroup_Id = 2;
        }

        public virtual string Ogrn { get; set; }
        public virtual string Kpp { get; set; }
        public virtual DateTime? RegistrationDate { get; set; }
        public virtual string RegistrationPlace { get; set; }
        /// <summary> Фактический адрес. </summary>
        public virtual string FactualAddress { get; set; }
        /// <summary> Руководитель (уполномоченное лицо). </summary>
        public virtual string EmpoweredSurname { get; set; }
        /// <summary>
        /// The head's name is split into surname, first name and middle name, with no combined
        /// field here.
        /// </summary>
        public virtual string EmpoweredFirstname { get; set; }
        public virtual string EmpoweredMiddlename { get; set; }
        /// <summary> Документ, подтверждающий полномочия руководителя. </summary>
        public virtual string EmpoweredAuthorityDocumentType { get; set; }
        /// <summary>
        /// The authority document's number and its begin and end dates are separate nullable
        /// values; nothing checks that the end date comes after the begin date.
        /// </summary>
        public virtual string EmpoweredAuthorityDocumentNumber { get; set; }
        public virtual DateTime? EmpoweredAuthorityDocumentBeginDate { get; set; }
        public virtual DateTime? EmpoweredAuthorityDocumentEndDate { get; set; }
    }
}
