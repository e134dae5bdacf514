/*
 * Hosts the edit form for an administrative prescription and wires its controls to an
 * AdministrativePrescriptionEditViewModel. CreateEditViewModel builds the view model, binds grids,
 * lists and toolbars to it, and then locks controls in three cases: read-only mode, archived
 * records, and the two administrative-violation groups, which are always locked. After that,
 * button and editor handlers pass user actions to view-model methods. The view-model interfaces
 * call the picker and editor properties, each of which returns a new form. The form subscribes to
 * the view model's change events at creation and unsubscribes in Dispose, so that the view model
 * does not keep a closed form alive.
 */
#region Using

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.Platform.Core.Data.Consts;

#endregion

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativePrescriptionEditWinForm : FakeAdministrativePrescriptionEditWinForm, IAdministrativePrescriptionEditView, IEditOperationView
    {

        #region Protected methods

        /// <summary>
        /// Called by the base form to create the view model; every other handler reads _viewModel,
        /// so it is unusable until this runs. Order matters: the read-only locking runs before the
        /// bindings are set, and the archive lock runs after them, so it overrides the initial
        /// enabled states set at the top.
        /// </summary>
        protected override IAbstractEditViewModel<Core.Data.AdministrativePrescription> CreateEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, Core.Data.AdministrativePrescription item, object[] properties)
        {
            _viewModel = new AdministrativePrescriptionEditViewModel(executeType, item, this, properties);
            // Sets the initial print state; viewModel_PropertyChanged keeps it in step afterwards.
            btnPrint.Enabled = _viewModel.AllowPrint;

            _viewModel.PropertyChanged += viewModel_PropertyChanged;

            // The grid gets the violation-object collection directly, so rows added or removed by
            // the view model appear without rebinding.
            gcData.DataCollection = _viewModel.PrescriptionViolationObjectViewList;

            listResultBindingSource.DataSource = _viewModel.ListResult;

            DataBarManager.FillToolBar(dataBarPrescription, _viewModel.PrescriptionBar);

            if (_viewModel.IsReadOnly)
            {
                // Recursively disables every control in the main layout group, so the whole form
                // becomes view-only.
                SetReadOnlyValue(layoutControlGroup1, true);
            }

            // These two groups are locked in every mode, so their contents can change only through
            // the add and delete buttons wired below.
            SetReadOnlyValue(lgAdministrativeViolationJuridical, true);
            SetReadOnlyValue(lgAdministrativeVioalationOfficial, true);

            // The fill button is handled separately, because its enabled state depends only on
            // IsReadOnly and not on the group walk.
            btnFillViolation.Enabled = !_viewModel.IsReadOnly;

            editFormButtonsControl1.ViewModel = _viewModel;

            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            articleViolationsBindingSource.DataSource = _viewModel.ArticleViolationsCollectionPrescription;
            violationTemplateBindingSource.DataSource = _viewModel.ViolationTemplateCollection.SourceCollection;
            // The binding source holds a reference to the collection instance, so whenever the
            // template list reports a change it is pointed at the current SourceCollection again.
            _viewModel.ViolationTemplateCollection.ListCollectionChanged += () =>
                                                  violationTemplateBindingSource.DataSource =
                                                  _viewModel.ViolationTemplateCollection.SourceCollection;
            _viewModel.Model.PropertyChanged += ModelPropertyChanged;

            issuedSpecialDocumentPrescription.ViewModel = _viewModel.PrescriptionSpecialDocument;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            // Payment controls of the shared button strip are hidden on this form, even though
            // IEditOperationView still supplies the payment forms.
            editFormButtonsControl1.HidePayments(true);

            // Archive lock. It applies only when archiving is on and the inspector does not have
            // IsAllowEditOldData set to true, which includes the case where it is null. Type 2
            // locks any record whose OperationDate is before ArchiveBeforeDate, in every execute
            // type. Type 1 locks a record only in View mode, and only when ArchivePeriod is set
            // and OperationDate is more than that many days before the server time. For example,
            // with a period of 30 the cutoff is server time minus 30 days. Together, the nested
            // conditions require both of these tests to hold.
            if (Platform.DAL.Common.Current.ArchiveType != 0 && Platform.DAL.Common.Current.Inspector.IsAllowEditOldData != true)
                if (Platform.DAL.Common.Current.ArchiveType == 2 && Platform.DAL.Common.Current.ArchiveBeforeDate > _viewModel.Model.OperationDate ||
                    Platform.DAL.Common.Current.ArchiveType == 1 && Platform.DAL.Common.Current.ArchivePeriod != null &&
                   Platform.DAL.Common.Current.ServerDateTime.AddDays((-1) * (int)Platform.DAL.Common.Current.ArchivePeriod) > _viewModel.Model.OperationDate && executeType == Platform.Core.Data.Enum.ExecuteType.View)
                    if (Platform.DAL.Common.Current.ArchiveType == 2 && Platform.DAL.Common.Current.ArchiveBeforeDate > _viewModel.Model.OperationDate ||
                        Platform.DAL.Common.Current.ArchiveType == 1 && Platform.DAL.Common.Current.ArchivePeriod != null &&
                       Platform.DAL.Common.Current.ServerDateTime.AddDays((-1) * (int)Platform.DAL.Common.Current.ArchivePeriod) > _viewModel.Model.OperationDate)
                    {
                        // The editors are disabled one by one rather than with SetReadOnlyValue,
                        // so only the listed editors and the print and fill buttons are locked.
                        btnPrint.Enabled = false;
                        issuedSpecialDocumentPrescription.Enabled = false;
                        currentDateWithTimeEdit1.Enabled = false;
                        edClause.Enabled = false;
                        autoCompleteEdit2.Enabled = false;
                        autoCompleteEdit3.Enabled = false;
                        teWorkPlace.Enabled = false;
                        textEdit4.Enabled = false;
                        autoCompleteEdit19.Enabled = false;
                        checkEdit1.Enabled = false;
                        edGrz.Enabled = false;
                        edName.Enabled = false;
                        edMark.Enabled = false;
                        edGrz.Enabled = false;
                        textEdit16.Enabled = false;
                        beOwnerCar.Enabled = false;
                        addressControl4.Enabled = false;
                        dataLookUpEdit1.Enabled = false;
                        dataTextEdit2.Enabled = false;
                        dataTextEdit1.Enabled = false;
                        autoCompleteEdit1.Enabled = false;
                        memoEdit1.Enabled = false;
                        currentDateWithTimeEdit3.Enabled = false;
                        deDateReceipt.Enabled = false;
                        deDueDate.Enabled = false;
                        addressControl1.Enabled = false;
                        carNumberEdit1.Enabled = false;
                        btnFillViolation.Enabled = false;
                    }

            // The juridical prescription form is offered only for region code 50, and only when
            // the view model reports a juridical person.
            var rc = Platform.DAL.Common.Current.RegionCode == 50;
            btnPrintPrescriptionForm.Visibility = rc && _viewModel.IsJuridicalPerson ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The regional print item is shown only for region code 77 when the model's person
            // type Id is 2. This reads TypePerson.Id directly, so TypePerson must already be set
            // on the model.
            barButtonItemMoscow.Visibility = Platform.DAL.Common.Current.RegionCode == 77 && _viewModel.Model.TypePerson.Id == PlatformPersonTypeConsts.JuridicalPerson ? BarItemVisibility.Always : BarItemVisibility.Never;
            // For person type 1, the protocol link and the juridical-violation sections are
            // hidden. Visibility for other types is left as the designer set it.
            if (_viewModel.IDPersonType == PlatformPersonTypeConsts.OfficialPerson)
            {
                liProtocolToCurrent.Visibility = LayoutVisibility.Never;
                lgOnProtocolToJuridical.Visibility = LayoutVisibility.Never;
                lgAdministrativeViolationJuridical.Visibility = LayoutVisibility.Never;
            }
            return _viewModel;
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Switches between two layouts: passing true shows the workplace and related groups plus
        /// the done date, and hides the done flag, the violation group and the object-data group.
        /// Passing false does the reverse.
        /// </summary>
        public void SetVisibilityOldShema(bool isvisible)
        {
            layoutControlItem40.Visibility = isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            lgWorkplace.Visibility = isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup6.Visibility = isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup2.Visibility = isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem6.Visibility = isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;

            if (isvisible)
            {
                // Adds a Format handler to the Visibility binding that always yields Always, so
                // the bound source value can no longer hide the done date. A new handler is added
                // on each call with true.
                liDateDone.DataBindings["Visibility"].Format += (sender, e) => e.Value = LayoutVisibility.Always;
            }

            liDateDone.Visibility = isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            liPrescriptionIsDone.Visibility = !isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            lgAdministrativeViolation.Visibility = !isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
            lgObjectViolationData.Visibility = !isvisible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        #endregion

        /// <summary>
        /// Only the AllowPrint notification is handled, and it keeps the print button in step with
        /// the view model. Other property names are ignored.
        /// </summary>
        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AllowPrint")
            {
                btnPrint.Enabled = _viewModel.AllowPrint;
            }
        }

        #region Implementation of IAdministrativePrositionEditView

        /// <summary>
        /// Each of these members builds a new form on every access, so a caller that reads the
        /// property twice gets two separate instances.
        /// </summary>
        public IExecutableForm<Core.Data.AdministrativeViolation> AddAdministrativeViolation
        {
            get
            {
                return new AdministrativeViolationEditWinForm();
            }
        }

        IExecutableDataForm<Core.Data.PersonView> IAdministrativePrescriptionEditView.SelectPersonDataForm
        {
            get
            {
                return new SelectedPersonDataWinForm();
            }
        }

        IExecutableDataForm<Core.Data.ViolationCarView> IAdministrativePrescriptionEditView.SelectCarViewDataForm
        {
            get
            {
                return new ViolationCarSelectDataWinForm();
            }
        }

        IExecutableForm<Core.Data.PrescriptionObjectViolation> IAdministrativePrescriptionEditView.SelectCarByGrzDataForm
        {
            get
            {
                return new PrescriptionCarSelectSearchWinForm();
            }
        }

        IExecutableForm<Core.Data.PrescriptionObjectViolation> IAdministrativePrescriptionEditView.EquipmentEditWinForm
        {
            get
            {
                return new PrescriptionEquipmentEditWinForm();
            }
        }

        IExecutableDataForm<Core.Data.ViolationEquipmentView> IAdministrativePrescriptionEditView.SelectEquipmentViewDataForm
        {
            get
            {
                return new ViolationEquipmentSelectDataWinForm();
            }
        }

        IExecutableDataForm<Core.Data.ViolationAttractionView> IAdministrativePrescriptionEditView.SelectAttractiontViewDataForm
        {
            get
            {
                return new ViolationAttractionSelectDataWinForm();
            }
        }

        IExecutableForm<Core.Data.PrescriptionObjectViolation> IAdministrativePrescriptionEditView.AddAttractionDataWinForm
        {
            get
            {
                return new PrescriptionAttractionEditWinForm();
            }
        }

        public object Person { get; set; }

        ///<summary>
        /// Идентификатор типа лица
        ///</summary>
        public long IDPersonType { get; set; }

        /// <summary>
        /// Switches the number editor to a regular-expression mask taken from Car.GrzMask.
        /// </summary>
        public void SetMaskToGrz()
        {
            edGrz.Properties.Mask.EditMask = Core.Data.Car.GrzMask;
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        /// <summary>
        /// Only the mask type is cleared; EditMask keeps its pattern, so input goes unmasked until
        /// SetMaskToGrz runs again.
        /// </summary>
        public void DeleteMaskFromGrz()
        {
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        #endregion

        /// <summary>
        /// The plain print button does not print. It only tells the user to pick a variant from the
        /// right-click menu, and it does nothing if the view model has not been created yet.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                MdiManager.ShowMessage("Для печати щелкните правой кнопкой мыши и выберите вариант из списка.", "Печать", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }
        }

        #region IEditOperationView

        IExecutableForm<Core.Data.PersonPaymentView> IEditOperationView.AddPaymentDocumentForm
        {
            get { return new PaymentDocumentEditWinForm(); }
        }

        IExecutableDataForm<Core.Data.PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm
        {
            get { return new PaymentDocumentDataSelectWinForm(); }
        }

        IExecutableDataForm<Platform.Core.Data.PaidAction> IEditOperationView.ShowPaidActionsForm
        {
            get { return new PaidActionOperationDataForm(); }
        }

        IExecutableDataForm<Core.Data.GISGMPChargeView> IEditOperationView.SelectedChargeDataForm
        {
            get { return new UI.Common.WinForms.SelectedChargeDataWinForm(); }
        }

        #endregion

        private void biPrintProtocol_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintPrescription();
        }

        private void teWorkPlace_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectWorkPlace();
        }

        /// <summary>
        /// The lookup's value is copied into the model only when its text is non-empty, so clearing
        /// the lookup leaves the previous article in place. FillComboboxViolation runs in both
        /// cases and refills the violation list for the current article.
        /// </summary>
        private void edClause_EditValueChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.LookUpEdit)sender).Text != string.Empty)
            {
                _viewModel.Model.ArticleViolations = (Core.Data.ArticleViolations)((DevExpress.XtraEditors.LookUpEdit)sender).EditValue;
            }

            _viewModel.FillComboboxViolation();
        }

        /// <summary>
        /// Runs the view model's command with no parameter. The button is disabled in read-only
        /// mode and for archived records.
        /// </summary>
        private void btnFillViolation_Click_1(object sender, EventArgs e)
        {
            _viewModel.FillViolationCommand.Execute(null);
        }

        private void beOwnerCar_ButtonClick_1(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectCarOwner();
        }

        private void bePlaceman_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel.SelectOfficialPerson();
        }

        private void btnOwnerAdministrativeViolation_Click(object sender, EventArgs e)
        {
            _viewModel.AddAdministrationViolationToJuridical();
        }

        private void btnOfficialAdministrativeViolation_Click(object sender, EventArgs e)
        {
            _viewModel.AddAdministrationViolationToOfficial();
        }

        private void btnDeleteAdministrativeViolationJuridical_Click(object sender, EventArgs e)
        {
            _viewModel.DeleteJuridicalAdministrativeViolation();
        }

        private void btnDeleteAdministrativeViolationOfficial_Click(object sender, EventArgs e)
        {
            _viewModel.DeleteOfficialAdministrativeViolation();
        }

        private void PrintPersonPrescription(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintPersonPrescription();
        }

        private void barButtonItemMoscow_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel.PrintPrescriptionMoscow();
        }

        #region Public methods

        /// <summary>
        /// Detaches both handlers added in CreateEditViewModel, so the view model and its model no
        /// longer reference this form. A form that was never executed has no view model and
        /// detaches nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= viewModel_PropertyChanged;
                _viewModel.Model.PropertyChanged -= ModelPropertyChanged;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Walks a layout group's items and recurses into nested groups. Before that, it sets the
        /// disabled text colour of the whole layout control to black, so disabled values stay
        /// readable.
        /// </summary>
        private void SetReadOnlyValue(DevExpress.XtraLayout.LayoutControlGroup group, object value)
        {
            layoutControl1.Appearance.ControlDisabled.ForeColor = System.Drawing.Color.Black;
            layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.Color.Black;
            foreach (var control in group.Items)
            {
                if (control is DevExpress.XtraLayout.LayoutControlGroup)
                { SetReadOnlyValue((DevExpress.XtraLayout.LayoutControlGroup)control, value); }

                // Each layout item's hosted control is locked in one of two ways. A
                // CurrentDateWithTimeEdit is set to ReadOnly. Any other control has its Enabled
                // property set to false through reflection, which works for any control type that
                // has that property.
                if (control is DevExpress.XtraLayout.LayoutControlItem)
                {
                    if (((DevExpress.XtraLayout.LayoutControlItem)control).Control is CurrentDateWithTimeEdit)
                    {
                        ((CurrentDateWithTimeEdit)((DevExpress.XtraLayout.LayoutControlItem)control).Control).ReadOnly = true;
                    }
                    else
                    {
                        var ctrl = ((DevExpress.XtraLayout.LayoutControlItem)control).Control;

                        if (ctrl != null)
                        {
                            var properties = ctrl.GetType().GetProperties().Where(prop => string.Equals(prop.Name, "Properties", StringComparison.CurrentCultureIgnoreCase)).ToList();
                        }

                        // Controls whose type name is DataGridControl are left enabled, so grids
                        // keep scrolling and selection. Items without a hosted control are skipped
                        // by the null-conditional calls.
                        if (((DevExpress.XtraLayout.LayoutControlItem)control).Control?.GetType().Name != "DataGridControl")
                        {
                            ((DevExpress.XtraLayout.LayoutControlItem)control).Control?.GetType().GetProperty("Enabled")?.SetValue(((DevExpress.XtraLayout.LayoutControlItem)control).Control, false, null);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
