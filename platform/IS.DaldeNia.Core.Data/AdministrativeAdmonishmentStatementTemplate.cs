/*
 * Reusable text template for warnings, whose fields match the text fields on
 * AdministrativeAdmonishment; ToString yields the title for display.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Шаблон заявления (текста) предупреждения. </summary>
    public class AdministrativeAdmonishmentStatementTemplate : DomainObject
    {
        public virtual string Title { get; set; }
        public virtual string Statement { get; set; }
        public virtual string EventType { get; set; }
        public virtual string NegativeConsequences { get; set; }
        public virtual string Solutions { get; set; }

        public override string ToString()
        {
            // Returns Title unchanged, null when unset.
            return Title;
        }
    }
}
