using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.Views
{
    /// <summary> Форма операции над лицом с документами об оплате и начислениями. </summary>
    public interface IEditOperationView
    {
        /// <summary> Добавление документа об оплате. </summary>
        IExecutableForm<PersonPaymentView> AddPaymentDocumentForm { get; }

        /// <summary> Выбор документа об оплате. </summary>
        IExecutableDataForm<PersonPaymentView> PaymentDocumentDataSelectForm { get; }

        /// <summary> Выбор начисления ГИС ГМП. </summary>
        IExecutableDataForm<GISGMPChargeView> SelectedChargeDataForm { get; }

        /// <summary> Оплаты (платные действия) операции. </summary>
        IExecutableDataForm<PaidAction> ShowPaidActionsForm { get; }
    }
}
