/*
 * Edits the car details of a presentment violation (PresentmentObjectViolation) in a DevExpress
 * layout, and acts as the view for PresentmentCarSelectSearchViewModel. The constructor builds the
 * designer controls and then passes three editors to MdiManager.SetMandatory. When the base form
 * asks for an edit view model, CreateEditViewModel creates one with this form as its view and
 * points the three binding sources at it, at its Model and at its violation list, so the designer
 * bindings become live. Clicking the owner editor and changing the mark are both forwarded to that
 * view model. The public methods report a plate search result with a tooltip and switch the plate
 * mask on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.NSI.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Форма поиска машины по ГРЗ для представления
    /// </summary>
    public class PresentmentCarSelectSearchWinForm : FakePresentmentCarSelectSearchWinForm, IPresentmentSelectSearchCarEditView
    {
        public PresentmentCarSelectSearchWinForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because the editors passed here are only created
            // there.
            MdiManager.SetMandatory(edName);
            MdiManager.SetMandatory(edMark);
            MdiManager.SetMandatory(tePresentmentViolations);
        }

        #region Members IPresentmentSelectSearchCarEditView Members

        /// <summary>
        /// Показать форму аглашения поиска собственника машины
        /// </summary>
        IExecutableDataForm<IS.DaldeNia.Core.Data.PersonView> IPresentmentSelectSearchCarEditView.SelectPersonDataForm
        {
            // Builds a new owner selection form on every read, so each lookup starts from a fresh
            // form.
            get { return new SelectedPersonDataWinForm(); }
        }

        #endregion

        #region Members AbstractEditWinForm Members

        protected override IAbstractEditViewModel<PresentmentObjectViolation> CreateEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, PresentmentObjectViolation item, object[] properties)
        {
            // The view model receives this form as its view, so it can call back into the public
            // members below.
            PresentmentCarSelectSearchViewModel vModel = new PresentmentCarSelectSearchViewModel(executeType, item, this);

            // At design time these binding sources hold only types; assigning instances here is
            // what lets the bindings in InitializeComponent read and write real data.
            viewModelBindingSource.DataSource = vModel;
            modelBindingSource.DataSource = vModel.Model;
            violationListBindingSource.DataSource = vModel.PresentmentViolationList;
            
            editFormButtonsControl1.ViewModel = vModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            editFormButtonsControl1.HidePayments(true);


            return vModel;
        }

        #endregion

        /// <summary>
        /// Hooked to the editor's Click event, so a click anywhere on the owner field starts the
        /// owner lookup in the view model.
        /// </summary>
        private void beOwnerCar_Click(object sender, EventArgs e)
        {

            (_viewModel as PresentmentCarSelectSearchViewModel).SelectCarOwner();

        }

        /// <summary>
        /// Показ результата подбора машины по ГРЗ
        /// </summary>
        /// <param name="found">true - найден, false - не найден</param>
        /// <param name="grztext">строка ГРЗ</param>
        public void SetVisibleGrzTooltip(bool found, string grztext)
        {
            // Only one plate tooltip is kept; the previous one is disposed before a new one
            // replaces it.
            if (_grzToolTip != null)
                _grzToolTip.Dispose();
            // Adding it to components means the form's Dispose also releases the tooltip. All
            // delays are zero and it is drawn as a balloon.
            System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip(components)
                {
                    AutomaticDelay = 0,
                    AutoPopDelay = 0,
                    InitialDelay = 0,
                    ReshowDelay = 0,
                    IsBalloon = true
                };
            _grzToolTip = tt;
            // The same text is set as the hover tooltip and shown at once for 5000 ms, anchored at
            // the right edge of edGrz: with X = 117 and width 141 it appears at X = 258, level
            // with the top of the field.
            if (found)
            {
                tt.SetToolTip(edGrz, "Машина с ГРЗ " + grztext + " была найдена," + System.Environment.NewLine + "поля заполнены автоматически");
                tt.Show("Машина с ГРЗ " + grztext + " была найдена," + System.Environment.NewLine + "поля заполнены автоматически", this,
                        new Point(edGrz.Location.X + edGrz.Width, edGrz.Location.Y), 5000);
            }

            else
            {
                tt.SetToolTip(edGrz, "Машин с ГРЗ " + grztext + " не было найдено");
                tt.Show("Машин с ГРЗ " + grztext + " не было найдено", this,
                        new Point(edGrz.Location.X + edGrz.Width, edGrz.Location.Y), 5000);
            }

        }

        public void SetMaskToGrz()
        {
            // Replaces the designer regex mask with Car.GrzMask and turns regex masking back on.
            edGrz.Properties.Mask.EditMask = IS.DaldeNia.Core.Data.Car.GrzMask;
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        public void DeleteMaskFromGrz()
        {
            // Switches masking off so any plate text can be typed; the EditMask text is left in
            // place.
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        private void edMark_EditValueChanged(object sender, EventArgs e)
        {
            // EditValueChanged can fire while InitializeComponent assigns edMark.Value, before any
            // view model exists, so those early calls are ignored.
            if (_viewModel == null)
                return;

            (_viewModel as PresentmentCarSelectSearchViewModel).SetMark(edMark.Value);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and any plate tooltip, so all of them are
            // released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tePresentmentViolations = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.violationListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.acOwnerCarAddress = new IS.DaldeNia.UI.Common.WinControls.AddressControl();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.beOwnerCar = new DevExpress.XtraEditors.ButtonEdit();
            this.edInspectorateName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.carNumberEdit1 = new IS.DaldeNia.UI.Common.WinControls.CarNumberEdit();
            this.edMark = new IS.DaldeNia.UI.NSI.WinControls.MarkControl();
            this.edName = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.edGrz = new IS.DaldeNia.UI.Common.WinControls.GrzEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcGRZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcNotStandart = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcCarName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCarMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCarNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcViolations = new DevExpress.XtraLayout.LayoutControlItem();
            this.lEngineNumber = new IS.DaldeNia.UI.Common.WinControls.CarNumberEdit();
            this.lcEngineNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePresentmentViolations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acOwnerCarAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edInspectorateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGRZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNotStandart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcViolations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lEngineNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 190);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(680, 36);
            this.editFormButtonsControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lEngineNumber);
            this.layoutControl1.Controls.Add(this.tePresentmentViolations);
            this.layoutControl1.Controls.Add(this.acOwnerCarAddress);
            this.layoutControl1.Controls.Add(this.beOwnerCar);
            this.layoutControl1.Controls.Add(this.edInspectorateName);
            this.layoutControl1.Controls.Add(this.carNumberEdit1);
            this.layoutControl1.Controls.Add(this.edMark);
            this.layoutControl1.Controls.Add(this.edName);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.edGrz);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(680, 190);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tePresentmentViolations
            // 
            this.tePresentmentViolations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tePresentmentViolations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PresentmentViolationListText", true));
            this.tePresentmentViolations.Location = new System.Drawing.Point(117, 151);
            this.tePresentmentViolations.Name = "tePresentmentViolations";
            this.tePresentmentViolations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePresentmentViolations.Properties.DataSource = this.violationListBindingSource;
            this.tePresentmentViolations.Properties.DisplayMember = "Name";
            this.tePresentmentViolations.Properties.ValueMember = "Id";
            this.tePresentmentViolations.Size = new System.Drawing.Size(551, 20);
            this.tePresentmentViolations.StyleController = this.layoutControl1;
            this.tePresentmentViolations.TabIndex = 23;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.AdministrativeViolation.ViewModels.PresentmentCarSelectSearchViewModel);
            // 
            // violationListBindingSource
            // 
            this.violationListBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ViolationType);
            // 
            // acOwnerCarAddress
            // 
            this.acOwnerCarAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.acOwnerCarAddress.IsEPGU = false;
            this.acOwnerCarAddress.IsObject = false;
            this.acOwnerCarAddress.IsPersonAddress = false;
            this.acOwnerCarAddress.Location = new System.Drawing.Point(379, 127);
            this.acOwnerCarAddress.Name = "acOwnerCarAddress";
            this.acOwnerCarAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.acOwnerCarAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.acOwnerCarAddress.Size = new System.Drawing.Size(289, 20);
            this.acOwnerCarAddress.StyleController = this.layoutControl1;
            this.acOwnerCarAddress.TabIndex = 46;
            this.acOwnerCarAddress.Value = null;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PresentmentObjectViolation);
            // 
            // beOwnerCar
            // 
            this.beOwnerCar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OwnerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.beOwnerCar.Location = new System.Drawing.Point(117, 127);
            this.beOwnerCar.Name = "beOwnerCar";
            this.beOwnerCar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOwnerCar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beOwnerCar.Size = new System.Drawing.Size(222, 20);
            this.beOwnerCar.StyleController = this.layoutControl1;
            this.beOwnerCar.TabIndex = 45;
            this.beOwnerCar.Click += new System.EventHandler(this.beOwnerCar_Click);
            // 
            // edInspectorateName
            // 
            this.edInspectorateName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "InspectorateName", true));
            this.edInspectorateName.Location = new System.Drawing.Point(117, 103);
            this.edInspectorateName.Name = "edInspectorateName";
            this.edInspectorateName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.edInspectorateName.Size = new System.Drawing.Size(551, 20);
            this.edInspectorateName.StyleController = this.layoutControl1;
            this.edInspectorateName.TabIndex = 44;
            // 
            // carNumberEdit1
            // 
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.carNumberEdit1.EditValue = "";
            this.carNumberEdit1.Location = new System.Drawing.Point(488, 55);
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(180, 20);
            this.carNumberEdit1.StyleController = this.layoutControl1;
            this.carNumberEdit1.TabIndex = 43;
            // 
            // edMark
            // 
            this.edMark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edMark.Location = new System.Drawing.Point(299, 55);
            this.edMark.MarkGroup = null;
            this.edMark.Name = "edMark";
            this.edMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edMark.Size = new System.Drawing.Size(125, 20);
            this.edMark.StyleController = this.layoutControl1;
            this.edMark.TabIndex = 42;
            this.edMark.Value = null;
            this.edMark.EditValueChanged += new System.EventHandler(this.edMark_EditValueChanged);
            // 
            // edName
            // 
            this.edName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edName.Location = new System.Drawing.Point(117, 55);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(141, 20);
            this.edName.StyleController = this.layoutControl1;
            this.edName.TabIndex = 41;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.Location = new System.Drawing.Point(367, 31);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkEdit1.Size = new System.Drawing.Size(55, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 40;
            // 
            // edGrz
            // 
            this.edGrz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Grz", true));
            this.edGrz.Location = new System.Drawing.Point(117, 31);
            this.edGrz.Name = "edGrz";
            this.edGrz.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edGrz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edGrz.Size = new System.Drawing.Size(141, 20);
            this.edGrz.StyleController = this.layoutControl1;
            this.edGrz.TabIndex = 39;
            this.edGrz.ToolTip = "Введите ГРЗ для подбора машины";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcGRZ,
            this.lcNotStandart,
            this.emptySpaceItem1,
            this.lcCarName,
            this.lcCarMark,
            this.lcCarNumber,
            this.lcInspectorate,
            this.lcOwner,
            this.lcAdress,
            this.lcViolations,
            this.lcEngineNumber,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(680, 190);
            this.layoutControlGroup1.Text = "Машина, при эксплуатации которой произошло нарушение";
            // 
            // lcGRZ
            // 
            this.lcGRZ.Control = this.edGrz;
            this.lcGRZ.CustomizationFormText = "layoutControlItem1";
            this.lcGRZ.Location = new System.Drawing.Point(0, 0);
            this.lcGRZ.Name = "lcGRZ";
            this.lcGRZ.Size = new System.Drawing.Size(250, 24);
            this.lcGRZ.Text = "Гос. рег. знак";
            this.lcGRZ.TextSize = new System.Drawing.Size(102, 13);
            // 
            // lcNotStandart
            // 
            this.lcNotStandart.Control = this.checkEdit1;
            this.lcNotStandart.CustomizationFormText = "layoutControlItem2";
            this.lcNotStandart.Location = new System.Drawing.Point(250, 0);
            this.lcNotStandart.Name = "lcNotStandart";
            this.lcNotStandart.Size = new System.Drawing.Size(164, 24);
            this.lcNotStandart.Text = "Нестандартный ГРЗ";
            this.lcNotStandart.TextSize = new System.Drawing.Size(102, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(414, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(246, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(329, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(331, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcCarName
            // 
            this.lcCarName.Control = this.edName;
            this.lcCarName.CustomizationFormText = "layoutControlItem4";
            this.lcCarName.Location = new System.Drawing.Point(0, 24);
            this.lcCarName.Name = "lcCarName";
            this.lcCarName.Size = new System.Drawing.Size(250, 24);
            this.lcCarName.Text = "Наименование";
            this.lcCarName.TextSize = new System.Drawing.Size(102, 13);
            // 
            // lcCarMark
            // 
            this.lcCarMark.Control = this.edMark;
            this.lcCarMark.CustomizationFormText = "layoutControlItem5";
            this.lcCarMark.Location = new System.Drawing.Point(250, 24);
            this.lcCarMark.Name = "lcCarMark";
            this.lcCarMark.Size = new System.Drawing.Size(166, 24);
            this.lcCarMark.Text = "Марка";
            this.lcCarMark.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcCarMark.TextSize = new System.Drawing.Size(32, 13);
            this.lcCarMark.TextToControlDistance = 5;
            // 
            // lcCarNumber
            // 
            this.lcCarNumber.Control = this.carNumberEdit1;
            this.lcCarNumber.CustomizationFormText = "layoutControlItem6";
            this.lcCarNumber.Location = new System.Drawing.Point(416, 24);
            this.lcCarNumber.Name = "lcCarNumber";
            this.lcCarNumber.Size = new System.Drawing.Size(244, 24);
            this.lcCarNumber.Text = "Зав. номер";
            this.lcCarNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcCarNumber.TextSize = new System.Drawing.Size(55, 13);
            this.lcCarNumber.TextToControlDistance = 5;
            // 
            // lcInspectorate
            // 
            this.lcInspectorate.Control = this.edInspectorateName;
            this.lcInspectorate.CustomizationFormText = "Инспекция";
            this.lcInspectorate.Location = new System.Drawing.Point(0, 72);
            this.lcInspectorate.Name = "lcInspectorate";
            this.lcInspectorate.Size = new System.Drawing.Size(660, 24);
            this.lcInspectorate.Text = "Инспекция";
            this.lcInspectorate.TextSize = new System.Drawing.Size(102, 13);
            // 
            // lcOwner
            // 
            this.lcOwner.Control = this.beOwnerCar;
            this.lcOwner.CustomizationFormText = "Собственник";
            this.lcOwner.Location = new System.Drawing.Point(0, 96);
            this.lcOwner.Name = "lcOwner";
            this.lcOwner.Size = new System.Drawing.Size(331, 24);
            this.lcOwner.Text = "Собственник";
            this.lcOwner.TextSize = new System.Drawing.Size(102, 13);
            // 
            // lcAdress
            // 
            this.lcAdress.Control = this.acOwnerCarAddress;
            this.lcAdress.CustomizationFormText = "Адрес";
            this.lcAdress.Location = new System.Drawing.Point(331, 96);
            this.lcAdress.Name = "lcAdress";
            this.lcAdress.Size = new System.Drawing.Size(329, 24);
            this.lcAdress.Text = "Адрес";
            this.lcAdress.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcAdress.TextSize = new System.Drawing.Size(31, 13);
            this.lcAdress.TextToControlDistance = 5;
            // 
            // lcViolations
            // 
            this.lcViolations.Control = this.tePresentmentViolations;
            this.lcViolations.CustomizationFormText = "Нарушения";
            this.lcViolations.Location = new System.Drawing.Point(0, 120);
            this.lcViolations.Name = "lcViolations";
            this.lcViolations.Size = new System.Drawing.Size(660, 31);
            this.lcViolations.Text = "Нарушения";
            this.lcViolations.TextSize = new System.Drawing.Size(102, 13);
            // 
            // lEngineNumber
            // 
            this.lEngineNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineNumber", true));
            this.lEngineNumber.EditValue = "";
            this.lEngineNumber.Location = new System.Drawing.Point(117, 79);
            this.lEngineNumber.Name = "lEngineNumber";
            this.lEngineNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lEngineNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lEngineNumber.Properties.NullText = "Отсутствует";
            this.lEngineNumber.Size = new System.Drawing.Size(220, 20);
            this.lEngineNumber.StyleController = this.layoutControl1;
            this.lEngineNumber.TabIndex = 44;
            // 
            // lcEngineNumber
            // 
            this.lcEngineNumber.Control = this.lEngineNumber;
            this.lcEngineNumber.CustomizationFormText = "Номер двигателя";
            this.lcEngineNumber.Location = new System.Drawing.Point(0, 48);
            this.lcEngineNumber.Name = "lcEngineNumber";
            this.lcEngineNumber.Size = new System.Drawing.Size(329, 24);
            this.lcEngineNumber.Text = "Номер двигателя";
            this.lcEngineNumber.TextSize = new System.Drawing.Size(102, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem3.Location = new System.Drawing.Point(404, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(239, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem1";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(404, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem1";
            this.emptySpaceItem4.Size = new System.Drawing.Size(239, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem1";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PresentmentCarSelectSearchWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 226);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "PresentmentCarSelectSearchWinForm";
            this.Text = "Представление. Сведения о машине";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tePresentmentViolations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.violationListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acOwnerCarAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOwnerCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edInspectorateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGRZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNotStandart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcViolations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lEngineNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.GrzEdit edGrz;
        private DevExpress.XtraLayout.LayoutControlItem lcGRZ;
        /// <summary>
        /// Bound to the view model's NotStandartGrz flag rather than to the model, with updates on
        /// every change.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcNotStandart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edName;
        private DevExpress.XtraLayout.LayoutControlItem lcCarName;
        private IS.DaldeNia.UI.NSI.WinControls.MarkControl edMark;
        private DevExpress.XtraLayout.LayoutControlItem lcCarMark;
        private IS.DaldeNia.UI.Common.WinControls.CarNumberEdit carNumberEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcCarNumber;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit edInspectorateName;
        private DevExpress.XtraLayout.LayoutControlItem lcInspectorate;
        private DevExpress.XtraEditors.ButtonEdit beOwnerCar;
        private DevExpress.XtraLayout.LayoutControlItem lcOwner;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl acOwnerCarAddress;
        private DevExpress.XtraLayout.LayoutControlItem lcAdress;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource violationListBindingSource;
        /// <summary>
        /// Its EditValue is bound to the view model's PresentmentViolationListText. The list offers
        /// violationListBindingSource items, showing Name and storing Id.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit tePresentmentViolations;
        private DevExpress.XtraLayout.LayoutControlItem lcViolations;
        private IS.DaldeNia.UI.Common.WinControls.CarNumberEdit lEngineNumber;
        private DevExpress.XtraLayout.LayoutControlItem lcEngineNumber;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// The tooltip from the latest SetVisibleGrzTooltip call; it stays null until the first
        /// call.
        /// </summary>
        private System.Windows.Forms.ToolTip _grzToolTip;
    }
}
