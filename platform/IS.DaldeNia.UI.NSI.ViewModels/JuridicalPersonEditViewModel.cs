/*
 * Validates and saves a juridical person. The name must not be blank. On save the name is trimmed,
 * PersonGroup_Id is set to 2 whatever it held, an empty inspectorate takes the current one and an
 * empty number gets the next free number.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels
{
    #region

    using System.Linq;
    using System.Windows;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;

    using Current = IS.DaldeNia.Platform.DAL.Common.Current;

    #endregion

    /// <summary>
    /// Модель редактирования юридического лица
    /// </summary>
    public class JuridicalPersonEditViewModel : AbstractEditViewModel<JuridicalPerson, JuridicalPersonDAO, IEditView>
    {
        #region Constructors

        public JuridicalPersonEditViewModel(ExecuteType executeType, JuridicalPerson item, IEditView view)
            : base(executeType, item, view)
        {
        }

        #endregion

        #region Methods

        protected override bool IsValidate()
        {
            if (string.IsNullOrWhiteSpace(Model.Name))
            {
                _view.ShowMessage("Укажите наименование юридического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return base.IsValidate();
        }

        protected override void SaveChanges()
        {
            Model.Name = Model.Name.Trim();
            Model.PersonGroup_Id = 2;
            if (Model.Inspectorate_Id == null)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
            }
            // Numbering runs over all Person rows. If the highest number is 41, the new person
            // gets 42; with no rows, or no numbered rows, it gets 1.
            if (Model.Number == null)
            {
                // номер лица в справочнике лиц - сквозной для физических и юридических лиц
                Model.Number = (UnitOfWork.DbSet<Person>().Max(x => x.Number) ?? 0) + 1;
            }
            base.SaveChanges();
        }

        #endregion
    }
}
