using System.Collections.Generic;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    public interface IRegisterAdministrativeViolationDataView : IDataView<Core.Data.AdministrativeViolation>
    {
        void CheckGisGmpPayments(List<AdministrativeViolationView> list);
        /// <summary>
        /// [ObjectID]
        /// Начисления и документы об уплате Админ. нарушения (для Списка)
        /// </summary>
        IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm { get; }
        /// <summary>
        /// Окно создания и редактирования запросов ФССП на ограничение
        /// </summary>
        IExecutableForm<FSSPRequestService> FSSPRequestServiceEditForm { get; }
    }
}
