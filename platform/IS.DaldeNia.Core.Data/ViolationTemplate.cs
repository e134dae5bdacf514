using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Шаблон текста нарушения (описания события правонарушения). </summary>
    public class ViolationTemplate : DomainObject
    {
        public virtual string Name { get; set; }
        public virtual string Template { get; set; }
        /// <summary> 1 - в тексте есть норма и факт нарушения, 0 - нет. </summary>
        public virtual int HasNormFact { get; set; }
        public virtual long? ArticleViolations_Id { get; set; }
        public virtual ArticleViolations ArticleViolations { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
