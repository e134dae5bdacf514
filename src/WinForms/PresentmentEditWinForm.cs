/*
 * Edits a Presentment record by binding a PresentmentEditViewModel to DevExpress layout groups,
 * editors, a car grid and a toolbar. The constructor marks required editors and attaches Format
 * handlers that turn bound nullable booleans into LayoutVisibility values for groups and items.
 * CreateEditViewModel builds the view model with this form as its view, then wires it into binding
 * sources, the grid, the toolbar, the special-document control and the button panel, and applies
 * read-only state. The view model opens sub-forms through the interface properties, each of which
 * builds a new form, and button clicks pass straight to view-model methods. Closing goes through
 * the cancel handler and the view model's StopClosing flag.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	public partial class PresentmentEditWinForm : FakePresentmentEditWinForm, IPresentmentEditView
	{
		#region [Private field]

		/// <summary>
		/// Set only in CreateEditViewModel; the click handlers and FormClosing dereference it
		/// without a check, so they expect that method to have run first.
		/// </summary>
		private PresentmentEditViewModel _viewModel;
	    /// <summary>
	    /// Disposed in Dispose only when it is non-null.
	    /// </summary>
	    System.ComponentModel.IContainer components;

		/// <summary>
		/// Receives the view model's Model object in CreateEditViewModel.
		/// </summary>
		private BindingSource modelBindingSource;
		/// <summary>
		/// Receives the view model itself and is also handed to the button panel, so both bind to
		/// the same source.
		/// </summary>
		private BindingSource viewModelBindingSource;
		private EditFormButtonsControl editFormButtonsControl1;
		private SimpleLabelItem simpleLabelItem2;
		private SimpleButton btnFill;
		private SimpleButton simpleButton1;
		private BindingSource articleViolationsBindingSource;
		private BindingSource violationTemplateBindingSource;
		private BindingSource articleViolationsBindingSource1;
		private BindingSource establishedTemplateBindingSource;
		private BindingSource punishmentTypeBindingSource;
		private DropDownButton btnPrint;
		private PopupMenu printPopupMenu;
		private BindingSource punishmentAbolitionReasonbindingSource;
		/// <summary>
		/// Filled from the view model's PresentmentTypeList.
		/// </summary>
		private BindingSource presentmentTypeBindingSource;
		private LayoutControl layoutControl1;
		private DataTextEdit dataTextEdit1;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit10;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit9;
		private AutoCompleteEdit autoCompleteEdit1;
		private CheckEdit checkEdit1;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit3;
		private DataTextEdit textEdit18;
		private CheckEdit ceToOfficial;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit7;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit6;
		private AutoCompleteEdit autoCompleteEdit4;
		private CheckEdit checkEdit3;
		private CheckEdit ceToJuridicalPerson;
		private DataGridControl gcData;
		private IS.DaldeNia.UI.Common.WinControls.DataGridView gvDataCar;
		private GridColumn colGrzCar;
		private GridColumn colMarkName;
		private GridColumn colCarName;
		private CurrentDateWithTimeEdit dtFormation;
		private LookUpEdit cbPresentmentType;
		private CurrentDateWithTimeEdit dtViolation;
		private AutoCompleteEdit autoCompleteEdit3;
		private AutoCompleteEdit autoCompleteEdit2;
		private IssuedSpecialDocumentControl issuedSpecialDocumentPresentment;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem liDateViolation;
		private LayoutControlItem lciPresentmentType;
		private LayoutControlItem liDateFormation;
		private LayoutControlGroup lgExecutionMark;
		private LayoutControlItem layoutControlItem16;
		private LayoutControlGroup lgAdministrativeViolation;
		private LayoutControlItem layoutControlItem17;
		private LayoutControlGroup lgAdministrativeViolationJuridical;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlItem layoutControlItem20;
		private LayoutControlItem layoutControlItem22;
		private LayoutControlItem layoutControlItem41;
		private LayoutControlItem layoutControlItem42;
		private LayoutControlItem layoutControlItem44;
		private LayoutControlItem layoutControlItem45;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem46;
		private LayoutControlGroup lgAdministrativeVioalationOfficial;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem14;
		private LayoutControlItem layoutControlItem15;
		private LayoutControlItem layoutControlItem23;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem24;
		private LayoutControlItem layoutControlItem25;
		private LayoutControlItem layoutControlItem26;
		private DataBarManager dataBarCars;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar bar1;
		private StandaloneBarDockControl standaloneBarDockControl1;
		private GridColumn colViolationsName;
		private BindingSource presentmentCarViewBindingSource;
		private BindingSource presentmentEquipmentViewBindingSource;
		private BarDockControl barDockControl4;
		private CurrentDateEdit dtDueDate;
		private CurrentDateEdit dtOperationDate;
		private LayoutControlItem liDateReceiving;
		private LayoutControlItem liDateDue;
		private CurrentDateEdit currentDateEdit2;
		private LayoutControlItem liDateDone;
		private LookUpEdit cbIsDone;
		/// <summary>
		/// Filled from the view model's ListResult collection.
		/// </summary>
		private BindingSource listResultBindingSource;
		private RadioGroup radioGroup1;
		private RadioGroup checkEdit2;
		private LayoutControlItem liIsCreatedProtocol;
		private LayoutControlItem liIsCreatedProtocolToOfficial;
		private SimpleButton btnJuridicalAdministrativeViolation;
		private LayoutControlItem liBtnCreateJuridicalAdmViol;
		private MemoEdit editNoteToJuridalProtocol;
		private LayoutControlItem liNoteJuridical;
		private SimpleButton btnOfficialAdministrativeViolation;
		private LayoutControlItem liBtnCreateOfficialAdmViol;
		private MemoEdit memoEdit1;
		private LayoutControlItem liNoteOfficial;
		private ButtonEdit bePlaceman;
		private LayoutControlItem liOfficialPerson;
		private AutoCompleteEdit acPosition;
		private LayoutControlItem liOfficialPosition;
		private LayoutControlGroup lgNoteOfficial;
		private LayoutControlGroup lgNoteJuridical;
		private LayoutControlGroup lgOnProtocolOfficial;
		private LayoutControlGroup lgOnProtocolToJuridical;
		private EmptySpaceItem emptySpaceItem2;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit1;
		private LayoutControlItem liDateFormationProtocolJuridical;
		private BindingSource protoclForJuridicalBindingSource;
		private BindingSource decisionJuridicalBindingSource;
		private TextEdit calcEdit2;
		private TextEdit comboBoxEdit2;
		private TextEdit calcEdit1;
		private TextEdit comboBoxEdit1;
		private TextEdit dataLookUpEdit2;
		private TextEdit dataLookUpEdit1;
		private SimpleButton btnDeleteAdministrativeViolationOfficial;
		private SimpleButton btnDeleteAdministrativeViolationJuridical;
		private LayoutControlItem liBtnDelAdmViolOfficial;
		private LayoutControlItem liBtnDeleteAdmViolJuridical;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlGroup layoutControlGroup2;
		private GridColumn colTypeMachinery;
		private LayoutControlGroup lgListCars;
		private LayoutControlItem liTableCar;
		private LayoutControlItem layoutControlItem7;

        #endregion [Private field]

		public PresentmentEditWinForm()
		{
			// Must come first: every following line reaches controls and their Visibility
			// bindings, which exist only after InitializeComponent.
			InitializeComponent();

			// The type, operation date, due date and official-person editors are flagged as
			// required through MdiManager.
			MdiManager.SetMandatory(cbPresentmentType);
			MdiManager.SetMandatory(dtOperationDate);
			MdiManager.SetMandatory(dtDueDate);
			MdiManager.SetMandatory(bePlaceman);

			// Inverted mapping: a bound false shows the group, while true or null hides it. For
			// example, null gives Never.
			lgAdministrativeViolation.DataBindings["Visibility"].Format += (sender, e) => e.Value = (bool?) e.Value == false ? LayoutVisibility.Always : LayoutVisibility.Never;
			// Only a bound true shows the done-date item; false and null both hide it.
			liDateDone.DataBindings["Visibility"].Format += (sender, e) => e.Value = ((bool?) e.Value == true) ? LayoutVisibility.Always : LayoutVisibility.Never;

			// The Delete-kind button of the result lookup clears IsDone back to null, so a result
			// can be un-set rather than only changed.
			cbIsDone.ButtonClick += (sender, e) =>
			                        	{
			                        		// The null check ignores clicks that arrive before
			                        		// CreateEditViewModel has created the view model.
			                        		if ((e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) && (_viewModel != null) && (_viewModel != null))
			                        			_viewModel.Model.IsDone = null;
			                        	};

			// The juridical and official violation groups appear only on a bound true.
			lgAdministrativeViolationJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == true) ? LayoutVisibility.Always : LayoutVisibility.Never;
			lgAdministrativeVioalationOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == true) ? LayoutVisibility.Always : LayoutVisibility.Never;

			// The protocol groups use true → Always, while the note groups below use false →
			// Always. So a bound true shows protocol only, false shows note only, and null hides
			// both.
			lgOnProtocolToJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == true) ? LayoutVisibility.Always : LayoutVisibility.Never;
			lgOnProtocolOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == true) ? LayoutVisibility.Always : LayoutVisibility.Never;

			lgNoteJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == false) ? LayoutVisibility.Always : LayoutVisibility.Never;
			lgNoteOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?) e.Value) == false) ? LayoutVisibility.Always : LayoutVisibility.Never;
			// The delete buttons appear only on a bound true, matching the protocol groups' rule.
			liBtnDeleteAdmViolJuridical.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == true) ? LayoutVisibility.Always : LayoutVisibility.Never;
			liBtnDelAdmViolOfficial.DataBindings["Visibility"].Format += (sender, e) => e.Value = (((bool?)e.Value) == true) ? LayoutVisibility.Always : LayoutVisibility.Never;

		}

		#region IPaidActionView Members

		/// <summary>
		/// All four payment-related members throw NotSupportedException on read; the payment area
		/// is hidden later via HidePayments(true).
		/// </summary>
		public IExecutableForm<PersonPaymentView> AddPaymentDocumentForm
		{
			get { throw new NotSupportedException(); }
		}

		public IExecutableDataForm<IS.DaldeNia.Platform.Core.Data.PaidAction> ShowPaidActionsForm
		{
			get { throw new NotSupportedException(); }
		}

		public IExecutableDataForm<PersonPaymentView> PaymentDocumentDataSelectForm
		{
			get { throw new NotSupportedException(); }
		}

		public IExecutableDataForm<GISGMPChargeView> SelectedChargeDataForm
		{
			get { throw new NotSupportedException(); }
		}

		#endregion IPaidActionView Members

		#region AbstractEditForm overload Members

		/// <summary>
		/// Order matters: the view model must exist before anything reads it. Bindings and the grid
		/// come next, then read-only state, then change subscriptions and the child controls.
		/// </summary>
		protected override IAbstractEditViewModel<Presentment> CreateEditViewModel(ExecuteType executeType, Presentment item, params object[] properties)
		{
			// Passing this as the view lets the view model call back through the
			// IPresentmentEditView members below.
			_viewModel = new PresentmentEditViewModel(executeType, item, this, properties);
			// Sets only the initial state; later changes arrive through viewModel_PropertyChanged.
			btnPrint.Enabled = _viewModel.AllowPrint;

			modelBindingSource.DataSource = _viewModel.Model;

			listResultBindingSource.DataSource = _viewModel.ListResult;

			// The grid shows PresentmentCarViewList directly rather than through a BindingSource.
			gcData.DataCollection = _viewModel.PresentmentCarViewList;

            // When read-only, the whole root group is locked recursively. The lookup's button at
            // index 1 and the official-person button at index 0 are disabled separately, because
            // SetReadOnlyValue only sets ReadOnly on editors.
            if (_viewModel.IsReadOnly)
			{
				SetReadOnlyValue(layoutControlGroup1, true);
				cbIsDone.Properties.Buttons[1].Enabled = false;
				bePlaceman.Properties.Buttons[0].Enabled = false;
			}

			// The two administrative violation groups are locked whatever IsReadOnly is, so their
			// contents change only through the add and delete buttons.
			SetReadOnlyValue(lgAdministrativeViolationJuridical, true);
			SetReadOnlyValue(lgAdministrativeVioalationOfficial, true);

			// Detached again in Dispose.
			_viewModel.PropertyChanged += viewModel_PropertyChanged;

            // Builds the car toolbar's buttons from the view model's PresentmentCarBar
            // description.
            DataBarManager.FillToolBar(dataBarCars, _viewModel.PresentmentCarBar);

			issuedSpecialDocumentPresentment.ViewModel = _viewModel.PresentmentSpecialDocument;

		    presentmentTypeBindingSource.DataSource = _viewModel.PresentmentTypeList;
			viewModelBindingSource.DataSource = _viewModel;


			editFormButtonsControl1.ViewModel = _viewModel;
			editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
			// Payment controls are hidden, matching the payment members above that throw.
			editFormButtonsControl1.HidePayments(true);

			// A new record has no completion date or violation yet, so these parts start hidden
			// outright.
			if (executeType == ExecuteType.Insert)
			{
				liDateDone.Visibility = LayoutVisibility.Never;
				lgAdministrativeViolation.Visibility = LayoutVisibility.Never;
			}


			return _viewModel;
		}

		#region AbstractEditSubForm overload Members

		/// <summary>
		/// Each read constructs a fresh form, so every call site gets its own instance.
		/// </summary>
		public IExecutableForm<IS.DaldeNia.Core.Data.AdministrativeViolation> AddAdministrativeViolation
		{
			get { return new AdministrativeViolationEditWinForm(); }
		}

		public IExecutableDataForm<PersonView> SelectedPersonDataWinForm
		{
			get { return new SelectedPersonDataWinForm(); }
		}

		#endregion AbstractEditSubForm overload Members

		#endregion AbstractEditForm overload Members

		#region IPresentmentEditFrom Members


		/// <summary>
		/// Explicit implementations are reachable only through an IPresentmentEditView reference,
		/// such as the one the view model received; each read again builds a new form.
		/// </summary>
		IExecutableDataForm<ViolationCarView> IPresentmentEditView.SelectCarViewDataForm
		{
			get { return new ViolationCarSelectDataWinForm(); }
		}

		IExecutableForm<PresentmentObjectViolation> IPresentmentEditView.SelectCarByGrzDataForm
		{
		    get { return new PresentmentCarSelectSearchWinForm(); }
		}

		IExecutableForm<PresentmentObjectViolation> IPresentmentEditView.PresentmentEquipmentEditWinForm
		{
			get { return new PresentmentEquipmentEditWinForm(); }
		}

		IExecutableDataForm<ViolationEquipmentView> IPresentmentEditView.SelectEquipmentViewDataForm
		{
			get { return new ViolationEquipmentSelectDataWinForm(); }
		}

		IExecutableDataForm<ViolationAttractionView> IPresentmentEditView.SelectAttractiontViewDataForm
		{
			get { return new ViolationAttractionSelectDataWinForm(); }
		}

		IExecutableForm<PresentmentObjectViolation> IPresentmentEditView.AddAttractionDataWinForm
		{
			get { return new PresentmentAttractionEditWinForm(); }
		}

		public void SetIsShowGroupViolationsCar(bool isshow)
        {
            // Shows the car list group only when isshow is true.
            lgListCars.Visibility = isshow ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void SetIsShowGroupViolationsEquipment(bool isshow)
        {
        }

		#endregion IPresentmentEditFrom Members

		/// <summary>
		/// Walks the group's items recursively. The value argument is only carried into the
		/// recursive calls; each editor reached is set to ReadOnly = true.
		/// </summary>
		private void SetReadOnlyValue(LayoutControlGroup group, object value)
		{

			foreach (var item in group.Items)
			{
				if (item is LayoutControlGroup)
				{
					SetReadOnlyValue(item as LayoutControlGroup, value);
				}
				if (item is LayoutControlItem)
				{
					// Date-time editors expose ReadOnly directly and are set without reflection.
					if ((item as LayoutControlItem).Control is CurrentDateWithTimeEdit)
					{
						((item as LayoutControlItem).Control as CurrentDateWithTimeEdit).ReadOnly = true;
					}
					else
					{
						// Other editors are reached by reflection: every public property named
						// Properties is read, and a bool ReadOnly on the returned object is set.
						// Items without a control, such as empty spaces, are skipped.
						var ctrl = (item as LayoutControlItem).Control;
						if (ctrl == null)
							continue;
						var propInf = ctrl.GetType().GetProperties().ToList();
						if (propInf == null)
							continue;

						var propInfo = propInf.FindAll(y => y.Name == "Properties");
						if (propInfo == null)
							continue;

						var propsValue = propInfo.Select(r => r.GetValue((item as LayoutControlItem).Control, null));
						if (propsValue == null)
							continue;

						// GetProperty with typeof(bool) matches only a bool-typed ReadOnly;
						// objects without one give null, and the null-conditional makes them a
						// no-op.
						propsValue.ToList().ForEach(m => m?.GetType().GetProperty("ReadOnly", typeof(bool))?.SetValue(m, true, null));

					}
				}
			}

		}


		/// <summary>
		/// Only detached in Dispose, and removing a handler that was never attached has no effect.
		/// </summary>
		private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "AdministrationViolationDecision":
					break;
			}
		}

		/// <summary>
		/// Keeps the print button in step with AllowPrint after the initial setting in
		/// CreateEditViewModel.
		/// </summary>
		private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "AllowPrint":
					btnPrint.Enabled = _viewModel.AllowPrint;
					break;
				case "IsProtocolToOfficialCreated":
					break;
			}
		}

		/// <summary>
		/// Choosing the official person is left entirely to the view model.
		/// </summary>
		private void bePlaceman_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			_viewModel.SelectOfficialPerson();
		}

		/// <summary>
		/// Adds an administrative violation for the juridical person through the view model.
		/// </summary>
		private void btnOwnerAdministrativeViolation_Click(object sender, EventArgs e)
		{
			_viewModel.AddAdministrationViolationToJuridical();
		}

		/// <summary>
		/// Adds an administrative violation for the official through the view model.
		/// </summary>
		private void btnOfficialAdministrativeViolation_Click(object sender, EventArgs e)
		{
			_viewModel.AddAdministrationViolationToOfficial();
		}

		/// <summary>
		/// Removes the juridical person's administrative violation through the view model.
		/// </summary>
		private void btnDeleteAdministrativeViolationJuridical_Click(object sender, EventArgs e)
		{
			_viewModel.DeleteJuridicalAdministrativeViolation();
		}

		/// <summary>
		/// Removes the official's administrative violation through the view model.
		/// </summary>
		private void btnDeleteAdministrativeViolationOfficial_Click(object sender, EventArgs e)
		{
			_viewModel.DeleteOfficialAdministrativeViolation();
		}

		/// <summary>
		/// When the form is not yet marked Closed, the cancel handler runs first and StopClosing is
		/// read afterwards, so that flag reflects the cancel step. For example, if cancel leaves
		/// StopClosing true, the window stays open.
		/// </summary>
		private void PresentmentEditWinForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!Closed)
			{
				btnCancel_Click(sender, e);
				e.Cancel = _viewModel.StopClosing;
			}
		}

		/// <summary>
		/// Detaching the handlers stops the view model's events from keeping this form reachable
		/// and from calling into it after disposal.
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
	}
}
