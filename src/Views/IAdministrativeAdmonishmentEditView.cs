/*
 * Main admonishment editing view contract on top of IEditView. It exposes the forms used to pick
 * or edit cars, equipment and attractions, plus a print form. Selection forms are typed by view
 * rows, while the edit forms are typed by AdmonishmentObjectViolation or by the admonishment
 * itself.
 */
using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Equipment;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.Payment;
using IS.DaldeNia.UI.Common.Helpers;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    public interface IAdministrativeAdmonishmentEditView : IEditView
    {
        IExecutableDataForm<ViolationCarView> SelectCarViewDataForm { get; }
        IExecutableForm<AdmonishmentObjectViolation> SelectCarByGrzDataForm { get; }
        IExecutableForm<AdmonishmentObjectViolation> AdmonishmentEquipmentEditWinForm { get; }
        IExecutableDataForm<ViolationEquipmentView> SelectEquipmentViewDataForm { get; }
        IExecutableForm<AdministrativeAdmonishment> AdmonishmentPrintForm { get; }
        IExecutableDataForm<ViolationAttractionView> SelectAttractiontViewDataForm { get; }
        IExecutableForm<AdmonishmentObjectViolation> AddAttractionDataWinForm { get; }
    }
}
