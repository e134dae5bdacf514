/*
 * Wires the violation edit form's controls to its view model. Control events such as article
 * picks, plate entry, decision button clicks and print menu items are passed to view-model
 * commands and methods. The view model's PropertyChanged events and the model's own changes come
 * back to switch tab pages, layout groups and field availability. The form also serves as the view
 * model's factory for helper dialogs, handing out a new person, explanation, payment, charge or
 * presentment form on each property read; only the documents text form is created once and cached.
 * Punishment visibility depends on order: the decision article must be stored on the model and the
 * punishment type list rebuilt before setPunishmentVisibility reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enums;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.GISGMP.WinForms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.BLL.AdministrativeViolation;
using DevExpress.XtraEditors;
using MessagingToolkit.QRCode.Codec;
using System.Xml.Serialization;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.BLL.Registration;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, IAdministrativeViolationEditView
    {
        /// <summary>
        /// Resets the binding context of both legal representative layout items, then sets them to
        /// Never so they take no space in the layout at all rather than just being disabled.
        /// </summary>
        private void HideJuridicalAttorney()
        {
            lcLegalRepresentative.BindingContext = null;
            lcLegalAttorneyInfo.BindingContext = null;

            lcLegalRepresentative.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcLegalAttorneyInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Each read returns a new dialog instance, so every person selection starts from a fresh
        /// form; the explanation and consideration properties below follow the same pattern.
        /// </summary>
        IExecutableDataForm<IS.DaldeNia.Core.Data.PersonView> IAdministrativeViolationEditView.SelectPersonDataForm
        {
            get
            {
                return new SelectedPersonDataWinForm();
            }
        }

        IExecutableDataForm<Explanation> IAdministrativeViolationEditView.ExplanationDataForm
        {
            get { return new ExplanationDataWinForm(); }
        }

        IExecutableDataForm<Consider> IAdministrativeViolationEditView.ConsiderDataForm
        {
            get { return new ConsiderDataWinForm(); }
        }

        private bool IsOfficialPerson { get; set; }

        /// <summary>
        /// Handles the view model's IsSendToCourtChanged event; it passes the flag on so the court
        /// authority and executive fields can be edited only while the case is sent to court.
        /// </summary>
        private void _viewModel_IsSendToCourtChanged(object sender, AdministrativeViolationEditViewModel.BoolEventArgs e)
        {
            SetCourtFieldsAvailability(e.Value);
        }

        private void SetCourtFieldsAvailability(bool isEnabled)
        {
            teCourtAuthority.Enabled = isEnabled;
            teCourtExecutive.Enabled = isEnabled;
        }

        private void SetEmployerMoveDateAvailability()
        {
            // Enabled only when a model and a decision exist and IsMovedToEmployerSafe is exactly
            // true; a null flag compares as false, so a new decision leaves the date locked.
            currentDateEdit4.Enabled = _viewModel.Model != null && _viewModel.Model.AdministrationViolationDecision != null && _viewModel.Model.AdministrationViolationDecision.IsMovedToEmployerSafe == true;
        }

        /// <summary>
        /// Reacts to changes on the model rather than the view model: a replaced decision rebinds
        /// the decision tab, and a changed machinery type swaps the captions and editors of the
        /// machinery block.
        /// </summary>
        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AdministrationViolationDecision")
            {
                // The decision tab page is shown only while the view model reports a resolution.
                if (_viewModel.HasResolution)
                {
                    xtraTabPage4.PageVisible = true;
                }
                else
                {
                    xtraTabPage4.PageVisible = false;
                }

                // The binding source is cleared first so no stale decision stays bound after the
                // decision is removed; it is rebound, together with the OKATO list, only when a
                // new decision exists.
                administrationViolationDecisionBindingSource.Clear();
                if (_viewModel.Model.AdministrationViolationDecision != null)
                {
                    administrationViolationDecisionBindingSource.DataSource = _viewModel.Model.AdministrationViolationDecision;
                    okatoBindingSource.DataSource = _viewModel.OkatoCodeCollection;
                }
            }
            if (e.PropertyName == "TypeMachinery")
            {
                // Both groups are put in update mode so the caption and visibility changes below
                // are applied in one layout pass at EndUpdate instead of one pass per item.
                layoutControlGroup3.BeginUpdate();
                layoutControlGroup6.BeginUpdate();
                // A non-null type value that matches none of the three cases changes nothing, so
                // the previous layout stays as it was.
                switch (_viewModel.Model.TypeMachinery ?? (int)(TypeMachineryEnum.Car)) // по умолчанию выбираем  автомобиль
                {
                    case (int)TypeMachineryEnum.Car:                    
                        isCarDataRequiredControlItem.Text = "Не требуется информация о машине";
                        layoutControlGroup6.Text = "Машина, при эксплуатации которой произошло правонарушение";
                        // The car layout shows the make item and plate group and hides the
                        // equipment and ride make editors; the other two cases mirror this, each
                        // showing only its own make editor.
                        liCarMark.Visibility = lgGRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        liMarkEquipmentControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liMarkAttractionControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case (int)TypeMachineryEnum.Equipment:
                        isCarDataRequiredControlItem.Text = "Не требуется информация об оборудовании";
                        layoutControlGroup6.Text = "Оборудование, при эксплуатации которой произошло правонарушение";
                        liCarMark.Visibility = lgGRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liMarkEquipmentControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        liMarkAttractionControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case (int)TypeMachineryEnum.Attraction:
                        isCarDataRequiredControlItem.Text = "Не требуется информация об аттракционе";
                        layoutControlGroup6.Text = "Аттракцион, при эксплуатации которой произошло правонарушение";
                        liCarMark.Visibility = lgGRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liMarkEquipmentControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        liMarkAttractionControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                }
                layoutControlGroup3.EndUpdate();//autosized all items in groups
                layoutControlGroup6.EndUpdate();
            }
        }        
        
        private void viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // AllowPrint is the only view-model property watched here, and it drives whether the
            // print button can be used.
            if (e.PropertyName == "AllowPrint")
            {
                btnPrint.Enabled = _viewModel.AllowPrint;
            }
        }

        IExecutableForm<GISGMPChargeView> IAdministrativeViolationEditView.GISGMPChargeEditForm
        {
            get
            {
                return new GISGMPChargeEditWinForm();
            }
        }

        IExecutableForm<Presentment> IAdministrativeViolationEditView.PresentmentEditWinForm
        {
            get { return new PresentmentEditWinForm(); }
        }

        public object Person { get; set; }

        public long IDPersonType { get; set; }

        /// <summary>
        /// Puts the caption supplied by the caller on the decision button;
        /// SetButtonAddDeleteDesicionToDelete below fixes it to the delete caption instead.
        /// </summary>
        public void AddDeleteDesicion(string s)
        {
            btnDecision.Text = s;
        }

        public void SetButtonAddDeleteDesicionToDelete()
        {
            btnDecision.Text = @"Удалить постановление";
        }

        public void Set0ToFine()
        {
            // Despite the name, the fine editor is emptied to blank text rather than given a zero;
            // the arrest, work and KBK resetters below clear their editors to null.
            ceFine.Text = "";
        }

        public void Set0ToArrestDuration()
        {
            arrestDurationEdit.EditValue = null;
        }

        public void Set0ToWorksDuration()
        {
            worksDurationEdit.EditValue = null;
        }

        public void Set0ToKBK()
        {
            comboBoxEdit2.EditValue = null;
        }

        private ToolTip _grzTip;

        public void SetVisibleGrzTooltip(bool found, string grztext)
        {
            // A new balloon tooltip is built on each call with all delays at zero. It is attached
            // to the plate editor and also shown at once for 5000 ms, with either the found
            // message saying the fields were filled in automatically or the not-found message.
            if (_grzTip != null)
            {
                _grzTip.Dispose();
            }
            ToolTip tip = _grzTip = new ToolTip { AutomaticDelay = 0, AutoPopDelay = 0, InitialDelay = 0, ReshowDelay = 0, IsBalloon = true };
            if (found)
            {
                tip.SetToolTip(edGrz, "Машина с ГРЗ " + grztext + " была найдена," + Environment.NewLine + "поля заполнены автоматически");
                // The point comes from edGrz.Location, which is relative to the editor's parent:
                // an editor at (120, 40) with width 150 puts the balloon at (270, 40), just past
                // its right edge.
                tip.Show("Машина с ГРЗ " + grztext + " была найдена," + Environment.NewLine + "поля заполнены автоматически", this, new System.Drawing.Point(edGrz.Location.X + edGrz.Width, edGrz.Location.Y), 5000);
            }
            else
            {
                tip.SetToolTip(edGrz, "Машин с ГРЗ " + grztext + " не было найдено");
                tip.Show("Машин с ГРЗ " + grztext + " не было найдено", this, new System.Drawing.Point(edGrz.Location.X + edGrz.Width, edGrz.Location.Y), 5000);
            }
        }

        public void SetMaskToGrz()
        {
            // Applies the plate pattern from Car.GrzMask as a regular-expression mask so the
            // editor accepts only matching input; DeleteMaskFromGrz sets MaskType.None, which
            // leaves the EditMask string in place but unused.
            edGrz.Properties.Mask.EditMask = Car.GrzMask;
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        public void DeleteMaskFromGrz()
        {
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// The button prints nothing itself; once a view model is set it only tells the user that
        /// the print options are on the right-click menu.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                MdiManager.ShowMessage("Для печати щелкните правой кнопкой мыши и выберите вариант из списка.", 
                    "Печать", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Gives the base form the main tab control, which it reaches only through this override.
        /// </summary>
        protected override DevExpress.XtraTab.XtraTabControl TabControl
        {
            get { return tcMain; }
        }

        /// <summary>
        /// A single switch for all five fine-related items (amount, KBK, OKTMO, GIS GMP and half
        /// fine), so they always appear or disappear together.
        /// </summary>
        private void setFineVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility v)
        {
            layoutControlItemFine.Visibility = v;
            layoutControlItemKBK.Visibility = v;
            layoutControlItemOKTMO.Visibility = v;
            layoutControlItemGISGMP.Visibility = v;
            layoutControlItemHalfFine.Visibility = v;
        }

        /// <summary>
        /// Does nothing without a decision. Confiscation starts hidden on every call and is shown
        /// only when the decision has an article whose Number is in ArticlesConfiscation and the
        /// punishment type is not Serving. In the other article cases IsConfiscation is forced to
        /// false and its editor reset. Without an article the flag is left alone, but the
        /// punishment field groups are still updated.
        /// </summary>
        private void setPunishmentVisibility()
        {
            if (_viewModel.Model.AdministrationViolationDecision != null)
            {
                layoutControlItemConfiscation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //по умолчанию убираем
                if (_viewModel.Model.AdministrationViolationDecision.ArticleViolations != null)
                {
                    // With ?. a missing punishment type compares as null, which never equals
                    // Serving, so the check falls through to the article list.
                    if (_viewModel.Model.AdministrationViolationDecision.PunishmentType?.Id == (long)PunishmentTypeEnum.Serving)
                    {
                        _viewModel.Model.AdministrationViolationDecision.IsConfiscation = false;
                        Set0ToIsConfiscation();
                    }
                    else if (AdministrativeViolationEditViewModel.ArticlesConfiscation.Contains(
                        _viewModel.Model.AdministrationViolationDecision.ArticleViolations.Number))  
                    {
                        layoutControlItemConfiscation.Text = "Конфискация";
                        layoutControlItemConfiscation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        _viewModel.Model.AdministrationViolationDecision.IsConfiscation = false;
                        Set0ToIsConfiscation();
                    }
                }
                ChangePunishmentFieldsVisibility();
            }
        }

        /// <summary>
        /// The cessation block is hidden first so only case 8 can show it. Every case sets the
        /// arrest, work and fine items explicitly, so the result depends only on the current
        /// punishment type and not on earlier calls; a null type goes to default and hides them
        /// all. The caller must make sure a decision exists, because it is read here without a
        /// check.
        /// </summary>
        private void ChangePunishmentFieldsVisibility()
        {
            lcgCessationBlock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 

            switch (_viewModel.Model.AdministrationViolationDecision.PunishmentType?.Id)
            {
                case (long)PunishmentTypeEnum.Arrest:
                    layoutControlGroupArrest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroupWork.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    setFineVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                    break;
                case (long)PunishmentTypeEnum.ServingOfWork:
                    layoutControlGroupArrest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupWork.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    setFineVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                    break;
                case (long)PunishmentTypeEnum.Fine:
                    layoutControlGroupArrest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupWork.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    setFineVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                    break;
                case 8L:
                    layoutControlGroupArrest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupWork.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    setFineVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                    lcgCessationBlock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                default:
                    layoutControlGroupArrest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupWork.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    setFineVisibility(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                    break;
            }
        }

        /// <summary>
        /// The command runs first so visibility is recomputed against the decision as it stands
        /// after the add or delete; once the decision is removed, setPunishmentVisibility returns
        /// at once.
        /// </summary>
        private void btnDecision_Click(object sender, EventArgs e)
        {
            _viewModel.AddDeleteDesicionCommand.Execute(null);
            setPunishmentVisibility();
        }

        private void cbProtocolArticle_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text means the lookup was cleared, and the model keeps its previous article;
            // the violation combo is refilled in either case.
            if (((LookUpEdit)sender).Text != string.Empty)
            {
                _viewModel.Model.ArticleViolations = (ArticleViolations)((LookUpEdit)sender).EditValue;
            }

            _viewModel.FillComboboxViolation();
        }

        private void cbResolutionArticle_EditValueChanged(object sender, EventArgs e)
        {
            // Order matters: the article goes onto the decision before the punishment list is
            // filtered by its number and before visibility reads it. A decision must already
            // exist, since it is dereferenced directly.
            if (((LookUpEdit)sender).Text != string.Empty)
            {
                _viewModel.Model.AdministrationViolationDecision.ArticleViolations = (ArticleViolations)((LookUpEdit)sender).EditValue;
                setPunishmentTypeCollectionCurrent(_viewModel.Model.AdministrationViolationDecision.ArticleViolations.Number);
                setPunishmentVisibility();
            }

            _viewModel.FillComboboxDecision();
        }

        /// <summary>
        /// Filters the full punishment type source by article: disqualification is kept only for
        /// articles in ArticlesDisqualified, driver suspension only for those in
        /// ArticlesSuspension, and every other type always. For example, an article listed in
        /// ArticlesSuspension but not in ArticlesDisqualified yields every type except
        /// disqualification.
        /// </summary>
        private void setPunishmentTypeCollectionCurrent(string articleNumber)
        {
            List<PunishmentType> punishmentTypes = new List<PunishmentType>();
            foreach (PunishmentType item in _viewModel.PunishmentTypeCollection.SourceCollection)
            {
                switch (item.Id)
                {
                    case (long)PunishmentTypeEnum.DisqualificationCategories:
                        if (AdministrativeViolationEditViewModel.ArticlesDisqualified.Contains(articleNumber))
                        {
                            punishmentTypes.Add(item);
                        }
                        break;
                    case (long)PunishmentTypeEnum.SuspensionDrivers:
                        if (AdministrativeViolationEditViewModel.ArticlesSuspension.Contains(articleNumber))
                        {
                            punishmentTypes.Add(item);
                        }
                        break;
                    default:
                        punishmentTypes.Add(item);
                        break;
                }
            }
            // The filtered items replace the contents of the view model's current collection, and the
            // binding source is set to null before being reassigned so the lookup re-reads the
            // list even though the same collection object is assigned again.
            _viewModel.PunishmentTypeCollectionCurrent.Refresh(punishmentTypes, null);
            punishmentTypeBindingSource.DataSource = null;
            punishmentTypeBindingSource.DataSource = _viewModel.PunishmentTypeCollectionCurrent;
        }

        private void btnFillViolation_Click(object sender, EventArgs e)
        {
            _viewModel.FillViolationCommand.Execute(null);
        }

        private void btnFillDecision_Click(object sender, EventArgs e)
        {
            _viewModel.FillDesicionCommand.Execute(null);
        }

        private void btnFillPunishment_Click(object sender, EventArgs e)
        {
            _viewModel.FillPunishmentCommand.Execute(null);
        }

        /// <summary>
        /// Returns a new payment document dialog on each read; the payment selection and charge
        /// selection properties below do the same.
        /// </summary>
        IExecutableForm<PersonPaymentView> IEditOperationView.AddPaymentDocumentForm
        {
            get
            {
                return new PaymentDocumentEditWinForm();
            }
        }

        IExecutableDataForm<PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm
        {
            get
            {
                return new PaymentDocumentDataSelectWinForm();
            }
        }

        IExecutableDataForm<GISGMPChargeView> IEditOperationView.SelectedChargeDataForm
        {
            get
            {
                return new SelectedChargeDataWinForm();
            }
        }

        /// <summary>
        /// Unlike the other dialog properties, the documents text form is created lazily once with
        /// its header and title, and the same instance is returned on later reads.
        /// </summary>
        public ITextForm DocumentsForm
        {
            get
            {
                if (documentsForm == null)
                {
                    documentsForm = new TextBoxWinForm();
                    documentsForm.Header = "Введите нужные документы";
                    documentsForm.Title = "Документы";
                }
                return documentsForm;
            }
        }

        IExecutableDataForm<PaidAction> IEditOperationView.ShowPaidActionsForm
        {
            get
            {
                return new PaidActionOperationDataForm();
            }
        }

        /// <summary>
        /// Each print menu item hands off to its own view-model print method, so the form itself
        /// does no report work.
        /// </summary>
        private void biPrintProtocol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintProtocol();
        }


        private void biPrintResolution_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintResolution();
        }
        private void biPrintIssuedResolution_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintIssuedResolution();
        }

        private void biPrintResolutionMoscow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintResolutionMoscow();
        }

        private void biPrintProtocolMoscow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintProtocolMoscow();
        }

        private void biPrintProtocolPerm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintProtocolPerm();
        }

        private void biPrintResolutionPerm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintResolutionPerm();
        }

        private void teWorkPlace_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectWorkPlace();
        }

        private void beOwnerCar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectCarOwner();
        }

        private void biPrintCertificateAboutOperationBan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintCertificateAboutOperationBan();
        }
        
        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintProtocolResolution();
        }

        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintProtocol2();
        }

        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintResolution2();
        }

        /// <summary>
        /// Copies the typed make text onto the model as MarkName on every change, and skips the
        /// copy while no model is loaded.
        /// </summary>
        private void edMark_EditValueChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model != null)
            {
                _viewModel.Model.MarkName = edMark.Text;
            }
        }

        /// <summary>
        /// The plate lookup runs when focus leaves the plate editor rather than on each keystroke;
        /// the view model's CheckGrzNumber does the search.
        /// </summary>
        private void EventLeave_edGrz(object sender, EventArgs e)
        {
            if (_viewModel != null && _viewModel != null)
            {
                _viewModel.CheckGrzNumber();
            }
        }

        private void AdministrativeViolationEditWinForm_LocationChanged(object sender, EventArgs e)
        {
        }
    }
}
