/*
 * Shows a read-only register of presentments filtered by inspectorate and date range.
 * CreateDataViewModel builds the view model and points the grid, toolbar, inspectorate list and
 * filter editors at it. The refresh button and the added "Все" lookup button then run its
 * commands, so both handlers depend on that method having run first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
	///<summary>
	/// Форма регистра представлений по административному правонарушению
	///</summary>
	public partial class RegisterAdministrativePresentmentDataWinForm : FakeRegisterAdministrativePresentmentDataWinForm, IDataView<Presentment>
	{

		private RegisterAdministrativePresentmentDataViewModel _viewModel;
		public RegisterAdministrativePresentmentDataWinForm()
		{
			InitializeComponent();
			if (cbInspectorate.Properties != null)
			{
				// The caption is set only outside the Visual Studio designer process.
				if(System.Diagnostics.Process.GetCurrentProcess().ProcessName != "devenv")
				cbInspectorate.Properties.NullText = "Все";
				// This Glyph button sits beside the designer's Combo dropdown button, and the
				// handler below reacts only to the Glyph kind, so opening the dropdown runs no
				// command.
				cbInspectorate.Properties.Buttons.Add(new EditorButton { Kind = ButtonPredefines.Glyph, Caption = "Все" });
				cbInspectorate.ButtonClick += (sender, e) =>
				{
					if (e.Button.Kind == ButtonPredefines.Glyph)
					{
						_viewModel.AllInspectorateCommand.Execute(null);
					}
				};
			}
		}

		IExecutableForm<Presentment> IDataView<Presentment>.EditForm
		{
			// Returns a new edit form on every access.
			get { return new PresentmentEditWinForm(); }
		}

		protected override IAbstractDataViewModel<PresentmentView> CreateDataViewModel(DataFormExecuteType executeType,
		                                                                         params object[] properties)
		{
			_viewModel = new RegisterAdministrativePresentmentDataViewModel(this);
			gcData.ViewModel = _viewModel;
			bmData.ViewModel = _viewModel;
			// Lookup items come from the view model's list, replacing the design-time Inspectorate
			// type source.
			inspectorateBindingSource.DataSource = _viewModel.InspectorateList;
			viewModelBindingSource.DataSource = _viewModel;

			return _viewModel;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			_viewModel.FindCommand.Execute(null);
		}
	}
}
