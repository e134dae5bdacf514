/*
 * Window for the register of administrative violations, with two grids: a register for a period
 * (gvData) and a search result (gvSearch), each with its own bar manager. CreateDataViewModel
 * builds the one view model, binds both grids, their toolbars, the lookup lists and the form to
 * it, and stores it in _viewModel, which every handler then uses. The refresh and search buttons
 * first commit the focused editor, then ask the view model to reload. Rows of both grids are
 * coloured by the same payment-state rule in SetRowColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	///<summary>
	/// Форма реестра административных правонарушений (реестр за период и поиск)
	///</summary>
	public partial class RegisterAdministrativeViolationDataWinForm : FakeRegisterAdministrativeViolationDataWinForm,
		IRegisterAdministrativeViolationDataView, IGridWithCheckBoxRowForm<AdministrativeViolationView>
	{
		/// <summary>
		/// Null until CreateDataViewModel runs.
		/// </summary>
		private RegisterAdministrativeViolationDataViewModel _viewModel;

		public RegisterAdministrativeViolationDataWinForm()
		{
			InitializeComponent();
			// The lambdas read _viewModel at click time, not now, so they can be registered before
			// the view model exists.
			AddAllButton(cbInspectorate, () => _viewModel.Inspectorate = null);
			AddAllButton(cbInspectorateSearch, () => _viewModel.InspectorateSearch = null);
		}

		/// <summary>
		/// Makes a lookup editor act as an "all values" filter. An empty value shows as "Все", and
		/// an extra glyph button clears both the view model property (through clear) and the
		/// editor. Clicks made while _viewModel is still null are ignored.
		/// </summary>
		private void AddAllButton(DataLookUpEdit edit, Action clear)
		{
			edit.Properties.NullText = "Все";
			edit.Properties.Buttons.Add(new EditorButton { Kind = ButtonPredefines.Glyph, Caption = "Все" });
			edit.ButtonClick += (sender, e) =>
			{
				if (e.Button.Kind == ButtonPredefines.Glyph && _viewModel != null)
				{
					clear();
					edit.EditValue = null;
				}
			};
		}

		#region IRegisterAdministrativeViolationDataView

		IExecutableForm<Core.Data.AdministrativeViolation> IDataView<Core.Data.AdministrativeViolation>.EditForm
		{
			get { return new AdministrativeViolationEditWinForm(); }
		}

		public IExecutableDataForm<GISGMPChargeView> GISGMPChargeOnAdministrativeViolationDataWinForm
		{
			get { return new GISGMP.WinForms.GISGMPChargeOnAdministrativeViolationDataWinForm(); }
		}

		/// <summary> Запросы в ФССП доступны только при лицензии модуля ФССП (команда отправки без неё не показывается). </summary>
		public IExecutableForm<FSSPRequestService> FSSPRequestServiceEditForm
		{
			get { return null; }
		}

		/// <summary> Проверка оплаты в ГИС ГМП по отмеченным правонарушениям в окне прогресса (итог оно показывает само). </summary>
		public void CheckGisGmpPayments(List<AdministrativeViolationView> list)
		{
			// The progress dialog is modal and owned by this form, and it is disposed once
			// ShowDialog returns.
			using (var progress = new CheckGisGmpPaymentProgress(list))
				progress.ShowDialog(this);
		}

		#endregion

		#region IGridWithCheckBoxRowForm

		public void UpdateDataTable()
		{
			gvData.RefreshData();
		}

		public void UpdateDataTableSearch()
		{
			gvSearch.RefreshData();
		}

		#endregion

		/// <summary>
		/// The properties argument is not used here. Inspectorates are loaded once, ordered by
		/// Code, and ToList runs the query inside the unit of work, before it is disposed.
		/// </summary>
		protected override IAbstractDataViewModel<AdministrativeViolationView> CreateDataViewModel(DataFormExecuteType executeType,
		                                                                                         params object[] properties)
		{
			_viewModel = new RegisterAdministrativeViolationDataViewModel(this);
			gcData.ViewModel = _viewModel;
			bmData.ViewModel = _viewModel;
			gcSearch.DataCollection = _viewModel.SearchCollection;
			bmSearch.BarsCollection = _viewModel.BarsSearch;
			using (var unitOfWork = new UnitOfWork())
				inspectorateBindingSource.DataSource = new InspectorateDAO(unitOfWork).GetAll().OrderBy(x => x.Code).ToList();
			punishmentTypeBindingSource.DataSource = _viewModel.PunishmentTypeList;
			viewModelBindingSource.DataSource = _viewModel;

			return _viewModel;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// Validate commits the focused editor's value into its binding, so a filter that was
			// typed but not yet left is part of the reload.
			Validate();
			_viewModel.RefreshCollection();
		}

		private void btnFindSearch_Click(object sender, EventArgs e)
		{
			Validate();
			_viewModel.FindSearchCommand.Execute(null);
		}

		private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			SetRowColor(gvData.GetRow(e.RowHandle) as AdministrativeViolationView, e);
		}

		private void gvSearch_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			SetRowColor(gvSearch.GetRow(e.RowHandle) as AdministrativeViolationView, e);
		}

		/// <summary> Цвет строки по легенде реестра (кнопка палитры на панели). </summary>
		private static void SetRowColor(AdministrativeViolationView violation, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			// Negative handles are not data rows; they keep the default look.
			if (e.RowHandle < 0 || violation == null) return;
			// The checks run in order and the first match wins. Example: fine 500, paid 300, no
			// performance date and a deadline tomorrow gives yellow. With the deadline today, the
			// strict comparison fails and the row is red. With paid 500 the row is green.
			if (violation.IsAbolished)
				e.Appearance.BackColor = Color.Cyan;
			else if (violation.FineSum == null || violation.FineSum == 0)
				e.Appearance.BackColor = Color.White;
			else if (violation.PerfomanceDate != null || (violation.Paid != null && violation.FineSum <= violation.Paid))
				e.Appearance.BackColor = Color.Green;
			else if (violation.MaxPerfomanceDate != null && violation.MaxPerfomanceDate > DateTime.Today)
				e.Appearance.BackColor = Color.Yellow;
			else
				e.Appearance.BackColor = Color.Red;
		}
	}
}
