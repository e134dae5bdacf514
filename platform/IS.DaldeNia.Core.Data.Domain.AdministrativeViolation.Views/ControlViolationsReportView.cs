namespace IS.DaldeNia.Core.Data.Domain.AdministrativeViolation.Views
{
    /// <summary> Строка отчёта о нарушениях правил регистрации и технического осмотра по инспекции. </summary>
    public class ControlViolationsReportView
    {
        public virtual int? InspectorateCode { get; set; }
        public virtual string InspectorateShortName { get; set; }
        public virtual int CountRegistrationViolation { get; set; }
        public virtual int CountCheckupViolation { get; set; }
        public virtual int CountProtocols { get; set; }
    }
}
