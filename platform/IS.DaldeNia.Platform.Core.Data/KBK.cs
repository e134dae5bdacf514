namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Код бюджетной классификации. </summary>
    public class KBK : DomainObject
    {
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        /// <summary> Раздел меню, к которому относится КБК (SubMenuTypeEnum). </summary>
        public virtual int Group { get; set; }

        public override string ToString()
        {
            return Code;
        }
    }
}
