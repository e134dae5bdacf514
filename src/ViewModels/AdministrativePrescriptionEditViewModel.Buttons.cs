using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativePrescriptionEditViewModel
    {
        /// <summary> Показывать кнопки формы. </summary>
        public bool IsShowButtons { get; set; }

        /// <summary> Обновляет список техники, оставляя выбранной текущую запись. </summary>
        private void RefreshObjectCollection()
        {
            RefreshObjectCollection(PrescriptionViolationObjectViewList.CurrentItem as PrescriptionObjectViolation);
        }
    }
}
