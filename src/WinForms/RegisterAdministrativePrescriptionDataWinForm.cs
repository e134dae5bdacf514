/*
 * Shows the administrative prescriptions register as a read-only banded grid, filtered by
 * inspectorate and a date range. CreateDataViewModel builds the view model, gives it to the grid
 * and toolbar, loads the inspectorate lookup and binds the filter editors to it. The refresh
 * button commits editor input and reloads the collection. Rows are coloured by execution status,
 * and editing goes through the prescription edit form.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	///<summary>
	/// Форма реестра административных предписаний
	///</summary>
	public partial class RegisterAdministrativePrescriptionDataWinForm : FakeRegisterAdministrativePrescriptionDataWinForm,
		IDataView<AdministrativePrescription>, IRegisterAdministrativePrescriptionDataView
	{
		/// <summary>
		/// Set only in CreateDataViewModel, so the "Все" button does nothing before that call.
		/// </summary>
		private RegisterAdministrativePrescriptionDataViewModel _viewModel;

		public RegisterAdministrativePrescriptionDataWinForm()
		{
			InitializeComponent();
			cbInspectorate.Properties.NullText = "Все";
			cbInspectorate.Properties.Buttons.Add(new EditorButton { Kind = ButtonPredefines.Glyph, Caption = "Все" });
			// The glyph button clears both the view model and the editor, which removes the
			// inspectorate filter.
			cbInspectorate.ButtonClick += (sender, e) =>
			{
				if (e.Button.Kind == ButtonPredefines.Glyph && _viewModel != null)
				{
					_viewModel.Inspectorate = null;
					cbInspectorate.EditValue = null;
				}
			};
		}

		IExecutableForm<AdministrativePrescription> IDataView<AdministrativePrescription>.EditForm
		{
			get { return new AdministrativePrescriptionEditWinForm(); }
		}

		/// <summary> Строка реестра правится только через предписание. </summary>
		IExecutableForm<AdministrativePrescriptionView> IDataView<AdministrativePrescriptionView>.EditForm
		{
			get { return null; }
		}

		public IExecutableForm<AdministrativePrescription> AdministrativePrescriptionEditForm
		{
			get { return new AdministrativePrescriptionEditWinForm(); }
		}

		protected override IAbstractDataViewModel<AdministrativePrescriptionView> CreateDataViewModel(DataFormExecuteType executeType,
		                                                                                           params object[] properties)
		{
			_viewModel = new RegisterAdministrativePrescriptionDataViewModel(this);
			gcData.ViewModel = _viewModel;
			bmData.ViewModel = _viewModel;
			// The unit of work is disposed right after ToList, so the lookup keeps an in-memory
			// list sorted by Code.
			using (var unitOfWork = new UnitOfWork())
				inspectorateBindingSource.DataSource = new InspectorateDAO(unitOfWork).GetAll().OrderBy(x => x.Code).ToList();
			viewModelBindingSource.DataSource = _viewModel;

			return _viewModel;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// Validate pushes the focused editor's value through its binding first, so the last
			// typed date is used.
			Validate();
			_viewModel.RefreshCollection();
		}

		/// <summary> Цвет строки по легенде реестра (кнопка палитры на панели). </summary>
		private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			var prescription = gvData.GetRow(e.RowHandle) as AdministrativePrescriptionView;
			if (e.RowHandle < 0 || prescription == null) return;
			// Example: no execution date, not done, deadline today gives red; deadline tomorrow
			// gives yellow.
			if (prescription.PrescriptionExecutionDate != null || prescription.IsDone == true)
				e.Appearance.BackColor = Color.Green;
			else if (prescription.PerfomanceDate == null)
				e.Appearance.BackColor = Color.White;
			else if (prescription.PerfomanceDate > DateTime.Today)
				e.Appearance.BackColor = Color.Yellow;
			else
				e.Appearance.BackColor = Color.Red;
		}
	}
}
