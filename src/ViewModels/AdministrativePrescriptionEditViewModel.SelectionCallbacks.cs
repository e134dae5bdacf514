/*
 * Handles the selections made in pickers while a prescription is being edited. A chosen attraction
 * is copied into a new object-violation record that is appended to the prescription, and chosen
 * persons fill the official, workplace and owner fields. Chosen or newly created protocols are
 * linked to the prescription. Each handler writes to Model and then re-announces the dependent
 * view properties. The protocol-creation handlers first detach the current protocol, and its
 * decision if any, from the shared _context, then call ReloadAndFill(Model) before setting the
 * created flags.
 */
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionEditViewModel : AbstractOperationEditViewModel<AdministrativePrescription,AdministrativePrescriptionDAO, IEditView>
    {
        #region Выбор объектов из ГРОЗНИ

        /// <summary>
        /// Copies the chosen list item into a fresh record rather than adding the item itself; the
        /// item is changed only by having AdministrativePrescription_Id set to the current model's
        /// id.
        /// </summary>
        private void OnAddAttractionSelectExecute(PrescriptionObjectViolation listItem)
        {
            var prescriptionObjectViolationDAO = GetDAO<PrescriptionObjectViolationDAO>();
            var violationTypeDAO = GetDAO<ViolationTypeDAO>();
            var typeMachineryDAO = GetDAO<TypeMachineryDAO>();

            var attraction = listItem;

            attraction.AdministrativePrescription_Id = Model.Id;

            // The duplicate check applies only when the item has an Attraction_Id, so items with a
            // null id are added every time. On a duplicate the user is warned, and nothing changes
            // except the prescription id already written above.
            if (attraction.Attraction_Id != null && Model.PrescriptionObjectViolation.FirstOrDefault(x => x.Attraction_Id == attraction.Attraction_Id) != null)
            {
                _view.ShowMessage("Аттракцион уже добавлен в представление", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var record = prescriptionObjectViolationDAO.Create();

            record.Attraction_Id = attraction.Attraction_Id;

            record.Mark = attraction.Name;
            record.Name = attraction.Mark;
            record.WorkNumber = attraction.WorkNumber;
            record.RegistrationNumber = attraction.RegistrationNumber;
            record.IssueYear = attraction.IssueYear;
            record.PassportNumber = attraction.PassportNumber;
            record.PassportSerie = attraction.PassportSerie;
            record.IssuePassportDate = attraction.IssuePassportDate;
            record.InstallationPosition = attraction.InstallationPosition;
            record.PotentialBiomechanicalRisk_Id = attraction.PotentialBiomechanicalRisk_Id;
            record.OwnerName = attraction.OwnerName;
            record.OwnerAddress = attraction.OwnerAddress;
            record.InspectorateName = attraction.InspectorateName;

            // The navigation property and its key are both set to the TypeMachinery entry with id
            // 3, so the two agree.
            record.TypeMachinery = typeMachineryDAO.GetById(3);
            record.TypeMachinery_Id = 3;

            // Each violation type is loaded again by id through this view model's DAO instead of
            // reusing the item's instances, so the record gets one entry per type, in the item's
            // order.
            foreach (var et in attraction.ViolationType)
            {
                record.ViolationType.Add(violationTypeDAO.GetById(et.Id));
            }

            Model.PrescriptionObjectViolation.Add(record);

            RefreshObjectCollection(record);

            OnPropertyChanged(() => PrescriptionViolationObjectViewList);

        }

        #endregion

        private void OnChooseOfficialPersonExecute(PersonView item)
        {
            Model.OfficialPerson_Id = item.Id;
            Model.OfficialPerson = GetDAO<PhysicalPersonDAO>().GetById(item.Id);

            OnPropertyChanged(() => OfficialPersonName);
        }

        /// <summary>
        /// The protocol in Model whose person type matches IDPersonType is detached from _context,
        /// then ReloadAndFill re-reads the prescription. The decision is reached through that
        /// protocol, so it is detached first, and only when it exists.
        /// </summary>
        private void OnCreateAdmViolationForJuridicalExecute(IS.DaldeNia.Core.Data.AdministrativeViolation item)
        {
            if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault().AdministrationViolationDecision != null)
            {
                _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault().AdministrationViolationDecision);
            }

            _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).FirstOrDefault());

            ReloadAndFill(Model);

            IsProtocolToJuridicalCreated = true;

            OnPropertyChanged(() => ProtocolForJuridical);
            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
        }


        private void OnChooseSavedJuridicalAdmViolationExecute(IS.DaldeNia.Core.Data.AdministrativeViolation item)
        {
            Model.AdministrativeViolation.Add(GetDAO<AdministrativeViolationDAO>().GetById(item.Id));
            IsProtocolToJuridicalCreated = true;

            OnPropertyChanged(() => ProtocolForJuridical);
            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
        }

        /// <summary>
        /// Follows the same sequence as the handler above, but finds the protocol by the
        /// official-person type constant. It sets IsProtocolToJuridicalCreated and notifies the
        /// same two properties.
        /// </summary>
        private void OnCreateAdmViolationForJuridicalFLExecute(IS.DaldeNia.Core.Data.AdministrativeViolation item)
        {
            if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault().AdministrationViolationDecision != null)
            {
                _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault().AdministrationViolationDecision);
            }

            _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault());

            ReloadAndFill(Model);

            IsProtocolToJuridicalCreated = true;

            OnPropertyChanged(() => ProtocolForJuridical);
            OnPropertyChanged(() => BtnCreateAdmViolationForJuridical);
        }

        /// <summary>
        /// Adds the chosen protocol by id and re-announces only the official button. No reload is
        /// done.
        /// </summary>
        private void OnCreateAdmViolationForOfficialExecute(IS.DaldeNia.Core.Data.AdministrativeViolation item)
        {
            Model.AdministrativeViolation.Add(GetDAO<AdministrativeViolationDAO>().GetById(item.Id));

            IsProtocolToOfficialCreated = true;

            OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
        }

        private void OnChooseWorkplaceExecute(PersonView item)
        {
            var p = GetDAO<PersonViewDAO>().GetById(item.Id);

            Model.WorkplaceName = p.Name;
            Model.WorkplaceAddress = p.Address;
            Model.WorkplacePhoneNumber = p.PhoneNumber;
        }

        private void OnChooseOwnerExecute(PersonView item)
        {
            var p = GetDAO<PersonViewDAO>().GetById(item.Id);

            Model.OwnerName = p.Name;
            Model.OwnerAddress = p.Address;
        }
    }
}
