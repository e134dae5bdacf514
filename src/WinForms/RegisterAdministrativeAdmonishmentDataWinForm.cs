/*
 * Shows a register of admonishments in a grid filtered by inspectorate and a date range.
 * CreateDataViewModel builds the view model, hands it to the grid and bar manager, loads
 * inspectorates sorted by code into the lookup and binds the filter editors to the view model. The
 * refresh button pushes edits into the view model and reloads its collection, and rows are
 * coloured by their done and due dates.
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
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	///<summary>
	/// Форма реестра предостережений
	///</summary>
	public partial class RegisterAdministrativeAdmonishmentDataWinForm : FakeRegisterAdministrativeAdmonishmentDataWinForm, IDataView<AdministrativeAdmonishment>
	{
		private RegisterAdministrativeAdmonishmentDataViewModel _viewModel;

		public RegisterAdministrativeAdmonishmentDataWinForm()
		{
			InitializeComponent();
			cbInspectorate.Properties.NullText = "Все";
			cbInspectorate.Properties.Buttons.Add(new EditorButton { Kind = ButtonPredefines.Glyph, Caption = "Все" });
			cbInspectorate.ButtonClick += (sender, e) =>
			{
				// The view model exists only after CreateDataViewModel, so clicks before then do
				// nothing.
				if (e.Button.Kind == ButtonPredefines.Glyph && _viewModel != null)
				{
					_viewModel.Inspectorate = null;
					cbInspectorate.EditValue = null;
				}
			};
		}

		IExecutableForm<AdministrativeAdmonishment> IDataView<AdministrativeAdmonishment>.EditForm
		{
			get { return new AdministrativeAdmonishmentEditWinForm(); }
		}

		protected override IAbstractDataViewModel<AdministrativeAdmonishmentView> CreateDataViewModel(DataFormExecuteType executeType,
		                                                                                           params object[] properties)
		{
			_viewModel = new RegisterAdministrativeAdmonishmentDataViewModel(this);
			gcData.ViewModel = _viewModel;
			bmData.ViewModel = _viewModel;
			// ToList runs the query before the unit of work is disposed.
			using (var unitOfWork = new UnitOfWork())
				inspectorateBindingSource.DataSource = new InspectorateDAO(unitOfWork).GetAll().OrderBy(x => x.Code).ToList();
			viewModelBindingSource.DataSource = _viewModel;

			return _viewModel;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// Validate commits the focused editor's value through its binding, so the reload reads
			// the latest filters.
			Validate();
			_viewModel.RefreshCollection();
		}

		/// <summary> Исполненные предостережения - зелёные, с истёкшим сроком - красные. </summary>
		private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			var admonishment = gvData.GetRow(e.RowHandle) as AdministrativeAdmonishmentView;
			// Negative handles are service rows such as the auto-filter row, left unstyled.
			if (e.RowHandle < 0 || admonishment == null) return;
			// Done wins over overdue; a due date of today is not yet red, only one before today.
			if (admonishment.DoneDate != null)
				e.Appearance.BackColor = Color.Green;
			else if (admonishment.DueDate != null && admonishment.DueDate < DateTime.Today)
				e.Appearance.BackColor = Color.Red;
		}
	}
}
