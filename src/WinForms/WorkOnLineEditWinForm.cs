/*
 * Drives the edit window for a work-on-line inspection record, which covers vehicle, driver, owner
 * and placeman data. CreateEditViewModel builds the WorkOnLineEditViewModel and passes it this
 * form as its view. It locks the controls when the record is read-only, binds the model and lookup
 * lists, and subscribes to the USMT response event. The view model then calls back into the public
 * methods here to toggle the plate mask, show or hide the protocol groups, add or remove protocol
 * controls and pop "not found" tooltips. Button handlers read the inherited _viewModel field, and
 * _notFoundToolTip holds the single live tooltip.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data.Domain.WorkOnLine.Views;
using IS.DaldeNia.UI.NSI.WinForms;
using IS.DaldeNia.UI.NSI.WinControls;



namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class WorkOnLineEditWinForm : FakeWorkOnLineEditWinForm, IWorkOnLineEditView
    {
        #region Реализация методов и свойств

        /// <summary>
        /// Builds the view model for the given execute type and item, adjusts the controls for
        /// read-only mode, wires every binding source to it and returns it to the base form.
        /// </summary>
        protected override IS.DaldeNia.UI.Common.ViewModels.IAbstractEditViewModel<IS.DaldeNia.Core.Data.WorkOnLine> CreateEditViewModel(ExecuteType executeType, IS.DaldeNia.Core.Data.WorkOnLine item, object[] properties)
        {
            // Passing this gives the view model its IWorkOnLineEditView, so it can call
            // SetMaskToGrz, AddDriverAdministrativeViolationControl, SetVisibleTooltip and the
            // other view methods below.
            WorkOnLineEditViewModel viewModel = new WorkOnLineEditViewModel(executeType, item, this);

            // In read-only mode the layout alone is not enough: buttons embedded in editors still
            // fire, so each one is switched off explicitly below.
            if (viewModel.IsReadOnly)
            {
                // Marks the whole layout read-only; the date editor gets its own ReadOnly flag on
                // the next line.
                layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                dtOperationDate.ReadOnly = true;
                // Hides the three protocol-creation button items and the layout items set next to
                // each of them, so no new protocol can be started.
                ciBtnDriverAdministrativeViolation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ciBtnPlacemanAdministrativeViolation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ciBtnOwnerAdministrativeViolation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Only the first button of the raid and driver editors is disabled; any further
                // buttons on them keep their state.
                beRaid.Properties.Buttons[0].Enabled = false;
                beDriverName.Properties.Buttons[0].Enabled = false;
                // The mark, address, equipment-mark and attraction-mark editors have every one of
                // their buttons disabled, whatever their count.
                foreach (DevExpress.XtraEditors.Controls.EditorButton btn in edMark.Properties.Buttons)
                {
                    btn.Enabled = false;
                }
                foreach (DevExpress.XtraEditors.Controls.EditorButton btn in acCarOwnerAddress.Properties.Buttons)
                {
                    btn.Enabled = false;
                }
                foreach (DevExpress.XtraEditors.Controls.EditorButton btn in equipmentMarkControl.Properties.Buttons)
                {
                    btn.Enabled = false;
                }
                foreach (DevExpress.XtraEditors.Controls.EditorButton btn in attractionMarkControl.Properties.Buttons)
                {
                    btn.Enabled = false;
                }
            }

            // The shared button panel gets the same view model, so its commands act on this
            // record.
            editFormButtonsControl1.ViewModel = viewModel;

            // The model source binds the record's own fields; the next two sources both bind the
            // view model, which different controls use.
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            workOnLineEditViewModelBindingSource.DataSource = viewModel;
            // Lookup lists are bound after the view model is built, so the editors show that
            // instance's choices.
            registrationSignDataSource.DataSource = viewModel.RegistrationSignList;
            eventTypeBindingSource.DataSource = viewModel.EventTypeList;
            // If a USMT record already exists when the form opens, the link is shown at once
            // instead of waiting for the event.
            if(viewModel.CreatedUSMT != null)
            {
                DisplayUsmtResponseLink();
            }
            // The handler wraps the call in Invoke, which runs DisplayUsmtResponseLink on the
            // form's UI thread even if the event is raised on another thread.
            viewModel.UsmtResponseReceived += delegate
            {
                Invoke((MethodInvoker)delegate
                {
                    DisplayUsmtResponseLink();
                });
            };
            // Identity document types are bound here rather than with the other lists, after the
            // event subscription; the order has no effect on binding.
            IdentityDocumentTypeBindingSource.DataSource = viewModel.IdentityDocumentTypeList;

            // The stored type is 1-based and the radio index 0-based: 1 gives index 0 and 2 gives
            // index 1. A null type also falls to index 0.
            equipmentTypeRadioGroup.SelectedIndex = viewModel.Model.InspectedObjectType == null? 0: viewModel.Model.InspectedObjectType.GetValueOrDefault()-1;

            return viewModel;
        }

        /// <summary>
        /// Установка маски на гос.номер
        /// </summary>
        public void SetMaskToGrz(){
            // Applies the regular-expression plate mask from Car.GrzMask; the mask type must be
            // RegEx for that pattern to be enforced.
            edGrz.Properties.Mask.EditMask = Car.GrzMask;
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        /// <summary>
        /// Удаление маски с гос.номера
        /// </summary>
        public void DeleteMaskFromGrz()
        {
            // Only the mask type is reset, so EditMask keeps the pattern and a later SetMaskToGrz
            // simply restores it.
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        /// <summary>
        /// Скрыть поля правонарушений
        /// </summary>
        public void HideViolations() {
            // Never removes the three protocol groups from the layout entirely, so no space is
            // reserved for them.
            cgDriverProtocols.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            cgOwnerProtocols.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            cgPlacemanProtocols.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Показать поля правонарушений
        /// </summary>
        public void ShowViolations() {
            // Always restores the same three groups that HideViolations hides.
            cgDriverProtocols.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            cgOwnerProtocols.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            cgPlacemanProtocols.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Выставляем доступность изменения личных в соотвествии с соотвествующим типом ТС
        /// </summary>
        public void SetAllowanceChangingPersonData(bool isAllow)
        {
            // When isAllow is false, HideTextEditor stops typing into the driver, owner and
            // placeman editors; their buttons are not touched here.
            beDriverName.Properties.TextEditStyle = isAllow ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            beCarOwner.Properties.TextEditStyle = isAllow ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            acCarOwnerAddress.Properties.TextEditStyle = isAllow ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // The owner address is locked harder than the other editors: it also turns read-only
            // and loses all its buttons.
            acCarOwnerAddress.Properties.ReadOnly = !isAllow;

            // Each address button follows isAllow, so enabling re-activates buttons that the
            // read-only branch of CreateEditViewModel disabled.
            foreach (DevExpress.XtraEditors.Controls.EditorButton btn in acCarOwnerAddress.Properties.Buttons) {
                btn.Enabled = isAllow;
            }

            bePlaceman.Properties.TextEditStyle = isAllow ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        }
        #endregion

        #region События
        /// <summary>
        /// Выбор ФИО водителя
        /// </summary>
        private void beDriverName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Before a view model exists the click is ignored.
            if (_viewModel == null)
            {
                return;
            }

            // The as-cast relies on _viewModel being a WorkOnLineEditViewModel; the lists below
            // are read from it.
            var abstractEditViewModel = _viewModel as WorkOnLineEditViewModel;
            // A driver who already has protocols cannot be replaced; the user is warned and the
            // selection is not opened.
            if (abstractEditViewModel.DriverProtocolsList.Count > 0)
            {
                ShowMessage("Перед выбором нового водителя необходимо удалить созданные административные правонарушения для текущего", "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            // The same rule applies to prescriptions, checked only after protocols, so the
            // protocol warning wins when both exist.
            if (abstractEditViewModel.DriverPrescriptionsList.Count > 0)
            {
                ShowMessage("Перед выбором нового водителя необходимо удалить созданные предписания для текущего", "Внимание", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            
            // Reached only when both lists are empty; the view model handles the actual driver
            // selection.
            abstractEditViewModel.SelectDriver();
        }

        /// <summary>
        /// Создание протокола для водителя
        /// </summary>
        private void btnDriverAdministrativeViolation_Click(object sender, EventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).CreateAdministrativeViolation(WorkOnlineViolatorType.Driver);
        }

        /// <summary>
        /// Создание протокола для владельца
        /// </summary>
        private void btnOwnerAdministrativeViolation_Click(object sender, EventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).CreateAdministrativeViolation(WorkOnlineViolatorType.Owner);
        }

        /// <summary>
        /// Создание протокола для атрибутивного лица
        /// </summary>
        private void btnPlacemanAdministrativeViolation_Click(object sender, EventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).CreateAdministrativeViolation(WorkOnlineViolatorType.Placeman);
        }

        #endregion
        #region Реализация делегатов и событий интерфейса

        /// <summary>
        /// Отображение тултипа с заданным сообщением у необходимого контрола
        /// </summary>
        /// <param name="controlType">Тип контрола, на котором будет отображаться тултип</param>
        /// <param name="message">Cообщение</param>
        public void SetVisibleTooltip(string controlType, string message) {
            // Only four control codes are handled; any other code returns at once and leaves the
            // current tooltip untouched.
            if (controlType != "ГРЗ" && controlType != "ПСМ" && controlType != "СВР" && controlType != "УТМ"){
                return;
            }
            // The previous balloon is disposed first, so at most one "not found" tooltip exists on
            // the form.
            if (_notFoundToolTip != null)
            {
                _notFoundToolTip.Dispose();
            }
            // All delays are zero and the tooltip is a balloon; how long it stays visible comes
            // from the duration passed to Show.
            ToolTip tt = new ToolTip
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true
            };
              
            Control control;
            string messageEnd;
            // This code points at the driver certificate field and builds the message about
            // persons; the other three codes point at vehicle fields.
            if (controlType == "УТМ"){
                control = teDriverCertificate;
                messageEnd = "Лиц с " + message + " не было найдено";
	        }else {
                // Maps the remaining three codes to the plate, PSM and SVR editors; the earlier
                // guard ensures no other value reaches here.
                control = controlType == "ГРЗ"? edGrz: (controlType == "ПСМ"? tePsm:teSvr);
                messageEnd = "Машин с " + message + " не было найдено";
	        }
            // Stored so the next call, or anything else using the field, can dispose this
            // instance.
            _notFoundToolTip = tt;
            // Sets a null caption for the control, so no hover text is attached and only the
            // explicit Show below displays a message.
            tt.SetToolTip(control, null);
            // Shown against the form at X + Width − 13 and Y − 18 of the control's Location; a
            // 200-wide control at (100, 50) gives point (287, 32). It stays visible for 5000 ms.
            tt.Show(messageEnd, this, new System.Drawing.Point(control.Location.X + control.Width + -13, control.Location.Y + -18), 5000);
        }

        /// <summary>
        /// Окно "Административные правонарушения"
        /// </summary>
        public IExecutableForm<IS.DaldeNia.Core.Data.AdministrativeViolation> AdministrativeViolationEditWinForm {
            // Each read creates a new form instance, nothing is cached, so every caller gets a
            // fresh window.
            get { return new AdministrativeViolationEditWinForm(); }
        }

        /// <summary>
        /// Окно "Предписания"
        /// </summary>
        public IExecutableForm<IS.DaldeNia.Core.Data.AdministrativePrescription> AdministrativePrescriptionEditWinForm {
            // New instance on every access, as with the violation form above.
            get { return new AdministrativePrescriptionEditWinForm(); }
        }

        /// <summary>
        /// Окно "Выбранное лицо"
        /// </summary>
        public IExecutableDataForm<IS.DaldeNia.Core.Data.PersonView> SelectedPersonDataWinForm {
            // New instance on every access; the view model uses it to pick a person.
            get { return new SelectedPersonDataWinForm(); }
        }
        /// <summary>
        /// Окно "Рейды"
        /// </summary>
        public IExecutableDataForm<WorkOnLineRaidView> WorkOnLineRaidDataWinForm {
            // New instance on every access; used for raid selection.
            get { return new WorkOnLineRaidDataWinForm(); }
        }

        #endregion
        #region Методы

        /// <summary>
        /// Добавляем протокол для водителя
        /// </summary>
        public void AddDriverAdministrativeViolationControl(IS.DaldeNia.Core.Data.AdministrativeViolation av, WorkOnLineEditViewModel viewModel = null)
        {
            // Wraps one violation in an AdministrativeViolationWinControl and appends it as a new
            // layout item at the end of the driver protocols group.
            var lcg = cgDriverProtocols;
            var lci = new DevExpress.XtraLayout.LayoutControlItem();
            // The as-cast binds tighter than ??, so an explicit viewModel argument wins and the
            // inherited field is only the fallback.
            lci.Control = new AdministrativeViolationWinControl(av, viewModel ?? _viewModel as WorkOnLineEditViewModel, WorkOnlineViolatorType.Driver);
            lci.TextVisible = false;
            // Custom constraints with a 104×24 minimum keep the item from collapsing, and the
            // padding puts 2 pixels on the left and right only.
            lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci.MinSize = new System.Drawing.Size(104, 24);
            lci.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            lcg.AddItem(lci);
        }

        /// <summary>
        /// Удаляем протокол для водителя
        /// </summary>
        public void RemoveDriverAdministrativeViolationControl(AdministrativeViolationWinControl control)
        {
            // Finds the layout item that hosts the given control; if none matches, nothing
            // happens.
            foreach(DevExpress.XtraLayout.LayoutControlItem item in cgDriverProtocols.Items){
                if (item.Control == control){
                    // The item is removed from the group and its control from layoutControl1;
                    // dropping either step would leave an empty slot or a stray control.
                    this.cgDriverProtocols.Remove(item);
                    this.layoutControl1.Controls.Remove(item.Control);
                    // Exits straight after removal, because changing the group while the foreach
                    // continues would break its enumeration.
                    break;
                }
            }
        }

        /// <summary>
        /// Добавляем протокол для собственника
        /// </summary>
        public void AddOwnerAdministrativeViolationControl(IS.DaldeNia.Core.Data.AdministrativeViolation av, WorkOnLineEditViewModel viewModel = null)
        {
            // Same construction as the driver variant, but the item goes into the owner group and
            // the control is tagged as Owner.
            var lcg = cgOwnerProtocols;
            var lci = new DevExpress.XtraLayout.LayoutControlItem();
            // The explicit argument is preferred over the inherited field, exactly as for the
            // driver.
            lci.Control = new AdministrativeViolationWinControl(av, viewModel ?? _viewModel as WorkOnLineEditViewModel, WorkOnlineViolatorType.Owner);
            lci.TextVisible = false;
            lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // The same 104×24 minimum and horizontal padding keep all three protocol groups
            // looking alike.
            lci.MinSize = new System.Drawing.Size(104, 24);
            lci.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            lcg.AddItem(lci);
        }

        /// <summary>
        /// Удаляем протокол для собственника
        /// </summary>
        public void RemoveOwnerAdministrativeViolationControl(AdministrativeViolationWinControl control)
        {
            // Searches only the owner group, so a control hosted elsewhere is not found here.
            foreach (DevExpress.XtraLayout.LayoutControlItem item in cgOwnerProtocols.Items)
            {
                if (item.Control == control)
                {
                    // The group item and the hosted control are removed together, as for the
                    // driver.
                    this.cgOwnerProtocols.Remove(item);
                    this.layoutControl1.Controls.Remove(item.Control);
                    // Stops after the first match to avoid continuing the foreach over a changed
                    // collection.
                    break;
                }
            }
        }

        /// <summary>
        /// Добавляем протокол для атрибутивного лица
        /// </summary>
        public void AddPlacemanAdministrativeViolationControl(IS.DaldeNia.Core.Data.AdministrativeViolation av, WorkOnLineEditViewModel viewModel = null)
        {
            // Placeman variant: the item goes into the placeman group and the control is tagged as
            // Placeman.
            var lcg = cgPlacemanProtocols;
            var lci = new DevExpress.XtraLayout.LayoutControlItem();
            // The explicit view model wins over the inherited field cast.
            lci.Control = new AdministrativeViolationWinControl(av, viewModel ?? _viewModel as WorkOnLineEditViewModel, WorkOnlineViolatorType.Placeman);
            lci.TextVisible = false;
            lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // The same size constraints as the other two groups.
            lci.MinSize = new System.Drawing.Size(104, 24);
            lci.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            lcg.AddItem(lci);
        }

        /// <summary>
        /// Удаляем протокол для атрибутивного лица
        /// </summary>
        public void RemovePlacemanAdministrativeViolationControl(AdministrativeViolationWinControl control)
        {
            // Searches only the placeman group.
            foreach (DevExpress.XtraLayout.LayoutControlItem item in cgPlacemanProtocols.Items)
            {
                if (item.Control == control)
                {
                    // Both the layout item and its control are removed.
                    this.cgPlacemanProtocols.Remove(item);
                    this.layoutControl1.Controls.Remove(item.Control);
                    // Break right after removal, for the same enumeration reason.
                    break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkOnLineEditWinForm()
        {
            // Designer controls must exist before any of the property changes below.
            InitializeComponent();
            // The mark editor accepts typed text and is not validated when focus moves.
            edMark.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            edMark.CausesValidation = false;
            beDriverName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;//Редактируемость поля "ФИО водителя"
            // Marks the owner address editor as holding a person's address.
            acCarOwnerAddress.IsPersonAddress = true;
            #region Вычисление размера формы;
            // This check uses the designer size, before the fixed size is set; with a 45-pixel
            // margin it turns on vertical scrolling when the form is taller than the primary
            // screen.
            if (Size.Height + 45 > Screen.PrimaryScreen.Bounds.Height)
            {
                AutoScroll = true;
                VerticalScroll.Enabled = true;
                VerticalScroll.Visible = true;
                VScroll = true;
            }
            // Sets a fixed starting size, which the two checks below may shrink.
            this.Size = new System.Drawing.Size(954, 894);
            // Clamps the height to the screen minus 45: with a 768-pixel screen, 894 + 45 = 939 is
            // larger, so the height becomes 723.
            if (Size.Height + 45 > Screen.PrimaryScreen.Bounds.Height)
            {
                AutoSize = false;
                Size = new System.Drawing.Size(Size.Width, Screen.PrimaryScreen.Bounds.Height - 45);
            }

            // Clamps the width to the screen minus 20: with an 800-pixel screen, 954 + 20 = 974 is
            // larger, so the width becomes 780.
            if (Size.Width + 20 > Screen.PrimaryScreen.Bounds.Width)
            {
                AutoSize = false;
                Size = new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width - 20, Size.Height);
            }
            #endregion

        }

        #region Элементы формы

        /// <summary>
        /// Container for designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlCarData;
        private DevExpress.XtraLayout.LayoutControlGroup cgOwner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit dataTextEdit1;
        private DevExpress.XtraEditors.SpinEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit dtOperationDate;
        private IS.DaldeNia.UI.Common.WinControls.GrzEdit edGrz;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        /// <summary>
        /// Public, unlike the other editors, so code outside this form can reach the mark editor.
        /// </summary>
        public IS.DaldeNia.UI.NSI.WinControls.MarkControl edMark;
        private DevExpress.XtraEditors.ButtonEdit beDriverName;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teCarName;
        private DevExpress.XtraEditors.SimpleButton btnDriverAdministrativeViolation;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit currentDateEdit1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teSvr;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit tePsm;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControl1;
        private System.Windows.Forms.BindingSource workOnLineEditViewModelBindingSource;
        private DevExpress.XtraEditors.ButtonEdit beRaid;
        private IS.DaldeNia.UI.Common.WinControls.AddressControl acCarOwnerAddress;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teDriverCertificateCategory;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teDriverCertificate;
        private System.Windows.Forms.BindingSource articleViolationsBindingSource;
        private DevExpress.XtraEditors.DateEdit deDriverCertificateIssueDate;
        private DevExpress.XtraEditors.CheckEdit ceIsViolation;
        private DevExpress.XtraEditors.CheckEdit ceIsStealing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem ciDriverCertificate;
        private DevExpress.XtraLayout.LayoutControlItem ciDriverCertificateCategory;
        private DevExpress.XtraLayout.LayoutControlItem ciDriverCertificateIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem OperationDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem ciRaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Layout group that receives one item per driver protocol from
        /// AddDriverAdministrativeViolationControl.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup cgDriverProtocols;
        private DevExpress.XtraLayout.LayoutControlGroup cgCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup cgDriver;
        private DevExpress.XtraEditors.ButtonEdit bePlaceman;
        private DevExpress.XtraLayout.LayoutControlItem ciCarOwnerAddress;
        private DevExpress.XtraLayout.LayoutControlGroup cgPlaceman;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.RadioGroup rgOwnerType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit acPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ButtonEdit beCarOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnOwnerAdministrativeViolation;
        /// <summary>
        /// Owner protocol group filled by AddOwnerAdministrativeViolationControl.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup cgOwnerProtocols;
        private DevExpress.XtraLayout.LayoutControlItem ciBtnOwnerAdministrativeViolation;
        private DevExpress.XtraLayout.LayoutControlItem ciBtnDriverAdministrativeViolation;
        private DevExpress.XtraEditors.SimpleButton btnPlacemanAdministrativeViolation;
        /// <summary>
        /// Placeman protocol group filled by AddPlacemanAdministrativeViolationControl.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup cgPlacemanProtocols;
        private DevExpress.XtraLayout.LayoutControlItem ciBtnPlacemanAdministrativeViolation;
        private DevExpress.XtraEditors.SimpleButton btnPrescriptionDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnPrescriptionOwner;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton btnPrescriptionPlaceman;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit registrationSignEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private System.Windows.Forms.BindingSource registrationSignDataSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teSpecialNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton imageStatus2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Link label for the USMT response, shown through DisplayUsmtResponseLink.
        /// </summary>
        private System.Windows.Forms.LinkLabel lbUsmtResponse;
        private DevExpress.XtraLayout.LayoutControlItem lcUsmtResponse;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deDriverBirthDate;
        private DevExpress.XtraLayout.LayoutControlItem lcDriverBirthDate;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teDriverIdentityDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem lcDriverIdentityDocumentNumber;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deDriverIdentityDocumentIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem lcDriverIdentityDocumentIssueDate;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dtDriverIdentityDocumentType;
        private DevExpress.XtraLayout.LayoutControlItem lcDriverIdentityDocumentType;
        private System.Windows.Forms.BindingSource IdentityDocumentTypeBindingSource;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit dataLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private System.Windows.Forms.BindingSource eventTypeBindingSource;
        /// <summary>
        /// Radio group whose index CreateEditViewModel sets from InspectedObjectType minus one.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup equipmentTypeRadioGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit4;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit3;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private IS.DaldeNia.UI.Attraction.WinControls.AttractionMarkControl attractionMarkControl;
        private IS.DaldeNia.UI.Equipment.WinControls.EquipmentMarkControl equipmentMarkControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit6;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dataTextEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teVideoName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlOther;
        private DevExpress.XtraLayout.LayoutControlItem lcVideoName;
        /// <summary>
        /// Holds the current balloon from SetVisibleTooltip; it is null until the first handled
        /// call and is disposed and replaced on each later call.
        /// </summary>
        private ToolTip _notFoundToolTip;

        #endregion

    }
}
