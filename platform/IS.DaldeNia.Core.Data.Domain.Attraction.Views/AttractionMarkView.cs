namespace IS.DaldeNia.Core.Data.Domain.Attraction.Views
{
    /// <summary> Марка аттракциона с наименованием. </summary>
    public class AttractionMarkView
    {
        public long Id { get; set; }
        /// <summary> Марка. </summary>
        public string Mark { get; set; }
        /// <summary> Наименование. </summary>
        public string Name { get; set; }
    }
}
