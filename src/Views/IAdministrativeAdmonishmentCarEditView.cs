/*
 * Car editing view contract on top of IEditView. It sets a plate tooltip's visibility from a found
 * flag and a plate, adds or removes the plate input mask, and exposes a person selection form.
 */
using System.Windows;

using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.Common.Helpers;


namespace IS.DaldeNia.UI.AdministrativeViolation.Views
{
    public interface IAdministrativeAdmonishmentCarEditView : IEditView
    {
        void SetVisibleGrzTooltip(bool found, string grz);
        void SetMaskToGrz();
        void DeleteMaskFromGrz();
        IExecutableDataForm<PersonView> SelectPersonDataForm { get; }
    }
}
