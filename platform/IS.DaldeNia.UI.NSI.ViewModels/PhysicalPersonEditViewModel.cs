/*
 * Edits a physical person, either a private person or an individual entrepreneur. LoadData gives
 * the view the identity document types sorted by name, and IsValidate refuses a blank name.
 * SaveChanges trims the name, sets PersonGroup_Id to 1 and fills an empty person type and
 * inspectorate with defaults. It also reloads the identity document type object and assigns the
 * next number when none is set.
 */
namespace IS.DaldeNia.UI.NSI.ViewModels
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;

    using Current = IS.DaldeNia.Platform.DAL.Common.Current;

    #endregion

    /// <summary>
    /// Модель редактирования физического лица (в том числе индивидуального предпринимателя)
    /// </summary>
    public class PhysicalPersonEditViewModel : AbstractEditViewModel<PhysicalPerson, PhysicalPersonDAO, IEditView>
    {
        #region Constructors

        public PhysicalPersonEditViewModel(ExecuteType executeType, PhysicalPerson item, IEditView view)
            : base(executeType, item, view)
        {
        }

        #endregion

        #region Properties

        /// <summary>Виды документов, удостоверяющих личность</summary>
        public List<IdentityDocumentType> IdentityDocumentTypes { get; private set; }

        /// <summary>Признак "Индивидуальный предприниматель"</summary>
        public bool IsIndividualBusinessman
        {
            // False when the type is null or any type other than IP. Clearing the flag therefore
            // always writes PrivatePerson.
            get { return Model.PhysicalPersonType_Id == PhysicalPersonTypeConsts.IP; }
            set
            {
                Model.PhysicalPersonType_Id = value ? PhysicalPersonTypeConsts.IP : PhysicalPersonTypeConsts.PrivatePerson;
                OnPropertyChanged("IsIndividualBusinessman");
            }
        }

        #endregion

        #region Methods

        protected override void LoadData()
        {
            IdentityDocumentTypes = GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList();
        }

        protected override bool IsValidate()
        {
            if (string.IsNullOrWhiteSpace(Model.Name))
            {
                _view.ShowMessage("Укажите ФИО физического лица.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return base.IsValidate();
        }

        protected override void SaveChanges()
        {
            Model.Name = Model.Name.Trim();
            Model.PersonGroup_Id = 1;
            // A person never switched to IP is stored as a private person.
            if (Model.PhysicalPersonType_Id == null)
            {
                Model.PhysicalPersonType_Id = PhysicalPersonTypeConsts.PrivatePerson;
            }
            // The reference is reloaded from IdentityDocumentType_Id so that the id and the object
            // agree on save. With no id the reference is cleared.
            Model.IdentityDocumentType = Model.IdentityDocumentType_Id == null
                ? null
                : GetDAO<IdentityDocumentTypeDAO>().GetById(Model.IdentityDocumentType_Id.Value);
            if (Model.Inspectorate_Id == null)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
            }
            // Uses the same numbering as juridical persons: the highest Number over all Person
            // rows plus one, or 1 when no row has a number.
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
