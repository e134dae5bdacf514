/*
 * Modal dialog for picking vehicles. The upper grid lists owners (PersonView), filtered by
 * inspectorate and by the name typed in teOwner. The lower grid lists vehicles (ViolationCarView)
 * with a check column and a per-row violation editor. CreateDataViewModel creates the view model
 * and attaches all bindings, toolbars and the in-grid editor. Later edits are forwarded to the
 * view model: row checks go through CheckedCar, per-row violations through SelectViolationTypes,
 * and the upper violation combo through ViolationListForAllCars. Execute shows the dialog and
 * returns the view model's checked vehicles only when it closes with OK.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма выбора машин.
    /// </summary>
    public class ViolationCarSelectDataWinForm : FakeViolationCarSelectDataWinForm, ISelectViolationCarDataView
    {
        /// <summary>
        /// Обработчик данных вида "Список машин"
        /// </summary>
        private ViolationCarSelectDataViewModel _viewModel;

        /// <summary>
        /// Форма выбора записи
        /// </summary>
        public IExecutableForm<ViolationCarView> EditForm
        {
            // Always null, so this view supplies no form for editing a vehicle row.
            get { return null; }
        }

        /// <summary>
        /// Each read creates a new form instance.
        /// </summary>
        IExecutableForm<PhysicalPerson> ISelectViolationCarDataView.PhysicalPersonEditForm
        {
            get
            {
                return new NSI.WinForms.PhysicalPersonEditWinForm();
            }
        }

        IExecutableForm<JuridicalPerson> ISelectViolationCarDataView.JuridicalPersonEditForm
        {
            get
            {
                return new NSI.WinForms.JuridicalPersonEditWinForm();
            }
        }
        // Флаг загрузки формы
        private bool _isFormLoaded = false;

        /// <summary>
        /// Returns vehicles in the order the grid now shows them, after its filter and sort, by
        /// mapping each visible index to a row handle. The cast uses as, so a row that is not a
        /// ViolationCarView comes back as a null entry.
        /// </summary>
        public List<ViolationCarView> VisibleRows
        {
            get
            {
                List<ViolationCarView> collection = new List<ViolationCarView>();

                for (int i = 0; i < gvCarData.RowCount; i++)
                {
                    var item = gvCarData.GetRow(gvCarData.GetVisibleRowHandle(i)) as ViolationCarView;
                    collection.Add(item);
                }

                return collection;
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ViolationCarSelectDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checked combo used as the in-grid editor of the Violations column. CreateDataViewModel
        /// fills it with Id values and Name captions from the view model's ViolationList.
        /// </summary>
        private RepositoryItemCheckedComboBoxEdit _riEditor;

        /// <summary>
        /// Turns the editor's value, a comma-separated list of checked Ids, into numbers. Example:
        /// "3, 7" splits into "3" and " 7", and long.TryParse accepts the space, so the view model
        /// gets {3, 7}. A part that does not parse stays 0 in the array, so an empty value gives
        /// {0}.
        /// </summary>
        void _riEditor_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as CheckedComboBoxEdit).EditValue;
            var selectedItems = _riEditor.GetCheckedItems();
            var split = val.ToString().Split(',');
            var types = new long[split.Length];
            for (int i = 0; i < split.Length; i++)
            {
                long t;
                if (long.TryParse(split[i], out t))
                {
                    types[i] = t;
                }
            }

            _viewModel.SelectViolationTypes(types);

        }

        void _riEditor_Closed(object sender, ClosedEventArgs e)
        {
            object val = (sender as CheckedComboBoxEdit).EditValue;
        }

        void _riEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Left)
            {
                var collection = (sender as RepositoryItemCheckedComboBoxEdit).Items;
            }
        }



        /// <summary>
        /// Создать обработчик данных вида
        /// </summary>
        /// <param name="executeType">Параметры запуска</param>
        /// <returns>Обработчик данных вида</returns>
        protected override IAbstractDataViewModel<ViolationCarView> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The caller's properties go to the view model unchanged, and the view model supplies
            // the lists that the bindings below read.
            _viewModel = new ViolationCarSelectDataViewModel(executeType, this, properties);

            viewModelBindingSource.DataSource = _viewModel;

            inspectorateBindingSource.DataSource = _viewModel.InspectorateList;

            violationListBindingSource.DataSource = _viewModel.ViolationList;

            Common.WinControls.DataBarManager.FillToolBar(barCar, _viewModel.ViolationCarViewBar);

            Common.WinControls.DataBarManager.FillToolBar(barPerson, _viewModel.ViolationPersonViewBar);

            // The repository item is added to the grid's RepositoryItems and then assigned to the
            // Violations column (colViolationType), so every row edits its violations with this
            // one configured editor.
            _riEditor = new RepositoryItemCheckedComboBoxEdit();

            _riEditor.DisplayMember = "Name";
            _riEditor.ValueMember = "Id";
            _riEditor.DataSource = _viewModel.ViolationList;
            gcCarData.RepositoryItems.Add(_riEditor);

            // Привязка редактора к полю
            gvCarData.Columns["Violations"].ColumnEdit = _riEditor;
            _riEditor.ButtonClick += _riEditor_ButtonClick;
            _riEditor.Closed += _riEditor_Closed;
            _riEditor.EditValueChanged += _riEditor_EditValueChanged;

            // The car grid gets the view model last, after its column editor is in place. The
            // owner grid only receives the view model's person collection.
            gcCarData.ViewModel = _viewModel;
            gcPersonData.DataCollection = _viewModel.DataCollectionPerson;


            return _viewModel;
        }

        /// <summary>
        /// Обновить представление данных
        /// </summary>
        public void UpdateDataTable()
        {
            // Reloads from the data source, so rows added to or removed from the view model's
            // collection become visible.
            gcCarData.RefreshDataSource();
        }

        /// <summary>
        /// Выполнить форму
        /// </summary>
        public List<ViolationCarView> Execute()
        {
            // Cancel carries DialogResult.Cancel, but OK has no DialogResult of its own, so an OK
            // result depends on OkButtonClick closing the form with it. Any other result returns
            // an empty list, never null.
            if (ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return _viewModel.CheckedItems();
            }
            
            return new List<ViolationCarView>();
        }

        /// <summary>
        /// Обработчик выбора инспекции
        /// </summary>
        /// <param name="sender">Контрол</param>
        /// <param name="e">Аргументы события</param>
        private void cbInspectorate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Glyph button is the "Все" button, and it sets the view model's inspectorate to
            // none.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                _viewModel.SelectedInspectorate = null;
            }
        }

        /// <summary>
        /// Обработчик отмечания строки вида
        /// </summary>
        /// <param name="sender">Контрол</param>
        /// <param name="e">Параметры события</param>
        private void gvData_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only data rows (handles from 0) and the IsChecked column count. e.Value is the new
            // value, not yet committed to the row, so the view model learns of a check as soon as
            // it is clicked.
            if (e.RowHandle > -1 && e.Column.FieldName == "IsChecked" && e.Value != null && e.Value is bool)
            {
                _viewModel.CheckedCar((bool)e.Value);
            }
        }

        private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                var item = (ViolationCarView)gvCarData.GetRow(e.RowHandle);

            }
        }

        /// <summary>
        /// Обработчик кнопки "ОК"
        /// </summary>
        /// <param name="sender">Контрол</param>
        /// <param name="e">Параметры события</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _viewModel.OkButtonClick();
        }

        private void teOwner_EditValueChanged(object sender, EventArgs e)
        {
            // Builds a DevExpress filter criterion on Name. Single quotes are doubled, so a name
            // like O'Neil becomes 'O''Neil' inside the literal instead of ending it. This filter
            // runs in the grid on rows already loaded, alongside the NameSearch binding.
            string filter = string.Format("Contains([Name], '{0}')", (sender as TextEdit).Text.Replace("'", "''"));
            gvPersonData.ActiveFilterString = filter;
        }

        private void tePresentmentViolations_EditValueChanged_1(object sender, EventArgs e)
        {
            // The editor's binding uses DataSourceUpdateMode.Never, so this handler is the only
            // path into ViolationListForAllCars. The flag is set in the Load handler and keeps
            // values assigned while the form is built from reaching the view model.
            if (_isFormLoaded)
            {
                _viewModel.ViolationListForAllCars = ((sender as CheckedComboBoxEdit).EditValue).ToString();
            }
        }

        private void ViolationCarSelectDataWinForm_Load(object sender, EventArgs e)
        {
            _isFormLoaded = true;
        }

        /// <summary>
        /// Освободить используемые ресурсы
        /// </summary>
        /// <param name="disposing">Освобождать ли управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and bar managers created with it, and disposing
            // it releases them together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The owners group sits on top (inspectorate lookup, name search, toolbar, grid) and the
        /// cars group below (toolbar, violations combo, grid). ToolPerson and ToolCar are
        /// standalone bars placed in the two toolbar slots. teOwner binds to NameSearch,
        /// cbInspectorate to SelectedInspectorate, and the upper violation combo to
        /// ViolationListForAllCars without writing back.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.gcCarData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvCarData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViolationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tePresentmentViolations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.violationListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.standaloneBarDockCar = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.gcPersonData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvPersonData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOGRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.standaloneBarDockPerson = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.teOwner = new DevExpress.XtraEditors.TextEdit();
            this.cbInspectorate = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.inspectorateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPersons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.liToolPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPersonData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCars = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liToolCar = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPresentmentViolations = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCarData = new DevExpress.XtraLayout.LayoutControlItem();
            this.barPerson = new DevExpress.XtraBars.BarManager(this.components);
            this.ToolPerson = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barCar = new DevExpress.XtraBars.BarManager(this.components);
            this.ToolCar = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCarData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCarData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePresentmentViolations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPersonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInspectorate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liToolPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPersonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liToolCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPresentmentViolations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCarData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barCar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.Appearance.Options.UseBorderColor = true;
            this.panelControl.Controls.Add(this.btnCancel);
            this.panelControl.Controls.Add(this.btnOk);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl.Location = new System.Drawing.Point(0, 731);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(1004, 36);
            this.panelControl.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(924, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(843, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "ОК";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gcCarData);
            this.layoutControl.Controls.Add(this.tePresentmentViolations);
            this.layoutControl.Controls.Add(this.standaloneBarDockCar);
            this.layoutControl.Controls.Add(this.gcPersonData);
            this.layoutControl.Controls.Add(this.standaloneBarDockPerson);
            this.layoutControl.Controls.Add(this.teOwner);
            this.layoutControl.Controls.Add(this.cbInspectorate);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2114, 180, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(1004, 731);
            this.layoutControl.TabIndex = 3;
            this.layoutControl.Text = "layoutControl";
            // 
            // gcCarData
            // 
            this.gcCarData.DataCollection = null;
            this.gcCarData.DataSource = this.dataBindingSource;
            this.gcCarData.Location = new System.Drawing.Point(6, 432);
            this.gcCarData.MainView = this.gvCarData;
            this.gcCarData.Name = "gcCarData";
            this.gcCarData.Size = new System.Drawing.Size(992, 293);
            this.gcCarData.TabIndex = 9;
            this.gcCarData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCarData});
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationCarView);
            // 
            // gvCarData
            // 
            this.gvCarData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMark,
            this.colWorkNumber,
            this.colViolationType,
            this.colIsChecked});
            this.gvCarData.GridControl = this.gcCarData;
            this.gvCarData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvCarData.Name = "gvCarData";
            this.gvCarData.OptionsBehavior.Editable = true;
            this.gvCarData.OptionsBehavior.ReadOnly = false;
            this.gvCarData.OptionsView.ColumnAutoWidth = true;
            this.gvCarData.OptionsView.ShowDetailButtons = false;
            this.gvCarData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvData_RowStyle);
            this.gvCarData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanging);
            // 
            // colMark
            // 
            this.colMark.Caption = "Марка";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.OptionsColumn.AllowEdit = false;
            this.colMark.OptionsColumn.AllowFocus = false;
            this.colMark.OptionsColumn.ReadOnly = true;
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 1;
            this.colMark.Width = 150;
            // 
            // colWorkNumber
            // 
            this.colWorkNumber.Caption = "Заводской номер";
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.OptionsColumn.AllowEdit = false;
            this.colWorkNumber.OptionsColumn.AllowFocus = false;
            this.colWorkNumber.OptionsColumn.ReadOnly = true;
            this.colWorkNumber.Visible = true;
            this.colWorkNumber.VisibleIndex = 2;
            this.colWorkNumber.Width = 150;
            // 
            // colViolationType
            // 
            this.colViolationType.Caption = "Нарушение";
            this.colViolationType.FieldName = "Violations";
            this.colViolationType.Name = "colViolationType";
            this.colViolationType.Visible = true;
            this.colViolationType.VisibleIndex = 3;
            this.colViolationType.Width = 250;
            // 
            // colIsChecked
            // 
            this.colIsChecked.Caption = "<*>";
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.Visible = true;
            this.colIsChecked.VisibleIndex = 0;
            // 
            // tePresentmentViolations
            // 
            this.tePresentmentViolations.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tePresentmentViolations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "ViolationListForAllCars", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tePresentmentViolations.Location = new System.Drawing.Point(274, 408);
            this.tePresentmentViolations.Name = "tePresentmentViolations";
            this.tePresentmentViolations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePresentmentViolations.Properties.DataSource = this.violationListBindingSource;
            this.tePresentmentViolations.Properties.DisplayMember = "Name";
            this.tePresentmentViolations.Properties.ValueMember = "Id";
            this.tePresentmentViolations.Size = new System.Drawing.Size(724, 20);
            this.tePresentmentViolations.StyleController = this.layoutControl;
            this.tePresentmentViolations.TabIndex = 8;
            this.tePresentmentViolations.EditValueChanged += new System.EventHandler(this.tePresentmentViolations_EditValueChanged_1);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.ViolationCarSelectDataViewModel);
            // 
            // violationListBindingSource
            // 
            this.violationListBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationType);
            // 
            // standaloneBarDockCar
            // 
            this.standaloneBarDockCar.CausesValidation = false;
            this.standaloneBarDockCar.Location = new System.Drawing.Point(6, 375);
            this.standaloneBarDockCar.Name = "standaloneBarDockCar";
            this.standaloneBarDockCar.Size = new System.Drawing.Size(60, 29);
            this.standaloneBarDockCar.Text = "standaloneBarDockControl1";
            // 
            // gcPersonData
            // 
            this.gcPersonData.DataCollection = null;
            this.gcPersonData.DataSource = this.personBindingSource;
            this.gcPersonData.Location = new System.Drawing.Point(6, 106);
            this.gcPersonData.MainView = this.gvPersonData;
            this.gcPersonData.Name = "gcPersonData";
            this.gcPersonData.Size = new System.Drawing.Size(992, 240);
            this.gcPersonData.TabIndex = 6;
            this.gcPersonData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPersonData});
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PersonView);
            // 
            // gvPersonData
            // 
            this.gvPersonData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colVersion,
            this.colName,
            this.colAddress,
            this.colPersonGroupName,
            this.colInn,
            this.colOGRN,
            this.colInspectorateCode});
            this.gvPersonData.GridControl = this.gcPersonData;
            this.gvPersonData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvPersonData.Name = "gvPersonData";
            this.gvPersonData.OptionsBehavior.Editable = true;
            this.gvPersonData.OptionsBehavior.ReadOnly = false;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            this.colNumber.Width = 84;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "Версия";
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            this.colVersion.OptionsColumn.ReadOnly = true;
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 2;
            this.colVersion.Width = 46;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 250;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Адрес";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 5;
            this.colAddress.Width = 250;
            // 
            // colPersonGroupName
            // 
            this.colPersonGroupName.Caption = "Группа";
            this.colPersonGroupName.FieldName = "PersonGroupName";
            this.colPersonGroupName.Name = "colPersonGroupName";
            this.colPersonGroupName.OptionsColumn.AllowEdit = false;
            this.colPersonGroupName.OptionsColumn.ReadOnly = true;
            this.colPersonGroupName.Visible = true;
            this.colPersonGroupName.VisibleIndex = 3;
            this.colPersonGroupName.Width = 66;
            // 
            // colInn
            // 
            this.colInn.Caption = "ИНН";
            this.colInn.FieldName = "Inn";
            this.colInn.Name = "colInn";
            this.colInn.OptionsColumn.AllowEdit = false;
            this.colInn.OptionsColumn.ReadOnly = true;
            this.colInn.Visible = true;
            this.colInn.VisibleIndex = 6;
            this.colInn.Width = 112;
            // 
            // colOGRN
            // 
            this.colOGRN.Caption = "ОГРН";
            this.colOGRN.FieldName = "Ogrn";
            this.colOGRN.Name = "colOGRN";
            this.colOGRN.OptionsColumn.AllowEdit = false;
            this.colOGRN.OptionsColumn.ReadOnly = true;
            this.colOGRN.Visible = true;
            this.colOGRN.VisibleIndex = 7;
            this.colOGRN.Width = 107;
            // 
            // colInspectorateCode
            // 
            this.colInspectorateCode.Caption = "Код инсп.";
            this.colInspectorateCode.FieldName = "InspectorateCode";
            this.colInspectorateCode.Name = "colInspectorateCode";
            this.colInspectorateCode.OptionsColumn.AllowEdit = false;
            this.colInspectorateCode.OptionsColumn.ReadOnly = true;
            this.colInspectorateCode.Visible = true;
            this.colInspectorateCode.VisibleIndex = 0;
            this.colInspectorateCode.Width = 61;
            // 
            // standaloneBarDockPerson
            // 
            this.standaloneBarDockPerson.CausesValidation = false;
            this.standaloneBarDockPerson.Location = new System.Drawing.Point(6, 73);
            this.standaloneBarDockPerson.Name = "standaloneBarDockPerson";
            this.standaloneBarDockPerson.Size = new System.Drawing.Size(992, 29);
            this.standaloneBarDockPerson.Text = "standaloneBarDockControl1";
            // 
            // teOwner
            // 
            this.teOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NameSearch", true));
            this.teOwner.Location = new System.Drawing.Point(50, 49);
            this.teOwner.Name = "teOwner";
            this.teOwner.Size = new System.Drawing.Size(948, 20);
            this.teOwner.StyleController = this.layoutControl;
            this.teOwner.TabIndex = 5;
            this.teOwner.EditValueChanged += new System.EventHandler(this.teOwner_EditValueChanged);
            // 
            // cbInspectorate
            // 
            this.cbInspectorate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInspectorate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "SelectedInspectorate", true));
            this.cbInspectorate.Location = new System.Drawing.Point(50, 25);
            this.cbInspectorate.Name = "cbInspectorate";
            this.cbInspectorate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbInspectorate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Все", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbInspectorate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeWithName", "Code With Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbInspectorate.Properties.DataSource = this.inspectorateBindingSource;
            this.cbInspectorate.Properties.DisplayMember = "CodeWithName";
            this.cbInspectorate.Properties.NullText = "";
            this.cbInspectorate.Properties.ShowHeader = false;
            this.cbInspectorate.Size = new System.Drawing.Size(948, 20);
            this.cbInspectorate.StyleController = this.layoutControl;
            this.cbInspectorate.TabIndex = 4;
            // 
            // inspectorateBindingSource
            // 
            this.inspectorateBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.Inspectorate);
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "Root";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgPersons,
            this.lcgCars});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup.Size = new System.Drawing.Size(1004, 731);
            this.layoutControlGroup.Text = "Root";
            this.layoutControlGroup.TextVisible = false;
            // 
            // lcgPersons
            // 
            this.lcgPersons.CustomizationFormText = "Владельцы";
            this.lcgPersons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liInspectorate,
            this.liOwner,
            this.liToolPerson,
            this.liPersonData});
            this.lcgPersons.Location = new System.Drawing.Point(0, 0);
            this.lcgPersons.Name = "lcgPersons";
            this.lcgPersons.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPersons.Size = new System.Drawing.Size(1002, 350);
            this.lcgPersons.Text = "Владельцы";
            // 
            // liInspectorate
            // 
            this.liInspectorate.Control = this.cbInspectorate;
            this.liInspectorate.CustomizationFormText = "Лица из";
            this.liInspectorate.Location = new System.Drawing.Point(0, 0);
            this.liInspectorate.Name = "liInspectorate";
            this.liInspectorate.Size = new System.Drawing.Size(996, 24);
            this.liInspectorate.Text = "Лица из";
            this.liInspectorate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liInspectorate.TextSize = new System.Drawing.Size(39, 13);
            this.liInspectorate.TextToControlDistance = 5;
            // 
            // liOwner
            // 
            this.liOwner.Control = this.teOwner;
            this.liOwner.CustomizationFormText = "Поиск";
            this.liOwner.Location = new System.Drawing.Point(0, 24);
            this.liOwner.Name = "liOwner";
            this.liOwner.Size = new System.Drawing.Size(996, 24);
            this.liOwner.Text = "Поиск";
            this.liOwner.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liOwner.TextSize = new System.Drawing.Size(39, 13);
            this.liOwner.TextToControlDistance = 5;
            // 
            // liToolPerson
            // 
            this.liToolPerson.Control = this.standaloneBarDockPerson;
            this.liToolPerson.CustomizationFormText = "liToolPerson";
            this.liToolPerson.Location = new System.Drawing.Point(0, 48);
            this.liToolPerson.Name = "liToolPerson";
            this.liToolPerson.Size = new System.Drawing.Size(996, 33);
            this.liToolPerson.Text = "liToolPerson";
            this.liToolPerson.TextSize = new System.Drawing.Size(0, 0);
            this.liToolPerson.TextToControlDistance = 0;
            this.liToolPerson.TextVisible = false;
            // 
            // liPersonData
            // 
            this.liPersonData.Control = this.gcPersonData;
            this.liPersonData.CustomizationFormText = "liPersonData";
            this.liPersonData.Location = new System.Drawing.Point(0, 81);
            this.liPersonData.Name = "liPersonData";
            this.liPersonData.Size = new System.Drawing.Size(996, 244);
            this.liPersonData.Text = "liPersonData";
            this.liPersonData.TextSize = new System.Drawing.Size(0, 0);
            this.liPersonData.TextToControlDistance = 0;
            this.liPersonData.TextVisible = false;
            // 
            // lcgCars
            // 
            this.lcgCars.CustomizationFormText = "Список машин";
            this.lcgCars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liToolCar,
            this.liPresentmentViolations,
            this.liCarData});
            this.lcgCars.Location = new System.Drawing.Point(0, 350);
            this.lcgCars.Name = "lcgCars";
            this.lcgCars.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCars.Size = new System.Drawing.Size(1002, 379);
            this.lcgCars.Text = "Список машин";
            // 
            // liToolCar
            // 
            this.liToolCar.Control = this.standaloneBarDockCar;
            this.liToolCar.CustomizationFormText = "liToolCar";
            this.liToolCar.Location = new System.Drawing.Point(0, 0);
            this.liToolCar.Name = "liToolCar";
            this.liToolCar.Size = new System.Drawing.Size(996, 33);
            this.liToolCar.Text = "liToolCar";
            this.liToolCar.TextSize = new System.Drawing.Size(0, 0);
            this.liToolCar.TextToControlDistance = 0;
            this.liToolCar.TextVisible = false;
            // 
            // liPresentmentViolations
            // 
            this.liPresentmentViolations.Control = this.tePresentmentViolations;
            this.liPresentmentViolations.CustomizationFormText = "Выбрать нарушения для отмеченных машин";
            this.liPresentmentViolations.Location = new System.Drawing.Point(0, 33);
            this.liPresentmentViolations.Name = "liPresentmentViolations";
            this.liPresentmentViolations.Size = new System.Drawing.Size(996, 24);
            this.liPresentmentViolations.Text = "Выбрать нарушения для отмеченных машин";
            this.liPresentmentViolations.TextSize = new System.Drawing.Size(265, 13);
            // 
            // liCarData
            // 
            this.liCarData.Control = this.gcCarData;
            this.liCarData.CustomizationFormText = "liCarData";
            this.liCarData.Location = new System.Drawing.Point(0, 57);
            this.liCarData.Name = "liCarData";
            this.liCarData.Size = new System.Drawing.Size(996, 297);
            this.liCarData.Text = "liCarData";
            this.liCarData.TextSize = new System.Drawing.Size(0, 0);
            this.liCarData.TextToControlDistance = 0;
            this.liCarData.TextVisible = false;
            // 
            // barPerson
            // 
            this.barPerson.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ToolPerson});
            this.barPerson.DockControls.Add(this.barDockControlTop);
            this.barPerson.DockControls.Add(this.barDockControlBottom);
            this.barPerson.DockControls.Add(this.barDockControlLeft);
            this.barPerson.DockControls.Add(this.barDockControlRight);
            this.barPerson.DockControls.Add(this.standaloneBarDockPerson);
            this.barPerson.DockControls.Add(this.standaloneBarDockCar);
            this.barPerson.Form = this;
            this.barPerson.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1});
            this.barPerson.MaxItemId = 3;
            // 
            // ToolPerson
            // 
            this.ToolPerson.BarName = "ToolPerson";
            this.ToolPerson.DockCol = 0;
            this.ToolPerson.DockRow = 0;
            this.ToolPerson.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.ToolPerson.StandaloneBarDockControl = this.standaloneBarDockPerson;
            this.ToolPerson.Text = "ToolPerson";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 767);
            this.barDockControlBottom.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 767);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1004, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 767);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 2;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barCar
            // 
            this.barCar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ToolCar});
            this.barCar.DockControls.Add(this.barDockControl1);
            this.barCar.DockControls.Add(this.barDockControl2);
            this.barCar.DockControls.Add(this.barDockControl3);
            this.barCar.DockControls.Add(this.barDockControl4);
            this.barCar.Form = this;
            this.barCar.MaxItemId = 0;
            // 
            // ToolCar
            // 
            this.ToolCar.BarName = "ToolCar";
            this.ToolCar.DockCol = 0;
            this.ToolCar.DockRow = 0;
            this.ToolCar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.ToolCar.StandaloneBarDockControl = this.standaloneBarDockCar;
            this.ToolCar.Text = "ToolCar";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 767);
            this.barDockControl2.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 767);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1004, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 767);
            // 
            // ViolationCarSelectDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 767);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "ViolationCarSelectDataWinForm";
            this.Text = "Выбор машин";
            this.Load += new System.EventHandler(this.ViolationCarSelectDataWinForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCarData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCarData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePresentmentViolations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPersonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInspectorate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liToolPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPersonData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liToolCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPresentmentViolations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCarData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barCar)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container passed to the binding sources and bar managers, which Dispose releases with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPersons;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit cbInspectorate;
        private DevExpress.XtraLayout.LayoutControlItem liInspectorate;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCars;
        private DevExpress.XtraEditors.TextEdit teOwner;
        private DevExpress.XtraLayout.LayoutControlItem liOwner;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockPerson;
        private DevExpress.XtraLayout.LayoutControlItem liToolPerson;
        private DevExpress.XtraBars.BarManager barPerson;
        private DevExpress.XtraBars.Bar ToolPerson;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcPersonData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvPersonData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colInn;
        private DevExpress.XtraGrid.Columns.GridColumn colOGRN;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateCode;
        private DevExpress.XtraLayout.LayoutControlItem liPersonData;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockCar;
        private DevExpress.XtraLayout.LayoutControlItem liToolCar;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barCar;
        private DevExpress.XtraBars.Bar ToolCar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit tePresentmentViolations;
        private DevExpress.XtraLayout.LayoutControlItem liPresentmentViolations;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcCarData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvCarData;
        private DevExpress.XtraLayout.LayoutControlItem liCarData;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colViolationType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private System.Windows.Forms.BindingSource dataBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource inspectorateBindingSource;
        private System.Windows.Forms.BindingSource personBindingSource;
        private System.Windows.Forms.BindingSource violationListBindingSource;
    }
    
}
