using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    public interface IAdministrativeViolationDataView : IOperationDataView<Core.Data.AdministrativeViolation>, ISaveForm
    {
        /// <summary>
        /// Документ об уплате штрафа (Квитанция)
        /// </summary>
        IExecutableForm<PersonPaymentView> PaymentDocumentEditForm { get; }
        /// <summary>
        /// Начисление госпошлины на Админ. Нарушение (для КУСП).
        /// </summary>
        IExecutableForm<GISGMPChargeView> EditGISGMPCharge { get; }
        /// <summary>
        /// Начисления и документы об уплате Админ. Нарушения.
        /// </summary>
        IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm { get; }
    }
}
