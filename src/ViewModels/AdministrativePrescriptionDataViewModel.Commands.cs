using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionDataViewModel
    {
        #region Добавление предписаний

        /// <summary> Добавить предписание для юридического лица </summary>
        private void AdministrativePrescriptionJuridical()
        {
            AddAdministrativePrescription(2L);
        }

        /// <summary> Добавить предписание для физического лица </summary>
        private void AdministrativePrescriptionPhysical()
        {
            AddAdministrativePrescription(3L);
        }

        /// <summary> Добавить предписание для должностного лица </summary>
        private void AdministrativePrescriptionOfficial()
        {
            AddAdministrativePrescription(1L);
        }

        /// <summary> Добавить предписание для индивидуального предпринимателя </summary>
        private void AdministrativePrescriptionIndividual()
        {
            AddAdministrativePrescription(4L);
        }

        /// <summary> Открыть форму нового предписания для лица из карточки </summary>
        private void AddAdministrativePrescription(long typePersonId)
        {
            var form = _view.EditForm;
            if (form == null || CurrentPerson == null) return;
            form.Execute(ExecuteType.Create, null, item => RefreshCollection(), CurrentPerson, typePersonId);
        }

        #endregion
    }
}
