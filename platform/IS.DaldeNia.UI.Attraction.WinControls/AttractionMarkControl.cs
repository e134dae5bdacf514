/*
 * Attraction mark editor: the base class does the work, and this constructor supplies the dialog
 * caption text, a single "Name" column, and how to read and set a mark's name.
 */
namespace IS.DaldeNia.UI.Attraction.WinControls
{
    #region

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Attraction;
    using IS.DaldeNia.UI.NSI.WinControls;

    #endregion

    /// <summary>
    /// Редактор марки аттракциона из справочника марок аттракционов.
    /// </summary>
    public class AttractionMarkControl : MarkControlBase<AttractionMark, AttractionMarkDAO>
    {
        public AttractionMarkControl()
            : base("марки аттракциона", new[] { new[] { "Name", "Марка" } }, x => x.Name, (x, name) => x.Name = name)
        {
        }
    }
}
