/*
 * Attraction editing view contract: IEditView plus a form that returns a selected PersonView.
 */
using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.Common.Helpers;

namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    public interface IAdministrativeAdmonishmentAttractionEditView : IEditView
    {
        IExecutableDataForm<PersonView> SelectedPersonDataWinForm { get; }
    }
}
