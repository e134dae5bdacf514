using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Статья КоАП (регионального закона), по которой составляется протокол. </summary>
    public class ArticleViolations : DomainObject
    {
        /// <summary> Номер статьи, например "ч.1 ст.19.22". </summary>
        public virtual string Number { get; set; }
        /// <summary> Номер статьи для выбранного типа лица. </summary>
        public virtual string PersonTypeArticleViolationsNumber { get { return Number; } }
        public virtual long? TypePerson_Id { get; set; }
        public virtual TypePerson TypePerson { get; set; }
        /// <summary> Размер штрафа (текст санкции). </summary>
        public virtual string Fine { get; set; }
        /// <summary> Допускается уплата половины суммы штрафа. </summary>
        public virtual bool AllowHalfFine { get; set; }
        /// <summary> Код бюджетной классификации. </summary>
        public virtual string KBK { get; set; }
        public virtual decimal? OrderNumber { get; set; }
        public virtual bool IsActive { get; set; }
        /// <summary> Статья добавлена пользователем главной инспекции (не системная). </summary>
        public virtual bool IsCustomerArticle { get; set; }
        public virtual bool IsTaxi { get; set; }
        public virtual bool IsAttraction { get; set; }

        public override string ToString()
        {
            return Number;
        }
    }
}
