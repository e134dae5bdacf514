/*
 * Drives a register screen of administrative violations that has two grids. The main register is
 * filled through the base class by inspectorate, date range and three flags. A search grid is
 * filled from a wider set of search fields. Each grid has its own toolbar built from the same
 * kinds of commands: bulk check and uncheck of rows, a payment check against the GIS GMP service,
 * sending a decision to the FSSP service, showing the owner and opening a record. Commands for one
 * record read SelectedItem for the main grid or SearchSelectedItem for the search grid, then
 * refresh their own grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Enum;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.GISGMP;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.NSI.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class RegisterAdministrativeViolationDataViewModel : AbstractRegisterDataViewModel<Core.Data.AdministrativeViolationView, Core.Data.AdministrativeViolation, AdministrativeViolationViewDAO, IRegisterAdministrativeViolationDataView>
    {
        /// <summary>
        /// Cached shallow copy of the search grid's current row, rebuilt by SearchSelectedItem only
        /// when the current row's Id differs from the cached one.
        /// </summary>
        private Core.Data.AdministrativeViolationView _searchSelectedItem;
		/// <summary>
		/// Backing field for InspectorateSearch; its setter stores null in place of an inspectorate
		/// whose Code is 0.
		/// </summary>
		private Platform.Core.Data.Inspectorate _inspectorateSearch;
		
		/// <summary>
		/// Punishment types, loaded once in the constructor through PunishmentTypeDAO.GetAll.
		/// </summary>
		public RangeListCollectionView PunishmentTypeList;
        /// <summary>
        /// Group menus for the two toolbars: the Search variants go on the search toolbar, while
        /// ColorGroupCommand is placed on both toolbars as the same instance.
        /// </summary>
        private MyGroupCommand ColorGroupCommand, CheckGroupCommand, CheckGroupCommandSearch, CheckGisGmpGroupPaymentsCommand, CheckGisGmpGroupPaymentsCommandSearch;

        /// <summary>
        /// Builds the group menus, sets the default sort of both grids and the search defaults,
        /// then builds the search toolbar. The toolbar comes last because it adds children to the
        /// group menus created here and fills BarsSearch.
        /// </summary>
        public RegisterAdministrativeViolationDataViewModel(IRegisterAdministrativeViolationDataView view)
            : base(view)
        {
            // Group menus have an empty caption and show only an icon; their child commands are
            // added in CreateToolBar and CreateToolBarSearch.
            ColorGroupCommand = new MyGroupCommand
            {
                Caption ="",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png")
            };

            CheckGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")
            };

            // Separate group instances for the search toolbar, so its check and payment menus hold
            // the search versions of the commands and not the main-grid ones.
            CheckGroupCommandSearch = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")
            };

            CheckGisGmpGroupPaymentsCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/gis_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/gis_16.png")
            };

            CheckGisGmpGroupPaymentsCommandSearch = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/gis_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/gis_16.png")
            };

            // The main grid starts without the expired-only filter; ShowSentToFSSP and
            // ShowWithoutCharge keep the bool default false.
            OnlyExpired = false;
            // Main rows sort newest protocol date first; rows with equal protocol dates fall back
            // to the series number, also descending.
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<DateTime?>(x => x.ProtocolCreatingDatetime),
                                                                    ListSortDirection.Descending));
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<string>(x => x.ProtocolSerieNumber),
                                                                    ListSortDirection.Descending));
            
			// The search grid starts empty and is filled only when FindSearchCommand runs. The
			// check-all and payment helpers cast SourceCollection with "as" to
			// List<AdministrativeViolationView>, so any other source type makes that cast yield
			// null.
			SearchCollection = new RangeListCollectionView(new List<AdministrativeViolationView>());
            // Same two-level sort as the main grid, so both grids order rows alike.
            SearchCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<DateTime?>(x => x.ProtocolCreatingDatetime),
                                                                    ListSortDirection.Descending));
            SearchCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<string>(x => x.ProtocolSerieNumber),
                                                                    ListSortDirection.Descending));
			// Must exist before CreateToolBarSearch, which clears it and adds the search bar.
			BarsSearch = new ObservableCollection<BarModel>();
			
            PunishmentTypeList = new RangeListCollectionView(GetDAO<PunishmentTypeDAO>().GetAll());
            // Search defaults: no punishment type, end date now, no inspectorate, both flags off;
            // StartDateSearch and the protocol and resolution dates stay null.
            PunishmentTypeSearch = null;
            EndDateSearch = DateTime.Now;
			InspectorateSearch = null;
            OnlyWithDecisionSearch = false;
            OnlyExpiredSearch = false;
			
			// Runs last because it needs BarsSearch and the Search group menus created above.
			CreateToolBarSearch();
		}

        /// <summary>
        /// Rows of the search grid; its current item feeds SearchSelectedItem.
        /// </summary>
        public RangeListCollectionView SearchCollection { get; set; }

        /// <summary>
        /// Search toolbar kept in a dependency property so the view can bind to it.
        /// </summary>
        public ObservableCollection<BarModel> BarsSearch
        {
            get { return (ObservableCollection<BarModel>)GetValue(BarsSearchProperty); }
            set
            {
                SetValue(BarsSearchProperty, value);
            }
        }

		/// <summary>
		/// Returns a copy of the search grid's current row with only the fields the search commands
		/// read: Id, Person_Id, charge flag, decision Id, fine sum, performance date and paid sum.
		/// A row whose Inspectorate_Id is null yields null, so every search command treats it as no
		/// selection. No current item also yields null.
		/// </summary>
		public AdministrativeViolationView SearchSelectedItem
		{
			get
			{
				if (SearchCollection.CurrentItem != null)
				{
					var currentItem = SearchCollection.CurrentItem as AdministrativeViolationView;

					// Flags a current item that is not an AdministrativeViolationView.
					Trace.Assert(currentItem != null, "Объект коллекции имеет неверный тип.");

					// The copy is made only when the cache is empty or the row changed, so a row
					// that stays current keeps the values copied when it first became current.
					if (this._searchSelectedItem == null || currentItem.Id != this._searchSelectedItem.Id)
					{
						if (currentItem.Inspectorate_Id != null)
						{
							this._searchSelectedItem = new AdministrativeViolationView()
							{
								Id = currentItem.Id,
								Person_Id = currentItem.Person_Id,
								IsExistGISGMPCharge = currentItem.IsExistGISGMPCharge,
								AdministrationViolationDecision_Id = currentItem.AdministrationViolationDecision_Id,
								FineSum = currentItem.FineSum,
								PerfomanceDate = currentItem.PerfomanceDate,
								Paid = currentItem.Paid
							};
						}
						else
						{
							// Clears the cache, so the next read of the same row compares against
							// null and checks Inspectorate_Id again.
							this._searchSelectedItem = null;
						}
					}

					return _searchSelectedItem;
				}
				else
				{
					return null;
				}
			}
		}
		
		/// <summary>
		/// Opens the person page of the selected search row's owner, always on the violation page.
		/// Person_Id.Value requires the row to carry a person Id.
		/// </summary>
		protected void ShowPersonSearch()
        {
            if (SearchSelectedItem != null)
            {
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(SearchSelectedItem.Person_Id.Value),
                                                          PersonOperationPage.Violation);
            }
        }

        /// <summary>
        /// Main-grid version: asserts that the row has a person and passes OperationType, which
        /// this class fixes to the violation page.
        /// </summary>
        protected override void ShowPerson()
        {
            if (SelectedItem != null)
            {
                Trace.Assert(SelectedItem.Person_Id.HasValue);
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(SelectedItem.Person_Id.Value),
                                                        OperationType);
            }
        }

        /// <summary>
        /// Refills the main grid from Client.Get with the base inspectorate and dates plus this
        /// class's three flags. item goes to CollectionHelper.Refresh. Nothing happens until
        /// _initialized is set.
        /// </summary>
        protected override void RefreshCollection(AdministrativeViolationView item)
        {
            if (_initialized)
            {
                CollectionHelper.Refresh(DataCollection,
                                         this.Client.Get(Inspectorate, StartDate, EndDate, OnlyExpired, ShowSentToFSSP,
                                                         ShowWithoutCharge),
                                         item);
            }
        }

        /// <summary>
        /// Main-grid filters read only by RefreshCollection.
        /// </summary>
        public bool OnlyExpired { get; set; }
        public bool ShowSentToFSSP { get; set; }
        public bool ShowWithoutCharge { get; set; }

		/// <summary>
		/// Search filters read only by RefreshSearchCollection; they do not affect the main grid.
		/// </summary>
		public bool OnlyExpiredSearch { get; set; }
		public bool ShowSentToFSSPSearch { get; set; }
		public bool ShowWithoutChargeSearch { get; set; }
        public bool OnlyWithDecisionSearch { get; set; }
        /// <summary>
        /// Punishment type filter for the search, passed to Client.Get as text.
        /// </summary>
        public string PunishmentTypeSearch { get; set; }

		/// <summary>
		/// Choosing an inspectorate with Code 0 leaves the getter returning null, so Client.Get
		/// receives null for the inspectorate. Any other value, and null itself, is stored as
		/// given.
		/// </summary>
		public Platform.Core.Data.Inspectorate InspectorateSearch
		{
			get { return this._inspectorateSearch; }
			set
			{
				if (value != null && value.Code == 0)
				{
					this._inspectorateSearch = null;
					return;
				}
				this._inspectorateSearch = value;
			}
		}

		/// <summary>
		/// Date filters for the search. Each is passed to Client.Get as is, null included.
		/// </summary>
		public DateTime? StartDateSearch { get; set; }
		public DateTime? EndDateSearch { get; set; }
		
		public DateTime? StartDateProtocolSearch { get; set; }
		public DateTime? EndDateProtocolSearch { get; set; }
		public DateTime? StartDateResolutionSearch { get; set; }
		public DateTime? EndDateResolutionSearch { get; set; }
		
		/// <summary>
		/// Text filters for the search, passed to Client.Get unchanged.
		/// </summary>
		public string ProtocolNumberSearch { get; set; }
		public string ResolutionNumberSearch { get; set; }
		public string ArticleViolationsSearch { get; set; }
		public string PersonNameSearch { get; set; }
		public string OwnerNameSearch { get; set; }

        protected override PersonOperationPage OperationType
        {
            get { return PersonOperationPage.Violation; }
        }

        /// <summary>
        /// Prints only the main grid's rows with the main StartDate and EndDate and the client's
        /// template type; the search grid is not printed.
        /// </summary>
        protected override void Print()
        {
            AdministrativeViolationReportManager.PrintRegisterAdministrativeViolation(StartDate, EndDate, ClientOptionManager.TemplatesType, DataCollection);
        }

		/// <summary>
		/// Each read creates a new RelayCommand bound to the parameterless RefreshSearchCollection.
		/// </summary>
		public ICommand FindSearchCommand
		{
			get { return new RelayCommand(this.RefreshSearchCollection); }
		}
		
		/// <summary>
		/// Shows the wait cursor while the search grid reloads. The finally block restores the
		/// default cursor even if the query throws.
		/// </summary>
		protected void RefreshSearchCollection()
        {
            try
            {
                _view.SetWaitCursor();
                RefreshSearchCollection(null);
            }
            finally
            {
                _view.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Reloads one row by Id through Client.GetById and replaces it in the search grid; a null
        /// item does nothing. SendToFsspSearch passes it as the callback after the FSSP form.
        /// </summary>
        protected virtual void RefreshSearchCollectionById(DomainObject item)
        {
            if (item != null)
            {
                var updatedItem = this.Client.GetById(item.Id);
                CollectionHelper.RefreshItem(this.SearchCollection, updatedItem);
            }
        }

        /// <summary>
        /// Sends every search field, plus the client-wide ProtocolResolutionSearch option, to
        /// Client.Get and refreshes the search grid with the result. Nothing happens before
        /// _initialized is set or while SearchCollection is null.
        /// </summary>
        protected void RefreshSearchCollection(Core.Data.AdministrativeViolation item)
        {
            if (_initialized && SearchCollection != null)
            {
                CollectionHelper.Refresh(SearchCollection, Client.Get(
											InspectorateSearch,
											StartDateSearch,
											EndDateSearch,
											OnlyExpiredSearch,
											ShowSentToFSSPSearch,
											ShowWithoutChargeSearch,
											ProtocolNumberSearch,
											StartDateProtocolSearch,
											EndDateProtocolSearch,
											ResolutionNumberSearch,
											StartDateResolutionSearch,
											EndDateResolutionSearch,
											ArticleViolationsSearch,
											PunishmentTypeSearch,
                                            PersonNameSearch,
                                            OwnerNameSearch,
                                            OnlyWithDecisionSearch,
                                            ClientOptionManager.ProtocolResolutionSearch));
            }
        }

        /// <summary>
        /// Colour legend entries have no action delegate; each only names the row state its colour
        /// shows. White means no fine, green a paid fine, yellow unpaid before the due date and red
        /// unpaid after it.
        /// </summary>
        private MyParentCommand WhiteColorCommand
        {
            get
            {return new MyParentCommand(MyParentCommandType.Color, null, Color.White) {Caption = "- Штраф отсутствует"};}
        }
        private MyParentCommand GreenColorCommand
        {
            get
            {return new MyParentCommand(MyParentCommandType.Color, null, Color.Green) { Caption = "- Штраф оплачен" };}
        }
        /// <summary>
        /// Light blue marks a decision being passed to FSSP, as distinct from blue-violet below,
        /// which marks a record already sent to the FSSP service.
        /// </summary>
        private MyParentCommand LightBlue
        {
            get { return new MyParentCommand(MyParentCommandType.Color, null, Color.LightBlue) { Caption = "- Передача постановления в ФССП" }; }
        }
        private MyParentCommand YellowColorCommand
        {
            get { return new MyParentCommand(MyParentCommandType.Color, null, Color.Yellow) { Caption = "- Штраф не оплачен (дата \"Исполнить до\" НЕ ИСТЕКЛА) " }; }
        }
        private MyParentCommand RedColorCommand
        {
            get{return new MyParentCommand(MyParentCommandType.Color, null, Color.Red) { Caption = "- Штраф не оплачен (дата \"Исполнить до\" ИСТЕКЛА)" };}
        }


		private MyParentCommand BlueVioletColorCommand
		{
			get { return new MyParentCommand(MyParentCommandType.Color, null, Color.BlueViolet) { Caption = "- Отправлено на сервис ФССП" }; }
		}

		
		/// <summary>
		/// Pink marks a record sent to the employer, and cyan a cancelled decision.
		/// </summary>
		private MyParentCommand PinkColorCommand
		{
			get { return new MyParentCommand(MyParentCommandType.Color, null, Color.Pink) { Caption = "- Отправлено работодателю" };}
		}

		private MyParentCommand CyanColorCommand
		{
			get { return new MyParentCommand(MyParentCommandType.Color, null, Color.Cyan) { Caption = "- Постановление отменено"}; }
		}

        /// <summary>
        /// Rebuilds the main toolbar in this order: check menu, payment-check menu, show person,
        /// then the edit commands when IsEditing is set, then view, print, FSSP if licensed, and
        /// the colour legend. Bars is cleared first, so the bar itself is not duplicated.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);

            // Region option 157 set to "1" disables Edit and Delete whatever the user's rights;
            // any other value leaves them to the rights checks below.
            var isEnabled = GetDAO<RegionOptionDAO>().Get(157).ValueData == "1";

            bar.Commands.Add(CheckGroupCommand);
			CheckGroupCommand.Commands.Add(CheckAllUnpaidCommand);
			CheckGroupCommand.Commands.Add(CheckAllCommand);
			CheckGroupCommand.Commands.Add(UncheckAllCommand);
            bar.Commands.Add(CheckGisGmpGroupPaymentsCommand);
            CheckGisGmpGroupPaymentsCommand.Commands.Add(CheckGisGmpPaymentsCommand);

            bar.Commands.Add(ShowPersonCommand);

            if (IsEditing)
            {
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(EditDecisionCommand);
                bar.Commands.Add(SelectChargeCommand);
                // Edit needs right "UP" and Delete right "DL", and both also need option 157 off.
                // For example, with the option at "1" a user holding "UP" still gets a disabled
                // Edit.
                EditCommand.IsEnabled = !isEnabled && UserHasRights("UP");
                DeleteCommand.IsEnabled = !isEnabled && UserHasRights("DL");
            }

            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(PrintCommand);
            // The FSSP command is shown only when the module license lists the current database
            // region. DbRegionCode.Value requires a region code to be set.
            if (SMEVServiceLicense.FSSPModule.AllowFsspModule.Any(x => x.CodeRegion == Current.DbRegionCode.Value))
            {
                bar.Commands.Add(SendToFsspCommand);
            }
			// The order of the Add calls below sets the order of the legend in the menu.
			bar.Commands.Add(ColorGroupCommand);
			ColorGroupCommand.Commands.Add(WhiteColorCommand);
			ColorGroupCommand.Commands.Add(CyanColorCommand);
			ColorGroupCommand.Commands.Add(GreenColorCommand);
			ColorGroupCommand.Commands.Add(BlueVioletColorCommand);
			ColorGroupCommand.Commands.Add(PinkColorCommand);
			ColorGroupCommand.Commands.Add(LightBlue);
			ColorGroupCommand.Commands.Add(YellowColorCommand);
			ColorGroupCommand.Commands.Add(RedColorCommand);
        }

		/// <summary>
		/// Marks every main row as checked, then asks the view to redraw its table. This requires
		/// _view to implement IGridWithCheckBoxRowForm&lt;AdministrativeViolationView&gt;.
		/// </summary>
		private void CheckAll()
		{
			(DataCollection.SourceCollection as List<AdministrativeViolationView>)
				.ForEach(x => { x.IsChecked = true; });

			(_view as IGridWithCheckBoxRowForm<AdministrativeViolationView>).UpdateDataTable();
		}

		/// <summary>
		/// Clears the mark on every main row and redraws the table the same way.
		/// </summary>
		private void UncheckAll()
		{
            (DataCollection.SourceCollection as List<AdministrativeViolationView>)
                .ForEach(x => { x.IsChecked = false; });

            (_view as IGridWithCheckBoxRowForm<AdministrativeViolationView>).UpdateDataTable();
		}

        /// <summary>
        /// Unpaid means no performance date and a fine sum above the paid sum. For example, FineSum
        /// 500 and Paid 300 with no PerfomanceDate is checked, while Paid 500 is not. Rows already
        /// checked stay checked.
        /// </summary>
        private void CheckAllUnpaid()
        {
            (DataCollection.SourceCollection as List<AdministrativeViolationView>).Where(
                x => !x.PerfomanceDate.HasValue && !(x.FineSum <= x.Paid)).ToList().ForEach(x => { x.IsChecked = true; });

            (_view as IGridWithCheckBoxRowForm<AdministrativeViolationView>).UpdateDataTable();
        }

        /// <summary>
        /// Each read builds a new command object bound to CheckAllUnpaid.
        /// </summary>
        public MyParentCommand CheckAllUnpaidCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.AlwaysEnabled, CheckAllUnpaid) {Caption = "Отметить все неоплаченные штрафы"};
            }
        }

		public MyParentCommand CheckAllCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.AlwaysEnabled, CheckAll) {Caption = "Отметить все штрафы"};
			}
		}

		public MyParentCommand UncheckAllCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.AlwaysEnabled, UncheckAll) { Caption = "Снять отметку со всех штрафов" };
			}
		}

        /// <summary>
        /// Search-grid counterparts of the three check helpers; they redraw through
        /// UpdateDataTableSearch.
        /// </summary>
        private void CheckAllSearch()
        {
            (SearchCollection.SourceCollection as List<AdministrativeViolationView>)
                .ForEach(x => { x.IsChecked = true; });

            (_view as IGridWithCheckBoxRowForm<AdministrativeViolationView>).UpdateDataTableSearch();
        }

        private void UncheckAllSearch()
        {
            (SearchCollection.SourceCollection as List<AdministrativeViolationView>)
                .ForEach(x => { x.IsChecked = false; });

            (_view as IGridWithCheckBoxRowForm<AdministrativeViolationView>).UpdateDataTableSearch();
        }

        /// <summary>
        /// Uses the same unpaid rule as CheckAllUnpaid, applied to the search rows.
        /// </summary>
        private void CheckAllUnpaidSearch()
        {
            (SearchCollection.SourceCollection as List<AdministrativeViolationView>).Where(
                x => !x.PerfomanceDate.HasValue && !(x.FineSum <= x.Paid)).ToList().ForEach(x => { x.IsChecked = true; });

            (_view as IGridWithCheckBoxRowForm<AdministrativeViolationView>).UpdateDataTableSearch();
        }

        public MyParentCommand CheckAllUnpaidSearchCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.AlwaysEnabled, CheckAllUnpaidSearch) { Caption = "Отметить все неоплаченные штрафы" };
            }
        }

        public MyParentCommand CheckAllSearchCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.AlwaysEnabled, CheckAllSearch) { Caption = "Отметить все штрафы" };
            }
        }

        public MyParentCommand UncheckAllSearchCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.AlwaysEnabled, UncheckAllSearch) { Caption = "Снять отметку со всех штрафов" };
            }
        }
		
		/// <summary>
		/// The third argument carries the result of the "IN" rights check, taken when the property
		/// is read.
		/// </summary>
		private MyParentCommand SendToFsspSearchCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.AlwaysEnabled, SendToFsspSearch, UserHasRights("IN")) { Caption = "Отправить в ФССП", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/fssp_32.png") };
			}
		}
		
		private MyParentCommand SendToFsspCommand
		{
			get
			{
				return new MyParentCommand(MyParentCommandType.AlwaysEnabled, SendToFssp, UserHasRights("IN")) { Caption = "Отправить в ФССП", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/fssp_32.png") };
			}
		}

		/// <summary>
		/// Sends the selected search row to the FSSP request form. This needs a row, a fine sum
		/// above zero and a decision Id; otherwise it shows a warning. When the form reports back,
		/// the callback reloads that one row in the search grid.
		/// </summary>
		private void SendToFsspSearch()
		{
			if (SearchSelectedItem != null)
			{
                if (SearchSelectedItem.FineSum > 0)
				{
                    if (SearchSelectedItem.AdministrationViolationDecision_Id != null)
                    {
                        _view.SetWaitCursor();
                        // The form receives the violation Id and the decision Id. The callback
                        // reads SearchSelectedItem again when it runs, so it reloads whatever row
                        // is current at that time.
                        this._view.FSSPRequestServiceEditForm.Execute(
                            ExecuteType.Execute,
                            null,
                            item => RefreshSearchCollectionById(SearchSelectedItem),
                            SearchSelectedItem.Id,
                            SearchSelectedItem.AdministrationViolationDecision_Id);
                    }
                    else
					{
						_view.ShowMessage("Отсутствует сумма штрафа!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
				else
				{
                    _view.ShowMessage("Отсутствует сумма штрафа!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
			}
			else
			{
				_view.ShowMessage("Не выбрано административное правонарушение!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
		}

		/// <summary>
		/// Main-grid version with the same three checks. Its callback reloads the row through the
		/// base RefreshCollectionById.
		/// </summary>
		private void SendToFssp()
		{
			if (SelectedItem != null)
			{
				if (SelectedItem.FineSum > 0)
				{
					if (SelectedItem.AdministrationViolationDecision_Id != null)
					{
						_view.SetWaitCursor();
						this._view.FSSPRequestServiceEditForm.Execute(
							ExecuteType.Execute,
							null,
							item => RefreshCollectionById(SelectedItem),
							SelectedItem.Id,
							SelectedItem.AdministrationViolationDecision_Id);
					}
					else
					{
						_view.ShowMessage("Отсутствует сумма штрафа!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
					}
				}
				else
				{
                    _view.ShowMessage("Отсутствует сумма штрафа!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
			}
			else
			{
				_view.ShowMessage("Не выбрано административное правонарушение!", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
		}

        /// <summary>
        /// Opens the edit form read-only with a stub object that holds only the Id; a null
        /// selection does nothing.
        /// </summary>
        public void ShowSearchAdministrativeViolation()
        {
            if (SearchSelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Read, new Core.Data.AdministrativeViolation { Id = SearchSelectedItem.Id });
            }
        }

        private MyParentCommand ShowSearchAdministrativeViolationCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.AlwaysEnabled, ShowSearchAdministrativeViolation) {Caption = "Просмотр",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")};
            }
        }

		/// <summary>
		/// The owner command is available regardless of the selection; ShowPersonSearch itself
		/// skips a null selection.
		/// </summary>
		protected MyParentCommand ShowPersonSearchCommand
        {
            get { 
				return new MyParentCommand(MyParentCommandType.AlwaysEnabled, ShowPersonSearch)
				       	{Caption = "Показать данные о владельце",
                            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")}; }
        }

        /// <summary>
        /// Each read builds a new command; the second argument passed to MyCommand is true.
        /// </summary>
        protected MyCommand CheckGisGmpPaymentsCommand
        {
            get
            {
                return new MyCommand(this.CheckGisGmpPayments, true) {Caption = "Проверить оплату в ГИС ГМП"};
            }
        }
        protected MyCommand CheckGisGmpPaymentsCommandSearch
        {
            get
            {
                return new MyCommand(this.CheckGisGmpPaymentsSearch, true) { Caption = "Проверить оплату в ГИС ГМП" };
            }
        }

        /// <summary>
        /// Chooses the rows to check. With no checked rows it checks the selected row. With one
        /// checked row it checks that row and ignores the selection. With two or more it hands the
        /// list to the view and then reloads the main grid. A single row with a performance date,
        /// or with a fine sum at or below the paid sum, gets a notice instead of a request.
        /// </summary>
        protected void CheckGisGmpPayments()
        {
            var list = (DataCollection.SourceCollection as List<AdministrativeViolationView>).Where(x => x.IsChecked == true).ToList();
            if (list.Count == 0)
            {
                if (SelectedItem != null)
                {
                    if (SelectedItem.PerfomanceDate != null || SelectedItem.FineSum <= SelectedItem.Paid)
                    {
                        _view.ShowMessage("Выбранное правонарушение уже отмечено как оплаченное", "Внимание", MessageBoxButton.OK,
                                          MessageBoxImage.Information);
                    }
                    else
                    {
                        CheckGisGmpPayment(SelectedItem);
                    }
                }
                else
                {
                    _view.ShowMessage("Не выбрано правонарушение", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else if (list.Count == 1)
            {
                var item = list.First();
                if (item.PerfomanceDate != null || item.FineSum <= item.Paid)
                {
                    _view.ShowMessage("Выбранное правонарушение уже отмечено как оплаченное", "Внимание", MessageBoxButton.OK,
                                      MessageBoxImage.Information);
                }
                else
                {
                    CheckGisGmpPayment(item);
                }

                // Single-row checks return without reloading the grid.
                return;
            }
            else
            {
                CheckGisgmpPayments(list);
                // base.RefreshCollection reloads the main grid after the bulk check, so new
                // payment states are shown.
                base.RefreshCollection();
            }
        }

        /// <summary>
        /// Search-grid version with the same three cases, reading checked rows from the search grid
        /// and falling back to SearchSelectedItem.
        /// </summary>
        protected void CheckGisGmpPaymentsSearch()
        {
            var list = (SearchCollection.SourceCollection as List<AdministrativeViolationView>).Where(x => x.IsChecked == true).ToList();
            if (list.Count == 0)
            {
                if (SearchSelectedItem != null)
                {
                    if (SearchSelectedItem.PerfomanceDate != null || SearchSelectedItem.FineSum <= SearchSelectedItem.Paid)
                    {
                        _view.ShowMessage("Выбранное правонарушение уже отмечено как оплаченное", "Внимание", MessageBoxButton.OK,
                                          MessageBoxImage.Information);
                    }
                    else
                    {
                        CheckGisGmpPayment(SearchSelectedItem);
                    }
                }
                else
                {
                    _view.ShowMessage("Не выбрано правонарушение", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else if (list.Count == 1)
            {
                var item = list.First();
                if (item.PerfomanceDate != null || item.FineSum <= item.Paid)
                {
                    _view.ShowMessage("Выбранное правонарушение уже отмечено как оплаченное", "Внимание", MessageBoxButton.OK,
                                      MessageBoxImage.Information);
                }
                else
                {
                    CheckGisGmpPayment(item);
                }

                return;
            }
            else
            {
                CheckGisgmpPayments(list);
                // The parameterless overload reloads the search grid under the wait cursor.
                RefreshSearchCollection();
            }
        }

        /// <summary>
        /// Enabled only with right "UP". The property is read each time CreateToolBar runs.
        /// </summary>
        private MyCommand SelectChargeCommand
        {
            get
            {
                return new MyCommand(SelectCharge, UserHasRights("UP"))
                       	{
                       		Caption = "Выбор начисления",
                       		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
                       	};
            }
        }

        private MyCommand EditDecisionCommand
        {
            get
            {
                return new MyCommand(EditDecisionWithCheck, UserHasRights("UP"))
                       	{
                       		Caption = "Постановление",
                       		LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                       		SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png")
                       	};
            }
        }

        /// <summary>
        /// Opens the charge picker for the selected row only when its punishment type text is
        /// "Штраф" and it has no linked GIS GMP charge; each other case shows a warning. Afterwards
        /// the row is read again, and if a charge is now linked the row is removed from the main
        /// grid.
        /// </summary>
        public void SelectCharge()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.PunishmentType == "Штраф")
                {
                    if (!SelectedItem.IsExistGISGMPCharge)
                    {
                        _view.GISGMPChargeOnAdministrativeViolationDataWinForm.Execute(DataFormExecuteType.Get,
                                                                                       null,
                                                                                       SelectedItem);
                        
                        // A new unit of work reads the stored row and not the grid's copy, so the
                        // result reflects what the picker saved.
                        using (var unitOfWork = new UnitOfWork())
                        {
                            var currentItem = DaoFactory.GetDAO<AdministrativeViolationViewDAO>(unitOfWork).GetById(SelectedItem.Id);
                            if (currentItem.IsExistGISGMPCharge)
                            {
                                this.DataCollection.Remove(SelectedItem);
                            }
                        }
                        
                    }
                    else
                    {
                        _view.ShowMessage("К данному штрафу уже привязано начисление.", "Внимание!", MessageBoxButton.OK,
                                      MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else
                {
                    _view.ShowMessage("Тип наказания не соответствует штрафу.", "Внимание!", MessageBoxButton.OK,
                                      MessageBoxImage.Exclamation);
                    return;
                }
            }
            else
            {
                _view.ShowMessage("Необходимо выбрать штраф, к которому будет привязываться начисление.", "Внимание!", MessageBoxButton.OK,
                                      MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Allows editing a decision when the row has no resolution date, or when the resolution's
        /// inspector belongs to the current inspectorate; otherwise it shows a stop message. With a
        /// resolution date, ResolutionInspector_Id must be set, since its Value is read.
        /// </summary>
        private void EditDecisionWithCheck()
        {
            if (SelectedItem == null)
                return;

            if (SelectedItem.ResolutionCreatingDatetime == null || ((SelectedItem.ResolutionCreatingDatetime != null) && (GetDAO<InspectorDAO>().GetById(SelectedItem.ResolutionInspector_Id.Value).Inspectorate_Id == Current.Inspectorate_Id)))
            {
                EditDecision();
                return;
            }

            _view.ShowMessage("Запрещено редактировать постановления, заведенные в других инспекциях.",
                                         MessageBoxButton.OK, MessageBoxImage.Stop);
        }

        /// <summary>
        /// Asks GIS GMP for payments of one violation, but only when region option 118 is "1".
        /// Region option 221 supplies the export type passed to the DAO and to the version check.
        /// When that check returns true, each result code maps to one fixed message. When it
        /// returns false, only a notice that the request was sent is shown.
        /// </summary>
        private void CheckGisGmpPayment(AdministrativeViolationView item)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var isEnabled = new RegionOptionDAO(unitOfWork).Get(118).ValueData == "1";
                if (isEnabled)
                {
                    // Counters start at zero, and only case 21 adds to them. For example,
                    // AlreadyExistsGisgmpPayment 2 and CreatedPayment 1, with the other two null,
                    // print 2, 0, 0 and 1.
                    int listCountWasAlready = 0;
                    int listCountNew = 0;
                    int listCountPaymentWasAlready = 0;
                    int listCountPaymentNew = 0;
                    var checkResult = new CheckResult();
                    var exportType = GetDAO<RegionOptionDAO>().Get(221).ValueData;
                    // The DAO returns a result code and fills checkResult through the out
                    // parameter. checkResult is read only in case 21.
                    int result = new GISGMPPaymentDAO(unitOfWork).CheckGisgmpPayment(item, Current.Inspector_Id, out checkResult, exportType);

                    // The two boolean arguments are passed as true and false, and the result code
                    // is interpreted only when this check succeeds.
                    if (IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(exportType, true , false))
                    {
                        switch (result)
                        {
                            case 19:
                                _view.ShowMessage(
                                    "Сумма штрафа по постановлению не может быть равна нулю. Создание платежа невозможно",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 13: 
                                _view.ShowMessage(
                                    "Платеж ГИС ГМП уже загружен, но невозможно создать платеж эксперта. КБК платежа ГИС ГМП и КБК в постановлении отличаются",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 14: 
                                _view.ShowMessage(
                                    "Невозможно создать платеж эксперта, т.к. КБК платежа ГИС ГМП и КБК штрафа в постановлении не совпадают. Платеж ГИС ГМП не загружен",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 4: 
                                _view.ShowMessage(
                                    "По адм. правонарушению отсутствует постановление. Создание платежа невозможно",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 5: 
                                _view.ShowMessage("По адм. правонарушению отсутствует начисление ГИС ГМП",
                                                  MessageBoxButton.OK, MessageBoxImage.Information);
                                break;
                            case 10:
                                _view.ShowMessage("Платеж ГИС ГМП по начислению ГИС ГМП не найден.",
                                                  MessageBoxButton.OK, MessageBoxImage.Information);
                                break;
                            case 7: 
                                _view.ShowMessage(
                                    "Платеж ГИС ГМП уже загружен, но не найдено лицо, на которого выписано постановление, либо у лица отсутствует номер дела. Создание платежа эксперта невозможно",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 15: 
                                _view.ShowMessage(
                                    "Не найдено лицо, на которого выписано постановление, либо у лица отсутствует номер дела. Создание платежа эксперта невозможно. Платеж ГИС ГМП не загружен",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 18: 
                                _view.ShowMessage(
                                    "У постановления тип наказания не  \"Штраф\". Cоздание платежа невозможно",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 2: 
                                _view.ShowMessage(
                                    "Платеж ГИС ГМП, связанный с начислением ГИС ГМП, уже существует. Был создан платеж эксперта",
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                                break;
                            case 1: 
                                _view.ShowMessage(
                                    "По начислению ГИС ГМП, связанному с адм. правонарушению, есть платеж в ГИС ГМП. Платеж ГИС ГМП загружен и создан платеж эксперта.",
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                                break;
                            case 3: 
                                _view.ShowMessage("Начисление ГИС ГМП уже оплачено. Платеж эксперта уже существует",
                                                  MessageBoxButton.OK, MessageBoxImage.Information);
                                break;
                            case 11: 
                                _view.ShowMessage(
                                    "Платеж ГИС ГМП уже загружен, но невозможно создать платеж эксперта. Суммы в платеже ГИС ГМП и штрафе в постановлении отличаются",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 12: 
                                _view.ShowMessage(
                                    "Невозможно создать платеж эксперта, т.к. суммы в платеже ГИС ГМП и адм. правонарушении не совпадают. Платеж ГИС ГМП не загружен",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 6: 
                                _view.ShowMessage(
                                    "Ошибка! Найдено несколько начислений ГИС ГМП, привязанных к адм. правонарушению",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 17: 
                                _view.ShowMessage(
                                    "Невозможно создать платеж эксперта, т.к. найдено несколько платежей ГИС ГМП по начислению ГИС ГМП",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 8: 
                                _view.ShowMessage(
                                    "Платеж ГИС ГМП уже загружен, но невозможно создать платеж эксперта. У адм. правонарушения найдено несколько оплаченных действий",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 16: 
                                _view.ShowMessage(
                                    "Невозможно создать платеж эксперта. У адм. правонарушения найдено несколько оплаченных действий. Платеж ГИС ГМП не загружен",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 9: 
                                _view.ShowMessage(
                                    "Ошибка! По платежу ГИС ГМП, связанному с начислением ГИС ГМП, найдено несколько платежей эксперта",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 20:
                                _view.ShowMessage(
                                    "Невозможно создать платеж, т.к. выполнена отмена решения",
                                    MessageBoxButton.OK, MessageBoxImage.Stop);
                                break;
                            case 21:
                                // Null counts from checkResult count as zero.
                                listCountWasAlready += checkResult.AlreadyExistsGisgmpPayment ?? 0;
                                listCountNew += checkResult.CreatedGisgmpPayment ?? 0;
                                listCountPaymentNew += checkResult.CreatedPayment ?? 0;
                                listCountPaymentWasAlready += checkResult.AlreadyExistsPayment ?? 0;
                                // Lists existing and new GIS GMP payments, then existing and new
                                // expert payments, each on its own line.
                                var message = string.Format(@"Найдено платежей ГИС ГМП, которые уже существуют: {0}{1}Найдено платежей ГИС ГМП и сохранено в базу: {2}{3}Платежи эксперта, которые уже существуют: {4}{5}Создано новых платежей эксперта: {6}{7}",
                                                            listCountWasAlready,
                                                            Environment.NewLine,
                                                            listCountNew,
                                                            Environment.NewLine,
                                                            listCountPaymentWasAlready,
                                                            Environment.NewLine,
                                                            listCountPaymentNew,
                                                            Environment.NewLine);
                                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Information);
                                break;
                            // Result codes without a case show no message.
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // In this branch the answer arrives later, so only the request notice is
                        // shown.
                        _view.ShowMessage("Запрос платежей и квитанций завершен. Ожидайте получение ответа.",
                                  MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                else
                {
                    // The message names the regional option that has to be switched on for payment
                    // loading.
                    _view.ShowMessage("Загрузка платежей невозможна, т.к. отключена областная опция \"Формирование начислений ГИС ГМП из адм. практики\"",
                                      MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }
        }

        /// <summary>
        /// The bulk check is delegated to the view; an empty list does nothing.
        /// </summary>
        private void CheckGisgmpPayments(List<AdministrativeViolationView> list)
        {
            if (list.Count == 0)
            {
                return;
            }
            _view.CheckGisGmpPayments(list);
        }

		/// <summary>
		/// Builds the search toolbar like the main one but without edit, print or decision
		/// commands. It reuses the ColorGroupCommand instance, so its legend holds whatever
		/// CreateToolBar added.
		/// </summary>
		protected void CreateToolBarSearch()
		{
			BarsSearch.Clear();
			var bar = new BarModel();
			BarsSearch.Add(bar);

            bar.Commands.Add(CheckGroupCommandSearch);
            CheckGroupCommandSearch.Commands.Add(CheckAllUnpaidSearchCommand);
            CheckGroupCommandSearch.Commands.Add(CheckAllSearchCommand);
            CheckGroupCommandSearch.Commands.Add(UncheckAllSearchCommand);
            bar.Commands.Add(CheckGisGmpGroupPaymentsCommandSearch);
            CheckGisGmpGroupPaymentsCommandSearch.Commands.Add(CheckGisGmpPaymentsCommandSearch);

			// Same license check as on the main toolbar; DbRegionCode must have a value here too.
			if (SMEVServiceLicense.FSSPModule.AllowFsspModule.Any(x => x.CodeRegion == Current.DbRegionCode.Value))
			{
				bar.Commands.Add(SendToFsspSearchCommand);
			}

			bar.Commands.Add(ShowPersonSearchCommand);
			bar.Commands.Add(ShowSearchAdministrativeViolationCommand);
			bar.Commands.Add(ColorGroupCommand);
		}
		
        /// <summary>
        /// Refuses to edit a protocol whose WorkOnLine_Id points to an existing work-on-line record
        /// and sends the user to that section instead. If the record no longer exists, or the Id is
        /// null, the base edit check runs.
        /// </summary>
        protected override void EditWithCheck()
        {
	        if (SelectedItem != null && SelectedItem.WorkOnLine_Id != null)
	        {
                if (GetDAO<WorkOnLineDAO>().CheckIfExists(SelectedItem.WorkOnLine_Id.Value))
		        {
                    _view.ShowMessage("Запрещено редактировать протоколы, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Stop);
			        return;
		        }
	        }

	        base.EditWithCheck();
        }

        /// <summary>
        /// Same rule as EditWithCheck, applied to deletion before the base delete confirmation.
        /// </summary>
        protected override void AskAndDeleteWithCheck()
        {
	        if (SelectedItem != null && SelectedItem.WorkOnLine_Id != null)
	        {
                if (GetDAO<WorkOnLineDAO>().CheckIfExists(SelectedItem.WorkOnLine_Id.Value))
		        {
                    _view.ShowMessage("Запрещено удалять протоколы, созданные из работы на линии! Для этого воспользуйтесь соответствующим разделом.", MessageBoxButton.OK, MessageBoxImage.Stop);
			        return;
		        }
	        }

	        base.AskAndDeleteWithCheck();
        }
        
        /// <summary>
        /// Stored in client options, not in the view model, so RefreshSearchCollection reads the
        /// same value. A changed value is saved at once, and setting the current value skips the
        /// save.
        /// </summary>
        public bool ProtocolResolutionSearch {
            get
            {
                return ClientOptionManager.ProtocolResolutionSearch;
            }
            set
            {
                if (ClientOptionManager.ProtocolResolutionSearch != value)
                {
                    ClientOptionManager.ProtocolResolutionSearch = value;
                    ClientOptionManager.Save();
                }
            }
        }
    }
}
