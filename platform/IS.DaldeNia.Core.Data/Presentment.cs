using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Представление об устранении причин и условий, способствовавших совершению правонарушения. </summary>
    public class Presentment : Operation
    {
        public virtual long? PresentmentType_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual PresentmentType PresentmentType { get { return Get<PresentmentType>(); } set { Set(value); } }
        /// <summary> Должностное лицо организации. </summary>
        public virtual long? OfficialPerson_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual PhysicalPerson OfficialPerson { get { return Get<PhysicalPerson>(); } set { Set(value); } }
        public virtual string OfficialPersonPosition { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Дата составления. </summary>
        public virtual DateTime? FormationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual DateTime? ViolationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string PresentmentCreatingName { get { return Get<string>(); } set { Set(value); } }
        public virtual string PresentmentCreatingPost { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Дата получения представления. </summary>
        public virtual DateTime? ReceivingDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Срок исполнения. </summary>
        public virtual DateTime? DueDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Представление исполнено. </summary>
        public virtual bool? IsDone { get { return Get<bool?>(); } set { Set(value); } }
        public virtual DateTime? DoneDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Причина несоставления протокола на юридическое лицо. </summary>
        public virtual string NoteJuridicalProtocol { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Причина несоставления протокола на должностное лицо. </summary>
        public virtual string NoteOfficialProtocol { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Протоколы, относящиеся к представлению. </summary>
        public virtual List<AdministrativeViolation> AdministrativeViolation { get; set; } = new List<AdministrativeViolation>();
        /// <summary> Техника и нарушения по представлению. </summary>
        public virtual List<PresentmentObjectViolation> PresentmentObjectViolation { get; set; } = new List<PresentmentObjectViolation>();
    }
}
