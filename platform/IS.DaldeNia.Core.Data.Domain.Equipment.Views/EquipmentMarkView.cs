namespace IS.DaldeNia.Core.Data.Domain.Equipment.Views
{
    /// <summary> Марка оборудования с наименованием. </summary>
    public class EquipmentMarkView
    {
        public long Id { get; set; }
        /// <summary> Марка. </summary>
        public string Mark { get; set; }
        /// <summary> Наименование. </summary>
        public string Name { get; set; }
    }
}
