namespace IS.DaldeNia.UI.Equipment.Views
{
    /// <summary>
    /// Представление "Редактор" самоходной машины (оборудования)
    /// </summary>
    public interface IEditView : IS.DaldeNia.UI.Common.ViewModels.IEditView
    {
    }
}
