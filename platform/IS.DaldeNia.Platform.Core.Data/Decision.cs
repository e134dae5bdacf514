namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary> Вид решения по делу. </summary>
    public class Decision : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
