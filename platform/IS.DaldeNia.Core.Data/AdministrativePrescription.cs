using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Предписание об устранении нарушений. </summary>
    public class AdministrativePrescription : Operation
    {
        public virtual long? TypePerson_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Тип лица, которому выдано предписание. </summary>
        public virtual TypePerson TypePerson { get { return Get<TypePerson>(); } set { Set(value); } }
        public virtual long? ArticleViolations_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual ArticleViolations ArticleViolations { get { return Get<ArticleViolations>(); } set { Set(value); } }
        /// <summary> Должностное лицо организации. </summary>
        public virtual long? OfficialPerson_Id { get { return Get<long?>(); } set { Set(value); } }
        public virtual PhysicalPerson OfficialPerson { get { return Get<PhysicalPerson>(); } set { Set(value); } }
        public virtual string OfficialPersonPosition { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Работа на линии, в ходе которой выдано предписание. </summary>
        public virtual long? WorkOnLine_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Предписание, исправлением которого является это предписание. </summary>
        public virtual long? RevisionViolation_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Наименование инспекции владельца техники. </summary>
        public virtual string Inspectorate { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? PrescriptionCreatingDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string PrescriptionCreatingName { get { return Get<string>(); } set { Set(value); } }
        public virtual string PrescriptionCreatingPost { get { return Get<string>(); } set { Set(value); } }
        public virtual string PrescriptionCreatingPlace { get { return Get<string>(); } set { Set(value); } }
        public virtual DateTime? ViolationDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string Violation { get { return Get<string>(); } set { Set(value); } }
        public virtual long? ViolationTemplate_Id { get { return Get<long?>(); } set { Set(value); } }
        /// <summary> Нарушенная норма (из шаблона). </summary>
        public virtual string ViolationTemplateNorm { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Факт нарушения (из шаблона). </summary>
        public virtual string ViolationTemplateFact { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Техника (из шаблона). </summary>
        public virtual string ViolationTemplateTechnic { get { return Get<string>(); } set { Set(value); } }
        public virtual string ActivityType { get { return Get<string>(); } set { Set(value); } }
        public virtual string Recipient { get { return Get<string>(); } set { Set(value); } }
        public virtual string EmpoweredPersonPosition { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Дата получения предписания. </summary>
        public virtual DateTime? PrescriptionReceiptDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Срок исполнения. </summary>
        public virtual DateTime? PerfomanceDate { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary> Предписание исполнено. </summary>
        public virtual bool? IsDone { get { return Get<bool?>(); } set { Set(value); } }
        public virtual DateTime? PrescriptionExecutionDate { get { return Get<DateTime?>(); } set { Set(value); } }
        public virtual string PrescriptionExecutionNote { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Причина несоставления протокола на юридическое лицо. </summary>
        public virtual string NoteJuridicalProtocol { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Причина несоставления протокола на должностное лицо. </summary>
        public virtual string NoteOfficialProtocol { get { return Get<string>(); } set { Set(value); } }
        public virtual string CarName { get { return Get<string>(); } set { Set(value); } }
        public virtual string MarkName { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string GrzNumber { get { return Get<string>(); } set { Set(value); } }
        public virtual string OwnerName { get { return Get<string>(); } set { Set(value); } }
        public virtual string OwnerAddress { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplaceName { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplaceAddress { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplacePosition { get { return Get<string>(); } set { Set(value); } }
        public virtual string WorkplacePhoneNumber { get { return Get<string>(); } set { Set(value); } }
        /// <summary> Протоколы, составленные по предписанию. </summary>
        public virtual List<AdministrativeViolation> AdministrativeViolation { get; set; } = new List<AdministrativeViolation>();
        /// <summary> Техника и нарушения по предписанию. </summary>
        public virtual List<PrescriptionObjectViolation> PrescriptionObjectViolation { get; set; } = new List<PrescriptionObjectViolation>();
        /// <summary> Предписание создано в текущем сеансе работы на линии (не сохраняется). </summary>
        [JsonIgnore]
        public virtual bool NewInWorkOnline { get; set; }
    }
}
