/*
 * Shows a read-only card for one attraction. Execute loads the matching violation-attraction
 * record inside a unit of work, or builds one from the passed view when none is found. It binds
 * that record to the form and resolves the owner's name and address. It then shows the form
 * modally and, once the form closes, runs the caller's callback.
 */
namespace IS.DaldeNia.UI.Attraction.WinForms
{
    #region

    using System.Linq;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.AdministrativeViolation;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    #endregion

    /// <summary>
    /// Карточка аттракциона (только просмотр): наименование, марка, номера, место установки, паспорт и владелец.
    /// </summary>
    public partial class AttractionInfoWinForm : AbstractWinForm, IExecutableForm<AttractionView>
    {
        #region Constructors

        public AttractionInfoWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableForm<AttractionView> Members

        public void Execute(ExecuteType executeType, AttractionView item, AfterExecuteAction<AttractionView> afterExecuteAction = null, params object[] properties)
        {
            // A null item returns at once: no form is shown and afterExecuteAction is not called.
            if (item == null)
            {
                return;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var attraction = new ViolationAttractionViewDAO(unitOfWork).GetAll().FirstOrDefault(x => x.Attraction_Id == item.Attraction_Id);
                // When no stored record matches this Attraction_Id, a record is built from the
                // passed view so the card still shows name, mark and numbers. Its Address stays
                // unset.
                if (attraction == null)
                {
                    attraction = new ViolationAttractionView
                    {
                        Attraction_Id = item.Attraction_Id,
                        Name = item.Name,
                        AttractionMark = item.Mark,
                        WorkNumber = item.WorkNumber,
                        RegistrationNumber = item.RegistrationNumber,
                        Person_Id = item.Person_Id
                    };
                }
                modelBindingSource.DataSource = attraction;
                // The owner is looked up only when Person_Id has a value. A null result leads to
                // the fallbacks below.
                PersonView owner = attraction.Person_Id == null ? null : new PersonViewDAO(unitOfWork).GetById(attraction.Person_Id.Value);
                // Without a found owner, the name comes from the passed view and the address from
                // the attraction record.
                teOwnerName.EditValue = owner != null ? owner.Name : item.PersonName;
                teOwnerAddress.EditValue = owner != null ? owner.Address : attraction.Address;
                Text = "Аттракцион: " + attraction.Name;
            }
            // The unit of work is already disposed here, so the form shows only what was loaded
            // above. The callback runs after the modal form closes.
            ShowModal();
            afterExecuteAction?.Invoke(item);
        }

        #endregion
    }
}
