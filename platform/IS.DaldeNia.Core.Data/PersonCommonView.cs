namespace IS.DaldeNia.Core.Data
{
    /// <summary> Общие сведения о лице (физическом или юридическом). </summary>
    public class PersonCommonView
    {
        public long Id { get; set; }
        /// <summary> 1 - физическое лицо, 2 - юридическое лицо. </summary>
        public int PersonGroup_Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
