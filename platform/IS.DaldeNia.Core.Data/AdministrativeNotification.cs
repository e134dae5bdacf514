using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Уведомление (заявление) лица в инспекцию: смена наименования или адреса, сведения о технике. </summary>
    public class AdministrativeNotification : DomainObject
    {
        public virtual long? Person_Id { get; set; }
        /// <summary> Должность руководителя. </summary>
        public virtual string Post { get; set; }
        /// <summary> ФИО руководителя. </summary>
        public virtual string Supervisor { get; set; }
        /// <summary> Наименование организации (лица). </summary>
        public virtual string Counterparty { get; set; }
        public virtual string JuridicalAddress { get; set; }
        public virtual string Inn { get; set; }
        public virtual string Ogrn { get; set; }
        public virtual DateTime? BirthDate { get; set; }
        public virtual string OldName { get; set; }
        public virtual string NewName { get; set; }
        public virtual string OldAddress { get; set; }
        public virtual string NewAddress { get; set; }
        public virtual string CarName { get; set; }
        public virtual string MainAxleNumber { get; set; }
        public virtual string IssueYear { get; set; }
        public virtual string EngineNumber { get; set; }
        public virtual string InspectorateName { get; set; }
    }
}
