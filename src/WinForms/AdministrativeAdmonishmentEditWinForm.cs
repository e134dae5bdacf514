/*
 * Edits one administrative admonishment record by binding DevExpress editors to an
 * AdministrativeAdmonishmentEditViewModel and to its Model. The constructor builds the controls
 * and marks three editors mandatory. It hides the second print item outside one region and adds
 * Format handlers that turn nullable boolean model values into layout visibility.
 * CreateEditViewModel creates the view model, then points the binding sources, the objects grid,
 * the objects toolbar, the special document control and the bottom buttons at it; the button and
 * print handlers all read the field it sets. The interface properties return new child forms, or
 * null, for the view model to use, and Dispose detaches the view model event handlers.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;

#endregion

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public class AdministrativeAdmonishmentEditWinForm : FakeAdministrativeAdmonishmentEditWinForm, IAdministrativeAdmonishmentEditView
    {
        /// <summary>
        /// Assigned only in CreateEditViewModel and null before it runs, which is why the editor
        /// delete-button handlers and Dispose test it before use.
        /// </summary>
        private AdministrativeAdmonishmentEditViewModel _viewModel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SimpleButton btnFill;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraBars.PopupMenu printPopupMenu;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvDataCar;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzCar;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkName;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtFormation;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtViolation;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl issuedSpecialDocumentPresentment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem liDateViolation;
        private DevExpress.XtraLayout.LayoutControlItem liDateFormation;
        private DevExpress.XtraLayout.LayoutControlGroup lgViolationAdmitted;
        private DevExpress.XtraLayout.LayoutControlGroup lgListCars;
        private DevExpress.XtraLayout.LayoutControlItem liTableCar;
        private DevExpress.XtraLayout.LayoutControlGroup lgExecutionMark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager dataBarCars;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationsName;
        private System.Windows.Forms.BindingSource admonishmentCarViewBindingSource;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtDueDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dtOperationDate;
        private DevExpress.XtraLayout.LayoutControlItem liDateReceiving;
        private DevExpress.XtraLayout.LayoutControlItem liDateDue;
        private DevExpress.XtraEditors.LookUpEdit cbIsDone;
        private System.Windows.Forms.BindingSource listResultBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit3;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit2;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraEditors.LookUpEdit leIsObjectionFiled;
        private DevExpress.XtraLayout.LayoutControlItem liObjectionFiled;
        private DevExpress.XtraLayout.LayoutControlItem liDateDone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lgObjection;
        private DevExpress.XtraLayout.LayoutControlItem liObjectionDateConsider;
        private DevExpress.XtraLayout.LayoutControlItem liObjectionDateAnswer;
        private System.Windows.Forms.BindingSource listObjectionResultBindingSource;
        private DevExpress.XtraEditors.LookUpEdit leViolationCarStatus;
        private DevExpress.XtraLayout.LayoutControlItem liViolationCarStatus;
        private System.Windows.Forms.BindingSource listViolationStatusBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeMachinery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarButtonItem bbPrintAdmonishment;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintAlritro;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AdministrativeAdmonishmentEditWinForm()
        {
            // Has to run first: the DataBindings["Visibility"] lookups below find bindings created
            // inside InitializeComponent, and before that call the editors named here do not exist
            // yet.
            InitializeComponent();
            // Marks the receiving date, due date and violation status editors as required input.
            MdiManager.SetMandatory(dtOperationDate);
            MdiManager.SetMandatory(dtDueDate);
            MdiManager.SetMandatory(leViolationCarStatus);
            
            // The second print item stays in the popup menu only when Current.RegionCode equals
            // 38; anywhere else it is never shown, leaving bbPrintAdmonishment alone.
            if (Platform.DAL.Common.Current.RegionCode != 38)
            {
                barButtonPrintAlritro.Visibility = BarItemVisibility.Never;
            }

            // liDateDone's Visibility is bound to IsObjectionFiled, and this handler shows the
            // item only for an explicit false. For example, null gives (bool?)null == false, which
            // is false, so the item is hidden, as it is for true.
            liDateDone.DataBindings["Visibility"].Format += (s, e) =>
            {
                e.Value = (bool?) e.Value == false
                              ? LayoutVisibility.Always
                              : LayoutVisibility.Never;
            };

            // liObjectionFiled is bound to IsConsidered and shows only when that value is true;
            // false and null both hide it.
            liObjectionFiled.DataBindings["Visibility"].Format += (s, e) =>
                {
                    e.Value = (bool?)e.Value == true
                                 ? LayoutVisibility.Always
                                 : LayoutVisibility.Never;
                                                                   };

            // lgObjection is also bound to IsObjectionFiled but shows only for true. It is
            // therefore the opposite of liDateDone, except when the value is null, which hides
            // both.
            lgObjection.DataBindings["Visibility"].Format += (s, e) =>
                {
                    e.Value = (bool?)e.Value == true
                                 ? LayoutVisibility.Always
                                 : LayoutVisibility.Never;
                                                                   };

            // The Delete button on cbIsDone writes null straight to Model.IsConsidered instead of
            // clearing the editor, so the bound visibility of liObjectionFiled follows from the
            // model value.
            cbIsDone.ButtonClick += (sender, e) =>
                {
                    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                        if (_viewModel != null)
                            if (_viewModel != null) _viewModel.Model.IsConsidered = null;
                };

            // Clears Model.IsObjectionFiled in the same way; this value drives both liDateDone and
            // lgObjection.
            leIsObjectionFiled.ButtonClick += (sender, e) =>
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    if (_viewModel != null)
                        if (_viewModel != null) _viewModel.Model.IsObjectionFiled = null;
            };

            // Clears the status object and its Id together so the two stay consistent; the editor
            // is bound to AdmonishmentViolationStatus_Id.
            leViolationCarStatus.ButtonClick += (sender, e) =>
                {
                    if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                        if (_viewModel != null)
                            if (_viewModel != null)
                            {
                                _viewModel.Model.AdmonishmentViolationStatus = null;
                                _viewModel.Model.AdmonishmentViolationStatus_Id = null;
                            } };
        }

        /// <summary>
        /// Returns null, as do the other payment and charge form properties below;
        /// CreateEditViewModel also calls HidePayments(true) on the bottom buttons.
        /// </summary>
        public IExecutableForm<PersonPaymentView> AddPaymentDocumentForm
        {
            get { return null; }
        }

        /// <summary>
        /// Each read creates a new AdmonishmentPrintForm, so callers get a fresh instance every
        /// time.
        /// </summary>
        public IExecutableForm<AdministrativeAdmonishment> AdmonishmentPrintForm
        {
            get { return new AdmonishmentPrintForm(); }
        }

        public IExecutableDataForm<Platform.Core.Data.PaidAction> ShowPaidActionsForm
        {
            get { return null; }
        }

        public IExecutableDataForm<PersonPaymentView> PaymentDocumentDataSelectForm
        {
            get { return null; }
        }

        public IExecutableDataForm<GISGMPChargeView> SelectedChargeDataForm
        {
            get { return null; }
        }

        /// <summary>
        /// Builds the view model, then sets the real data sources in place of the design-time types
        /// that InitializeComponent assigned. The model, the three lookup lists and the objects
        /// collection are all bound before any later step runs.
        /// </summary>
        protected override Common.ViewModels.IAbstractEditViewModel<AdministrativeAdmonishment> CreateEditViewModel(
            ExecuteType executeType, AdministrativeAdmonishment item, object[] properties)
        {
            _viewModel = new AdministrativeAdmonishmentEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = _viewModel.Model;
            listResultBindingSource.DataSource = _viewModel.ListConsideredResult;
            listObjectionResultBindingSource.DataSource = _viewModel.ListObjectionResult;
            listViolationStatusBindingSource.DataSource = _viewModel.ListViolationStatus;
            
            gcData.DataCollection = _viewModel.AdmonishmentCarViewList;

            // For a read-only view model the whole layout becomes read-only. The editors in the
            // execution-mark and objection groups are also made read-only one by one through
            // SetReadOnlyValue.
            if (_viewModel.IsReadOnly)
            {
                layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                SetReadOnlyValue(lgExecutionMark, true);
                SetReadOnlyValue(lgObjection, true);
            }

            // Subscribes before the view model is handed to the binding source and the buttons
            // control, so AllowPrint changes always reach btnPrint.
            _viewModel.PropertyChanged += viewModel_PropertyChanged;
            DataBarManager.FillToolBar(dataBarCars, _viewModel.AdministrativeAdmonishmentCarBar);

            issuedSpecialDocumentPresentment.ViewModel = _viewModel.AdministrativeAdmonishmentSpecialDocument;

            viewModelBindingSource.DataSource = _viewModel;
            editFormButtonsControl1.ViewModel = _viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            editFormButtonsControl1.HidePayments(true);

            // A new record starts with the done date and objection items hidden, whatever their
            // bindings held when the form was built.
            if (executeType == ExecuteType.Insert)
            {
                liDateDone.Visibility = LayoutVisibility.Never;
                liObjectionFiled.Visibility = LayoutVisibility.Never;
            }

            return _viewModel;
        }

        /// <summary>
        /// Like the explicit interface properties below, each read returns a new form instance.
        /// Those explicit members are reachable only through IAdministrativeAdmonishmentEditView.
        /// </summary>
        public IExecutableForm<Core.Data.AdministrativeViolation> AddAdministrativeViolation
        {
            get { return new AdministrativeViolationEditWinForm(); }
        }

        public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
        {
            get { return new SelectedPersonDataWinForm(); }
        }
        IExecutableDataForm<ViolationCarView> IAdministrativeAdmonishmentEditView.SelectCarViewDataForm
        {
            get { return new ViolationCarSelectDataWinForm(); }
        }
        IExecutableForm<AdmonishmentObjectViolation> IAdministrativeAdmonishmentEditView.SelectCarByGrzDataForm
        {
            get { return new AdministrativeAdmonishmentCarEditWinForm(); }
        }
        IExecutableForm<AdmonishmentObjectViolation> IAdministrativeAdmonishmentEditView.AdmonishmentEquipmentEditWinForm
        {
            get { return new AdministrativeAdmonishmentEquipmentEditWinForm(); }
        }

        IExecutableDataForm<ViolationEquipmentView> IAdministrativeAdmonishmentEditView.SelectEquipmentViewDataForm
        {
            get { return new ViolationEquipmentSelectDataWinForm(); }
        }
        IExecutableDataForm<ViolationAttractionView> IAdministrativeAdmonishmentEditView.SelectAttractiontViewDataForm
        {
            get { return new ViolationAttractionSelectDataWinForm(); }
        }

        IExecutableForm<AdmonishmentObjectViolation> IAdministrativeAdmonishmentEditView.AddAttractionDataWinForm
        {
            get { return new AdministrativeAdmonishmentAttractionEditWinForm(); }
        }

        /// <summary>
        /// Walks only the direct items of the group. A CurrentDateWithTimeEdit gets ReadOnly set
        /// directly. For every control, reflection then reads BaseEdit.Properties and sets a bool
        /// ReadOnly property on the object it returns, which reaches repository item types not
        /// named here.
        /// </summary>
        private void SetReadOnlyValue(LayoutControlGroup group, object value)
        {
            foreach (var i in group.Items)
            {
                if (
                    i is LayoutControlItem)
                {
                    if ((i as LayoutControlItem).Control is CurrentDateWithTimeEdit)
                    {
                        ((i as LayoutControlItem).Control as CurrentDateWithTimeEdit).ReadOnly = true;
                    }
                    // The PropertyInfo comes from BaseEdit, so GetValue below throws for a control
                    // that is not a BaseEdit. The empty catch turns that into skipping the item.
                    PropertyInfo pi =
                          typeof(BaseEdit).GetProperty("Properties");
                    try
                    {
                        var bp = pi.GetValue((i as LayoutControlItem).Control, null);

                        // Looks up ReadOnly on the runtime type of the properties object; when
                        // that type has no bool ReadOnly the lookup returns null and the item is
                        // left as it is.
                        pi = bp.GetType().GetProperty("ReadOnly", typeof(bool));
                        if (pi != null)
                        {
                            pi.SetValue(bp, true, null);
                        }
                    }
                    catch { }

                }
            }
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AdministrationViolationDecision")
            {

            }
        }

        /// <summary>
        /// Keeps btnPrint's Enabled state in step with the view model's AllowPrint whenever the
        /// view model raises a change for it.
        /// </summary>
        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AllowPrint")
            {
                btnPrint.Enabled = _viewModel.AllowPrint;
            }
        }

        /// <summary>
        /// Handles bbPrintAdmonishment and prints the AdmonishmentReportType.Medium report.
        /// </summary>
        private void Print(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.Print(AdmonishmentReportType.Medium);
        }
        /// <summary>
        /// Handles barButtonPrintAlritro, whose Name is set to "barButtonPrintSingle", and prints
        /// the Single report; this item is shown only in the region checked in the constructor.
        /// </summary>
        private void barButtonPrintSingle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.Print(AdmonishmentReportType.Single);
        }
        /// <summary>
        /// Disposes the designer container first. It then unhooks the handlers from the view model
        /// and its model, which needs the null check because CreateEditViewModel may never have
        /// run.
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

        /// <summary>
        /// Creates every control and binding source between paired BeginInit/EndInit calls. It sets
        /// types as placeholder DataSource values and defines the Visibility bindings on
        /// liObjectionFiled, liDateDone and lgObjection that the constructor formats.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            modelBindingSource = new System.Windows.Forms.BindingSource(components);
            viewModelBindingSource = new System.Windows.Forms.BindingSource(components);
            editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            btnFill = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            btnPrint = new DevExpress.XtraEditors.DropDownButton();
            printPopupMenu = new DevExpress.XtraBars.PopupMenu(components);
            bbPrintAdmonishment = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            leViolationCarStatus = new DevExpress.XtraEditors.LookUpEdit();
            listViolationStatusBindingSource = new System.Windows.Forms.BindingSource(components);
            currentDateEdit3 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            currentDateEdit2 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            currentDateEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            leIsObjectionFiled = new DevExpress.XtraEditors.LookUpEdit();
            listObjectionResultBindingSource = new System.Windows.Forms.BindingSource(components);
            dtDueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            dtOperationDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            admonishmentCarViewBindingSource = new System.Windows.Forms.BindingSource(components);
            gvDataCar = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            colTypeMachinery = new DevExpress.XtraGrid.Columns.GridColumn();
            colGrzCar = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarkName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            colViolationsName = new DevExpress.XtraGrid.Columns.GridColumn();
            dtFormation = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            dtViolation = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            autoCompleteEdit3 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            autoCompleteEdit2 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            issuedSpecialDocumentPresentment = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            cbIsDone = new DevExpress.XtraEditors.LookUpEdit();
            listResultBindingSource = new System.Windows.Forms.BindingSource(components);
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lgViolationAdmitted = new DevExpress.XtraLayout.LayoutControlGroup();
            lgListCars = new DevExpress.XtraLayout.LayoutControlGroup();
            liTableCar = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            liViolationCarStatus = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgExecutionMark = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            liDateReceiving = new DevExpress.XtraLayout.LayoutControlItem();
            liDateDue = new DevExpress.XtraLayout.LayoutControlItem();
            liObjectionFiled = new DevExpress.XtraLayout.LayoutControlItem();
            liDateDone = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgObjection = new DevExpress.XtraLayout.LayoutControlGroup();
            liObjectionDateConsider = new DevExpress.XtraLayout.LayoutControlItem();
            liObjectionDateAnswer = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            liDateViolation = new DevExpress.XtraLayout.LayoutControlItem();
            liDateFormation = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            dataBarCars = new IS.DaldeNia.UI.Common.WinControls.DataBarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            barButtonPrintAlritro = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(leViolationCarStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listViolationStatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(leIsObjectionFiled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listObjectionResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtOperationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtOperationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(admonishmentCarViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDataCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbIsDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lgViolationAdmitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lgListCars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liTableCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liViolationCarStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lgExecutionMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liDateReceiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liDateDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liObjectionFiled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liDateDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lgObjection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liObjectionDateConsider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liObjectionDateAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liDateViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(liDateFormation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataBarCars)).BeginInit();
            SuspendLayout();
            // 
            // modelBindingSource
            // 
            modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeAdmonishment);
            // 
            // viewModelBindingSource
            // 
            viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdministrativeAdmonishmentEditViewModel);
            // 
            // editFormButtonsControl1
            // 
            editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            editFormButtonsControl1.Location = new System.Drawing.Point(0, 515);
            editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            editFormButtonsControl1.Name = "editFormButtonsControl1";
            editFormButtonsControl1.Size = new System.Drawing.Size(875, 36);
            editFormButtonsControl1.TabIndex = 1;
            // 
            // simpleLabelItem2
            // 
            simpleLabelItem2.AllowHotTrack = false;
            simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            simpleLabelItem2.CustomizationFormText = "Свидетели";
            simpleLabelItem2.Location = new System.Drawing.Point(0, 151);
            simpleLabelItem2.Name = "simpleLabelItem1";
            simpleLabelItem2.Size = new System.Drawing.Size(758, 18);
            simpleLabelItem2.Text = "Свидетели";
            simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            simpleLabelItem2.TextSize = new System.Drawing.Size(50, 14);
            // 
            // btnFill
            // 
            btnFill.Location = new System.Drawing.Point(685, 85);
            btnFill.Name = "btnFill";
            btnFill.Size = new System.Drawing.Size(80, 22);
            btnFill.TabIndex = 11;
            btnFill.Text = "Заполнить";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(12, 45);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(397, 22);
            simpleButton1.TabIndex = 5;
            simpleButton1.Text = "Добавить постановление";
            // 
            // btnPrint
            // 
            btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnPrint.DropDownControl = printPopupMenu;
            btnPrint.Location = new System.Drawing.Point(610, 522);
            btnPrint.Name = "btnPrint";
            btnPrint.ShowArrowButton = false;
            btnPrint.Size = new System.Drawing.Size(90, 23);
            btnPrint.TabIndex = 6;
            btnPrint.Text = "Печать";
            // 
            // printPopupMenu
            // 
            printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(bbPrintAdmonishment),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonPrintAlritro)});
            printPopupMenu.Manager = barManager1;
            printPopupMenu.Name = "printPopupMenu";
            // 
            // bbPrintAdmonishment
            // 
            bbPrintAdmonishment.Caption = "Печать предостережения";
            bbPrintAdmonishment.Id = 40;
            bbPrintAdmonishment.Name = "bbPrintAdmonishment";
            bbPrintAdmonishment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Print);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl5);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                bbPrintAdmonishment,
                barButtonPrintAlritro});
            barManager1.MaxItemId = 42;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Size = new System.Drawing.Size(875, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 551);
            barDockControl2.Size = new System.Drawing.Size(875, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl5.Location = new System.Drawing.Point(875, 0);
            barDockControl5.Size = new System.Drawing.Size(0, 551);
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Location = new System.Drawing.Point(4, 128);
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(60, 29);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(leViolationCarStatus);
            layoutControl1.Controls.Add(currentDateEdit3);
            layoutControl1.Controls.Add(currentDateEdit2);
            layoutControl1.Controls.Add(currentDateEdit1);
            layoutControl1.Controls.Add(leIsObjectionFiled);
            layoutControl1.Controls.Add(dtDueDate);
            layoutControl1.Controls.Add(dtOperationDate);
            layoutControl1.Controls.Add(standaloneBarDockControl1);
            layoutControl1.Controls.Add(gcData);
            layoutControl1.Controls.Add(dtFormation);
            layoutControl1.Controls.Add(dtViolation);
            layoutControl1.Controls.Add(autoCompleteEdit3);
            layoutControl1.Controls.Add(autoCompleteEdit2);
            layoutControl1.Controls.Add(issuedSpecialDocumentPresentment);
            layoutControl1.Controls.Add(cbIsDone);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1086, 206, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(875, 515);
            layoutControl1.TabIndex = 11;
            layoutControl1.Text = "layoutControl1";
            // 
            // leViolationCarStatus
            // 
            leViolationCarStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AdmonishmentViolationStatus_Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            leViolationCarStatus.Location = new System.Drawing.Point(103, 84);
            leViolationCarStatus.Name = "leViolationCarStatus";
            leViolationCarStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            leViolationCarStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            leViolationCarStatus.Properties.DataSource = listViolationStatusBindingSource;
            leViolationCarStatus.Properties.DisplayMember = "Name";
            leViolationCarStatus.Properties.NullText = "";
            leViolationCarStatus.Properties.PopupSizeable = false;
            leViolationCarStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            leViolationCarStatus.Properties.ValueMember = "Id";
            leViolationCarStatus.Size = new System.Drawing.Size(452, 20);
            leViolationCarStatus.StyleController = layoutControl1;
            leViolationCarStatus.TabIndex = 37;
            // 
            // listViolationStatusBindingSource
            // 
            listViolationStatusBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdmonishmentViolationStatus);
            // 
            // currentDateEdit3
            // 
            currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ObjectionDateAnswer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            currentDateEdit3.EditValue = null;
            currentDateEdit3.Location = new System.Drawing.Point(589, 475);
            currentDateEdit3.Name = "currentDateEdit3";
            currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            currentDateEdit3.Size = new System.Drawing.Size(282, 20);
            currentDateEdit3.StyleController = layoutControl1;
            currentDateEdit3.TabIndex = 23;
            // 
            // currentDateEdit2
            // 
            currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ObjectionDateConsider", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            currentDateEdit2.EditValue = null;
            currentDateEdit2.Location = new System.Drawing.Point(141, 475);
            currentDateEdit2.Name = "currentDateEdit2";
            currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            currentDateEdit2.Size = new System.Drawing.Size(307, 20);
            currentDateEdit2.StyleController = layoutControl1;
            currentDateEdit2.TabIndex = 22;
            // 
            // currentDateEdit1
            // 
            currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "DoneDate", true));
            currentDateEdit1.EditValue = null;
            currentDateEdit1.Location = new System.Drawing.Point(141, 430);
            currentDateEdit1.Name = "currentDateEdit1";
            currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            currentDateEdit1.Size = new System.Drawing.Size(353, 20);
            currentDateEdit1.StyleController = layoutControl1;
            currentDateEdit1.TabIndex = 21;
            // 
            // leIsObjectionFiled
            // 
            leIsObjectionFiled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsObjectionFiled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            leIsObjectionFiled.Location = new System.Drawing.Point(635, 406);
            leIsObjectionFiled.Name = "leIsObjectionFiled";
            leIsObjectionFiled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            leIsObjectionFiled.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            leIsObjectionFiled.Properties.DataSource = listObjectionResultBindingSource;
            leIsObjectionFiled.Properties.DisplayMember = "Value";
            leIsObjectionFiled.Properties.NullText = "";
            leIsObjectionFiled.Properties.PopupSizeable = false;
            leIsObjectionFiled.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            leIsObjectionFiled.Properties.ValueMember = "IsDone";
            leIsObjectionFiled.Size = new System.Drawing.Size(236, 20);
            leIsObjectionFiled.StyleController = layoutControl1;
            leIsObjectionFiled.TabIndex = 37;
            // 
            // listObjectionResultBindingSource
            // 
            listObjectionResultBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdministrativeAdmonishmentResult);
            // 
            // dtDueDate
            // 
            dtDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "DueDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dtDueDate.EditValue = null;
            dtDueDate.Location = new System.Drawing.Point(635, 382);
            dtDueDate.Name = "dtDueDate";
            dtDueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtDueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtDueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            dtDueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtDueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dtDueDate.Size = new System.Drawing.Size(236, 20);
            dtDueDate.StyleController = layoutControl1;
            dtDueDate.TabIndex = 21;
            // 
            // dtOperationDate
            // 
            dtOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ReceivingDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dtOperationDate.EditValue = null;
            dtOperationDate.Location = new System.Drawing.Point(141, 382);
            dtOperationDate.Name = "dtOperationDate";
            dtOperationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dtOperationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtOperationDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtOperationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            dtOperationDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtOperationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dtOperationDate.Size = new System.Drawing.Size(353, 20);
            dtOperationDate.StyleController = layoutControl1;
            dtOperationDate.TabIndex = 20;
            // 
            // gcData
            // 
            gcData.DataCollection = null;
            gcData.DataSource = admonishmentCarViewBindingSource;
            gcData.Location = new System.Drawing.Point(4, 161);
            gcData.MainView = gvDataCar;
            gcData.Name = "gcData";
            gcData.Size = new System.Drawing.Size(867, 196);
            gcData.TabIndex = 18;
            gcData.TabStop = false;
            gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvDataCar});
            // 
            // admonishmentCarViewBindingSource
            // 
            admonishmentCarViewBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdmonishmentObjectViolation);
            // 
            // gvDataCar
            // 
            gvDataCar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colTypeMachinery,
                colGrzCar,
                colMarkName,
                colCarName,
                colViolationsName});
            gvDataCar.GridControl = gcData;
            gvDataCar.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gvDataCar.Name = "gvDataCar";
            gvDataCar.OptionsView.ColumnAutoWidth = true;
            gvDataCar.OptionsView.ShowDetailButtons = false;
            // 
            // colTypeMachinery
            // 
            colTypeMachinery.Caption = "Тип объекта";
            colTypeMachinery.FieldName = "TypeMachinery.Name";
            colTypeMachinery.Name = "colTypeMachinery";
            colTypeMachinery.Visible = true;
            colTypeMachinery.VisibleIndex = 0;
            // 
            // colGrzCar
            // 
            colGrzCar.Caption = "ГРЗ";
            colGrzCar.FieldName = "Grz";
            colGrzCar.Name = "colGrzCar";
            colGrzCar.Visible = true;
            colGrzCar.VisibleIndex = 1;
            // 
            // colMarkName
            // 
            colMarkName.Caption = "Марка";
            colMarkName.FieldName = "Mark";
            colMarkName.Name = "colMarkName";
            colMarkName.Visible = true;
            colMarkName.VisibleIndex = 2;
            colMarkName.Width = 120;
            // 
            // colCarName
            // 
            colCarName.Caption = "Наименование ТС";
            colCarName.FieldName = "Name";
            colCarName.Name = "colCarName";
            colCarName.Visible = true;
            colCarName.VisibleIndex = 3;
            colCarName.Width = 120;
            // 
            // colViolationsName
            // 
            colViolationsName.Caption = "Нарушения";
            colViolationsName.FieldName = "Violations";
            colViolationsName.Name = "colViolationsName";
            colViolationsName.Visible = true;
            colViolationsName.VisibleIndex = 4;
            colViolationsName.Width = 200;
            // 
            // dtFormation
            // 
            dtFormation.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", modelBindingSource, "FormationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dtFormation.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 27, 0, 0);
            dtFormation.Location = new System.Drawing.Point(576, 36);
            dtFormation.Name = "dtFormation";
            dtFormation.Size = new System.Drawing.Size(296, 20);
            dtFormation.TabIndex = 50;
            // 
            // dtViolation
            // 
            dtViolation.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", modelBindingSource, "ViolationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dtViolation.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 27, 0, 0);
            dtViolation.Location = new System.Drawing.Point(140, 36);
            dtViolation.Name = "dtViolation";
            dtViolation.Size = new System.Drawing.Size(295, 20);
            dtViolation.TabIndex = 49;
            // 
            // autoCompleteEdit3
            // 
            autoCompleteEdit3.AutoCompleteTypeCode = "ProtocolCreatingName";
            autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "CreatingName", true));
            autoCompleteEdit3.Location = new System.Drawing.Point(582, 60);
            autoCompleteEdit3.Name = "autoCompleteEdit3";
            autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            autoCompleteEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            autoCompleteEdit3.Properties.Sorted = true;
            autoCompleteEdit3.Size = new System.Drawing.Size(290, 20);
            autoCompleteEdit3.StyleController = layoutControl1;
            autoCompleteEdit3.TabIndex = 8;
            // 
            // autoCompleteEdit2
            // 
            autoCompleteEdit2.AutoCompleteTypeCode = "ProtocolCreatingPost";
            autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "CreatingPost", true));
            autoCompleteEdit2.Location = new System.Drawing.Point(65, 60);
            autoCompleteEdit2.Name = "autoCompleteEdit2";
            autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            autoCompleteEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            autoCompleteEdit2.Properties.Sorted = true;
            autoCompleteEdit2.Size = new System.Drawing.Size(370, 20);
            autoCompleteEdit2.StyleController = layoutControl1;
            autoCompleteEdit2.TabIndex = 7;
            // 
            // issuedSpecialDocumentPresentment
            // 
            issuedSpecialDocumentPresentment.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            issuedSpecialDocumentPresentment.HideDeleteButton = false;
            issuedSpecialDocumentPresentment.HidePrintButton = true;
            issuedSpecialDocumentPresentment.HideRefreshButton = true;
            issuedSpecialDocumentPresentment.HideSerieAndNumberSpecialDocument = false;
            issuedSpecialDocumentPresentment.HideSubtype = false;
            issuedSpecialDocumentPresentment.Label = null;
            issuedSpecialDocumentPresentment.LabelWidth = 0;
            issuedSpecialDocumentPresentment.Location = new System.Drawing.Point(3, 3);
            issuedSpecialDocumentPresentment.MinimumSize = new System.Drawing.Size(0, 29);
            issuedSpecialDocumentPresentment.Name = "issuedSpecialDocumentPresentment";
            issuedSpecialDocumentPresentment.ShowSmallDeleteButton = true;
            issuedSpecialDocumentPresentment.ShowSmallPrintButton = true;
            issuedSpecialDocumentPresentment.Size = new System.Drawing.Size(869, 29);
            issuedSpecialDocumentPresentment.TabIndex = 4;
            issuedSpecialDocumentPresentment.ViewModel = null;
            // 
            // cbIsDone
            // 
            cbIsDone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsConsidered", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cbIsDone.Location = new System.Drawing.Point(141, 406);
            cbIsDone.Name = "cbIsDone";
            cbIsDone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            cbIsDone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            cbIsDone.Properties.DataSource = listResultBindingSource;
            cbIsDone.Properties.DisplayMember = "Value";
            cbIsDone.Properties.NullText = "";
            cbIsDone.Properties.PopupSizeable = false;
            cbIsDone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbIsDone.Properties.ValueMember = "IsDone";
            cbIsDone.Size = new System.Drawing.Size(353, 20);
            cbIsDone.StyleController = layoutControl1;
            cbIsDone.TabIndex = 36;
            // 
            // listResultBindingSource
            // 
            listResultBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.AdministrativeAdmonishmentResult);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                lgViolationAdmitted,
                lgExecutionMark,
                lgObjection,
                layoutControlGroup2});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlGroup1.Size = new System.Drawing.Size(875, 515);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // lgViolationAdmitted
            // 
            lgViolationAdmitted.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lgViolationAdmitted.AppearanceGroup.Options.UseFont = true;
            lgViolationAdmitted.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            lgViolationAdmitted.CustomizationFormText = "Нарушение допущено при эксплуатации";
            lgViolationAdmitted.GroupBordersVisible = false;
            lgViolationAdmitted.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                lgListCars,
                liViolationCarStatus,
                emptySpaceItem2});
            lgViolationAdmitted.Location = new System.Drawing.Point(0, 81);
            lgViolationAdmitted.Name = "lgViolationAdmitted";
            lgViolationAdmitted.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgViolationAdmitted.Size = new System.Drawing.Size(873, 278);
            lgViolationAdmitted.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgViolationAdmitted.Text = "Нарушение допущено при эксплуатации";
            // 
            // lgListCars
            // 
            lgListCars.CustomizationFormText = "Перечень выявленных нарушений при эксплуатации машин (прицепов к ним), оборудования АПК и аттракционов";
            lgListCars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                liTableCar,
                layoutControlItem7});
            lgListCars.Location = new System.Drawing.Point(0, 24);
            lgListCars.Name = "lgListCars";
            lgListCars.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgListCars.Size = new System.Drawing.Size(873, 254);
            lgListCars.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgListCars.Text = "Перечень выявленных нарушений при эксплуатации машин (прицепов к ним), оборудования АПК и аттракционов";
            // 
            // liTableCar
            // 
            liTableCar.Control = gcData;
            liTableCar.CustomizationFormText = "layoutControlItem7";
            liTableCar.Location = new System.Drawing.Point(0, 33);
            liTableCar.MaxSize = new System.Drawing.Size(0, 200);
            liTableCar.MinSize = new System.Drawing.Size(699, 180);
            liTableCar.Name = "liTableCar";
            liTableCar.Size = new System.Drawing.Size(871, 200);
            liTableCar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            liTableCar.Text = "liTableCar";
            liTableCar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            liTableCar.TextSize = new System.Drawing.Size(0, 0);
            liTableCar.TextToControlDistance = 0;
            liTableCar.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = standaloneBarDockControl1;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(871, 33);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;
            // 
            // liViolationCarStatus
            // 
            liViolationCarStatus.Control = leViolationCarStatus;
            liViolationCarStatus.CustomizationFormText = "Нарушение";
            liViolationCarStatus.Location = new System.Drawing.Point(0, 0);
            liViolationCarStatus.Name = "liViolationCarStatus";
            liViolationCarStatus.Size = new System.Drawing.Size(556, 24);
            liViolationCarStatus.Text = "Статус нарушения";
            liViolationCarStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            liViolationCarStatus.TextSize = new System.Drawing.Size(95, 13);
            liViolationCarStatus.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(556, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(317, 24);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgExecutionMark
            // 
            lgExecutionMark.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lgExecutionMark.AppearanceGroup.Options.UseFont = true;
            lgExecutionMark.CustomizationFormText = "Отметка о выполнении";
            lgExecutionMark.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem16,
                liDateReceiving,
                liDateDue,
                liObjectionFiled,
                liDateDone,
                emptySpaceItem1});
            lgExecutionMark.Location = new System.Drawing.Point(0, 359);
            lgExecutionMark.Name = "lgExecutionMark";
            lgExecutionMark.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgExecutionMark.Size = new System.Drawing.Size(873, 93);
            lgExecutionMark.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgExecutionMark.Text = "Отметка о выполнении";
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = cbIsDone;
            layoutControlItem16.CustomizationFormText = "Предостережение";
            layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(494, 24);
            layoutControlItem16.Text = "Предостережение";
            layoutControlItem16.TextSize = new System.Drawing.Size(134, 13);
            // 
            // liDateReceiving
            // 
            liDateReceiving.Control = dtOperationDate;
            liDateReceiving.CustomizationFormText = "Дата получения";
            liDateReceiving.Location = new System.Drawing.Point(0, 0);
            liDateReceiving.Name = "liDateReceiving";
            liDateReceiving.Size = new System.Drawing.Size(494, 24);
            liDateReceiving.Text = "Дата получения";
            liDateReceiving.TextSize = new System.Drawing.Size(134, 13);
            // 
            // liDateDue
            // 
            liDateDue.Control = dtDueDate;
            liDateDue.CustomizationFormText = "Срок выполнения";
            liDateDue.Location = new System.Drawing.Point(494, 0);
            liDateDue.Name = "liDateDue";
            liDateDue.Size = new System.Drawing.Size(377, 24);
            liDateDue.Text = "Срок выполнения";
            liDateDue.TextSize = new System.Drawing.Size(134, 13);
            // 
            // liObjectionFiled
            // 
            liObjectionFiled.Control = leIsObjectionFiled;
            liObjectionFiled.CustomizationFormText = "Возражения";
            liObjectionFiled.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", modelBindingSource, "IsConsidered", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            liObjectionFiled.Location = new System.Drawing.Point(494, 24);
            liObjectionFiled.Name = "liObjectionFiled";
            liObjectionFiled.Size = new System.Drawing.Size(377, 24);
            liObjectionFiled.Text = "Возражения";
            liObjectionFiled.TextSize = new System.Drawing.Size(134, 13);
            // 
            // liDateDone
            // 
            liDateDone.Control = currentDateEdit1;
            liDateDone.CustomizationFormText = "Дата исполнения";
            liDateDone.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", modelBindingSource, "IsObjectionFiled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            liDateDone.Location = new System.Drawing.Point(0, 48);
            liDateDone.Name = "liDateDone";
            liDateDone.Size = new System.Drawing.Size(494, 24);
            liDateDone.Text = "Дата исполнения";
            liDateDone.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(494, 48);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(377, 24);
            emptySpaceItem1.MinSize = new System.Drawing.Size(377, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(377, 24);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgObjection
            // 
            lgObjection.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lgObjection.AppearanceGroup.Options.UseFont = true;
            lgObjection.CustomizationFormText = "Отметка о рассмотрении возражений";
            lgObjection.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", modelBindingSource, "IsObjectionFiled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lgObjection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                liObjectionDateConsider,
                liObjectionDateAnswer,
                emptySpaceItem3});
            lgObjection.Location = new System.Drawing.Point(0, 452);
            lgObjection.Name = "lgObjection";
            lgObjection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgObjection.Size = new System.Drawing.Size(873, 61);
            lgObjection.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgObjection.Text = "Отметка о рассмотрении возражений";
            // 
            // liObjectionDateConsider
            // 
            liObjectionDateConsider.Control = currentDateEdit2;
            liObjectionDateConsider.CustomizationFormText = "Дата рассмотрения";
            liObjectionDateConsider.Location = new System.Drawing.Point(0, 0);
            liObjectionDateConsider.Name = "liObjectionDateConsider";
            liObjectionDateConsider.Size = new System.Drawing.Size(448, 24);
            liObjectionDateConsider.Text = "Дата рассмотрения";
            liObjectionDateConsider.TextSize = new System.Drawing.Size(134, 13);
            // 
            // liObjectionDateAnswer
            // 
            liObjectionDateAnswer.Control = currentDateEdit3;
            liObjectionDateAnswer.CustomizationFormText = "Дата направления ответа";
            liObjectionDateAnswer.Location = new System.Drawing.Point(448, 0);
            liObjectionDateAnswer.Name = "liObjectionDateAnswer";
            liObjectionDateAnswer.Size = new System.Drawing.Size(423, 24);
            liObjectionDateAnswer.Text = "Дата направления ответа";
            liObjectionDateAnswer.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(871, 16);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                liDateViolation,
                liDateFormation,
                layoutControlItem4,
                layoutControlItem5});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(873, 81);
            layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = issuedSpecialDocumentPresentment;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 33);
            layoutControlItem1.MinSize = new System.Drawing.Size(120, 33);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(873, 33);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // liDateViolation
            // 
            liDateViolation.Control = dtViolation;
            liDateViolation.CustomizationFormText = "Дата и время";
            liDateViolation.Location = new System.Drawing.Point(0, 33);
            liDateViolation.MaxSize = new System.Drawing.Size(0, 24);
            liDateViolation.MinSize = new System.Drawing.Size(295, 24);
            liDateViolation.Name = "liDateViolation";
            liDateViolation.Size = new System.Drawing.Size(436, 24);
            liDateViolation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            liDateViolation.Text = "Дата нарушения";
            liDateViolation.TextSize = new System.Drawing.Size(134, 13);
            // 
            // liDateFormation
            // 
            liDateFormation.Control = dtFormation;
            liDateFormation.CustomizationFormText = "Дата составления";
            liDateFormation.Location = new System.Drawing.Point(436, 33);
            liDateFormation.MaxSize = new System.Drawing.Size(0, 24);
            liDateFormation.MinSize = new System.Drawing.Size(295, 24);
            liDateFormation.Name = "liDateFormation";
            liDateFormation.Size = new System.Drawing.Size(437, 24);
            liDateFormation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            liDateFormation.Text = "Дата составления";
            liDateFormation.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = autoCompleteEdit2;
            layoutControlItem4.CustomizationFormText = "Должность";
            layoutControlItem4.Location = new System.Drawing.Point(0, 57);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(436, 24);
            layoutControlItem4.Text = "Должность";
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(57, 13);
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = autoCompleteEdit3;
            layoutControlItem5.CustomizationFormText = "ФИО составившего";
            layoutControlItem5.Location = new System.Drawing.Point(436, 57);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            layoutControlItem5.Size = new System.Drawing.Size(437, 24);
            layoutControlItem5.Text = "ФИО составившего";
            layoutControlItem5.TextSize = new System.Drawing.Size(134, 13);
            // 
            // dataBarCars
            // 
            dataBarCars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                bar1});
            dataBarCars.BarsCollection = null;
            dataBarCars.DockControls.Add(barDockControlTop);
            dataBarCars.DockControls.Add(barDockControlBottom);
            dataBarCars.DockControls.Add(barDockControlLeft);
            dataBarCars.DockControls.Add(barDockControlRight);
            dataBarCars.DockControls.Add(standaloneBarDockControl1);
            dataBarCars.Form = this;
            dataBarCars.MaxItemId = 0;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(287, 334);
            bar1.FloatSize = new System.Drawing.Size(46, 29);
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            bar1.Text = "Custom 2";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(875, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 551);
            barDockControlBottom.Size = new System.Drawing.Size(875, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(875, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(787, 0);
            barDockControl4.Size = new System.Drawing.Size(0, 667);
            // 
            // barButtonPrintAlritro
            // 
            barButtonPrintAlritro.Caption = "Печать предостережения (Иркутск)";
            barButtonPrintAlritro.Id = 41;
            barButtonPrintAlritro.Name = "barButtonPrintSingle";
            barButtonPrintAlritro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonPrintSingle_ItemClick);
            // 
            // AdministrativeAdmonishmentEditWinForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(875, 551);
            Controls.Add(layoutControl1);
            Controls.Add(btnPrint);
            Controls.Add(editFormButtonsControl1);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl5);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MaximumSize = new System.Drawing.Size(900, 720);
            MinimumSize = new System.Drawing.Size(800, 350);
            Name = "AdministrativeAdmonishmentEditWinForm";
            Text = "Предостережение";
            ((System.ComponentModel.ISupportInitialize)(modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(leViolationCarStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listViolationStatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(leIsObjectionFiled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listObjectionResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtOperationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtOperationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(admonishmentCarViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDataCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbIsDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lgViolationAdmitted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lgListCars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liTableCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liViolationCarStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lgExecutionMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liDateReceiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liDateDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liObjectionFiled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liDateDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lgObjection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liObjectionDateConsider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liObjectionDateAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liDateViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(liDateFormation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataBarCars)).EndInit();
            ResumeLayout(false);
        }
    }
}
