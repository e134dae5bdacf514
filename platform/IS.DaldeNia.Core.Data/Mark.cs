using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;

namespace IS.DaldeNia.Core.Data
{
    /// <summary> Наименование машины (вид самоходной машины: трактор, экскаватор...). </summary>
    public class CarName : DomainObject
    {
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary> Марка машины (относится к наименованию машины). </summary>
    public class Mark : DomainObject
    {
        public virtual string Name { get; set; }
        public virtual long? CarName_Id { get; set; }
        public virtual CarName CarName { get; set; }

        /// <summary> Наименование машины этой марки. </summary>
        [JsonIgnore]
        public virtual string CarNameName
        {
            get { return CarName == null ? null : CarName.Name; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary> Марка оборудования. </summary>
    public class EquipmentMark : DomainObject
    {
        /// <summary> Марка. </summary>
        public virtual string Name { get; set; }
        /// <summary> Наименование оборудования этой марки. </summary>
        public virtual string TypeName { get; set; }

        /// <summary> Наименование оборудования этой марки (то же, что TypeName). </summary>
        [JsonIgnore]
        public virtual string Mark
        {
            get { return TypeName; }
        }

        /// <summary> Строка справочника марок: Mark - марка, Name - наименование. </summary>
        public static implicit operator IS.DaldeNia.Core.Data.Domain.Equipment.Views.EquipmentMarkView(EquipmentMark mark)
        {
            return mark == null ? null : new IS.DaldeNia.Core.Data.Domain.Equipment.Views.EquipmentMarkView { Id = mark.Id, Mark = mark.Name, Name = mark.TypeName };
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary> Марка аттракциона. </summary>
    public class AttractionMark : DomainObject
    {
        /// <summary> Марка. </summary>
        public virtual string Name { get; set; }
        /// <summary> Наименование аттракциона этой марки. </summary>
        public virtual string TypeName { get; set; }

        /// <summary> Наименование аттракциона этой марки (то же, что TypeName). </summary>
        [JsonIgnore]
        public virtual string Mark
        {
            get { return TypeName; }
        }

        /// <summary> Строка справочника марок: Mark - марка, Name - наименование. </summary>
        public static implicit operator IS.DaldeNia.Core.Data.Domain.Attraction.Views.AttractionMarkView(AttractionMark mark)
        {
            return mark == null ? null : new IS.DaldeNia.Core.Data.Domain.Attraction.Views.AttractionMarkView { Id = mark.Id, Mark = mark.Name, Name = mark.TypeName };
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
