/*
 * Prescription data view contract. It joins the generic operation data view over
 * AdministrativePrescription with ISaveForm and exposes forms for editing a payment document and
 * for choosing a violation or a person.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    public interface IAdministrativePrescriptionDataView : IOperationDataView<AdministrativePrescription>, ISaveForm
    {
        IExecutableForm<PersonPaymentView> PaymentDocumentEditForm { get; }
        IExecutableDataForm<AdministrativeViolationView> SelectedAdministrativeViolationDataForm { get; }
        IExecutableDataForm<PersonView> SelectedPersonDataForm { get; }
    }
}
