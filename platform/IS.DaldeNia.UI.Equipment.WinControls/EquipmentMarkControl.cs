namespace IS.DaldeNia.UI.Equipment.WinControls
{
    #region

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.DAL.Equipment;
    using IS.DaldeNia.UI.NSI.WinControls;

    #endregion

    /// <summary>
    /// Редактор марки самоходной машины из справочника марок техники.
    /// </summary>
    public class EquipmentMarkControl : MarkControlBase<EquipmentMark, EquipmentMarkDAO>
    {
        public EquipmentMarkControl()
            : base("марки техники", new[] { new[] { "Name", "Марка" } }, x => x.Name, (x, name) => x.Name = name)
        {
        }

        /// <summary>Отмечает поле обязательным для заполнения</summary>
        public void SetMandatory()
        {
            MdiManager.SetMandatory(this);
        }
    }
}
