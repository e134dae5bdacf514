/*
 * Handles user actions on the work-on-line edit form and keeps its layout in step with the
 * WorkOnLineEditViewModel held in _viewModel. Turning off the violation flag, switching the owner
 * type, or picking a new owner or placeman is refused while protocols or prescriptions still exist
 * for the affected person, and the editor is reset to its previous value. Public methods add
 * prescription controls to the driver, owner and placeman layout groups and remove them again.
 * Choosing the inspected-object type clears vehicle data in the model and shows the layout groups
 * for a car, attraction or equipment.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Enums;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class WorkOnLineEditWinForm : FakeWorkOnLineEditWinForm, Views.IWorkOnLineEditView
    {
        /// <summary>
        /// BeginUpdate and EndUpdate wrap the change so the layout is recalculated once, not on
        /// each property change.
        /// </summary>
        public void SetPlacemanVisible(bool visible)
        {
            cgPlaceman.BeginUpdate();
            cgPlaceman.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            cgPlaceman.EndUpdate();
        }

        private void ceIsViolation_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches below dereference the view model, so nothing is done until one is
            // attached.
            if (_viewModel == null)
                return;

            var checkEdit = sender as DevExpress.XtraEditors.CheckEdit;

            // Checking the box can be vetoed by CheckPersonsOnChanging returning true. Setting
            // Checked back to false raises this event again, and the else branch then runs with
            // empty lists and unlocks the person data.
            if (checkEdit.Checked)
            {
                var viewModel = _viewModel as WorkOnLineEditViewModel;
                if (viewModel.CheckPersonsOnChanging())
                {
                    checkEdit.Checked = false;
                    return;
                }
                // Once violations are shown, person data is locked against change; the unchecked
                // branch reverses both steps.
                ShowViolations();
                SetAllowanceChangingPersonData(false);
            }
            else
            {
                var viewModel = _viewModel as WorkOnLineEditViewModel;
                // Protocols are tested before prescriptions, so with both present only the
                // protocol message appears. Unchecking goes through only when all six lists are
                // empty.
                if (viewModel.DriverProtocolsList.Count > 0 || viewModel.OwnerProtocolsList.Count > 0 || viewModel.PlacemanProtocolsList.Count > 0)
                {
                    // Restoring Checked re-raises this event and runs the checked branch, which
                    // calls CheckPersonsOnChanging again and, if it passes, shows violations and
                    // locks person data again.
                    checkEdit.Checked = true;
                    ShowMessage("Сначала удалите все протоколы нарушений!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                else if (viewModel.DriverPrescriptionsList.Count > 0 || viewModel.OwnerPrescriptionsList.Count > 0 || viewModel.PlacemanPrescriptionsList.Count > 0)
                {
                    checkEdit.Checked = true;
                    ShowMessage("Сначала удалите все предписания!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                else
                {
                    HideViolations();
                    SetAllowanceChangingPersonData(true);
                }
            }
        }

        private void beCarOwner_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (_viewModel == null)
                return;

            var viewModel = _viewModel as WorkOnLineEditViewModel;
            // A new owner can be picked only when the current owner has neither protocols nor
            // prescriptions; with both present only the protocol warning is shown.
            if (viewModel.OwnerProtocolsList.Count > 0)
            {
                ShowMessage("Перед выбором нового владельца необходимо удалить созданные административные правонарушения для текущего", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else if (viewModel.OwnerPrescriptionsList.Count > 0)
            {
                ShowMessage("Перед выбором нового владельца необходимо удалить созданные предписания для текущего", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                viewModel.SelectOwner();
            }
        }

        private void bePlaceman_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (_viewModel == null)
                return;

            var viewModel = _viewModel as WorkOnLineEditViewModel;
            // Same rule as for the owner, applied to the placeman's protocol and prescription
            // lists.
            if (viewModel.PlacemanProtocolsList.Count > 0)
            {
                ShowMessage("Перед выбором нового должностного лица необходимо удалить созданные административные правонарушения для текущего", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else if (viewModel.PlacemanPrescriptionsList.Count > 0)
            {
                ShowMessage("Перед выбором нового должностного лица необходимо удалить созданные предписания для текущего", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                viewModel.SelectPlaceman();
            }
        }

        /// <summary>
        /// Adds a layout item to the driver group that hosts a prescription control of the Driver
        /// violator type. A passed viewModel takes priority; otherwise _viewModel cast to
        /// WorkOnLineEditViewModel is used, which is null if the cast fails. The item hides its
        /// caption, has a custom minimum size of 104 by 24, and has 2 pixels of padding on each
        /// side.
        /// </summary>
        public void AddDriverPrescriptionControl(AdministrativePrescription prescription, WorkOnLineEditViewModel viewModel = null)
        {
            cgDriverProtocols.AddItem(
                new DevExpress.XtraLayout.LayoutControlItem
                {
                    Control = new AdministrativePrescriptionWinControl(prescription, viewModel ?? _viewModel as WorkOnLineEditViewModel, WorkOnlineViolatorType.Driver),
                    TextVisible = false,
                    SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom,
                    MinSize = new System.Drawing.Size(104, 24),
                    Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0)
                }
                );
        }

        /// <summary>
        /// Finds the item hosting the given control by reference, then removes the item from the
        /// group and the control from layoutControl1. The loop stops right after removing, so it
        /// never goes on over the changed Items collection. If no item matches, nothing changes.
        /// </summary>
        public void RemoveDriverPrescriptionControl(AdministrativePrescriptionWinControl control)
        {
            foreach (DevExpress.XtraLayout.LayoutControlItem item in cgDriverProtocols.Items)
            {
                if ((item as DevExpress.XtraLayout.LayoutControlItem).Control == control)
                {
                    cgDriverProtocols.Remove(item);
                    layoutControl1.Controls.Remove((item as DevExpress.XtraLayout.LayoutControlItem).Control);
                    break;
                }
            }
        }

        /// <summary>
        /// Same as the driver variant, for the owner group with the Owner violator type.
        /// </summary>
        public void AddOwnerPrescriptionControl(AdministrativePrescription prescription, WorkOnLineEditViewModel viewModel = null)
        {
            cgOwnerProtocols.AddItem(
                new DevExpress.XtraLayout.LayoutControlItem
                {
                    Control = new AdministrativePrescriptionWinControl(prescription, viewModel ?? _viewModel as WorkOnLineEditViewModel, WorkOnlineViolatorType.Owner),
                    TextVisible = false,
                    SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom,
                    MinSize = new System.Drawing.Size(104, 24),
                    Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0)
                }
                );

        }

        /// <summary>
        /// Same removal as for the driver group, searching the owner group.
        /// </summary>
        public void RemoveOwnerPrescriptionControl(AdministrativePrescriptionWinControl control)
        {
            foreach (DevExpress.XtraLayout.LayoutControlItem item in cgOwnerProtocols.Items)
            {
                if ((item as DevExpress.XtraLayout.LayoutControlItem).Control == control)
                {
                    cgOwnerProtocols.Remove(item);
                    layoutControl1.Controls.Remove((item as DevExpress.XtraLayout.LayoutControlItem).Control);
                    break;
                }
            }
        }

        /// <summary>
        /// Same as the driver variant, for the placeman group with the Placeman violator type.
        /// </summary>
        public void AddPlacemanPrescriptionControl(AdministrativePrescription prescription, WorkOnLineEditViewModel viewModel = null)
        {
            cgPlacemanProtocols.AddItem(
                new DevExpress.XtraLayout.LayoutControlItem
                {
                    Control = new AdministrativePrescriptionWinControl(prescription, viewModel ?? _viewModel as WorkOnLineEditViewModel, WorkOnlineViolatorType.Placeman),
                    TextVisible = false,
                    SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom,
                    MinSize = new System.Drawing.Size(104, 24),
                    Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0)
                }
                );

        }

        /// <summary>
        /// Same removal as for the driver group, searching the placeman group.
        /// </summary>
        public void RemovePlacemanPrescriptionControl(AdministrativePrescriptionWinControl control)
        {
            foreach (DevExpress.XtraLayout.LayoutControlItem item in cgPlacemanProtocols.Items)
            {
                if ((item as DevExpress.XtraLayout.LayoutControlItem).Control == control)
                {
                    cgPlacemanProtocols.Remove(item);
                    layoutControl1.Controls.Remove((item as DevExpress.XtraLayout.LayoutControlItem).Control);
                    break;
                }
            }
        }

        private void beRaid_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).SelectRaid();
            // The editor is refreshed from RaidNumberAndDate after SelectRaid, so it shows
            // whatever the selection left in the view model.
            beRaid.EditValue = (_viewModel as WorkOnLineEditViewModel).RaidNumberAndDate;
        }

        private void rgOwnerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_viewModel == null)
                return;

            var ctrl = sender as DevExpress.XtraEditors.RadioGroup;

            // Paired with EndUpdate at the end; there is no return between them, so every path
            // reaches it.
            cgOwner.BeginUpdate();

            var viewModel = _viewModel as WorkOnLineEditViewModel;
            // A changed index is rolled back to OwnerTypeIndex when CheckOwnerProtocols returns
            // true. Resetting SelectedIndex re-raises this event, but then SelectedIndex equals
            // OwnerTypeIndex, so neither condition holds and only Begin/EndUpdate run.
            if (ctrl.SelectedIndex != viewModel.OwnerTypeIndex && viewModel.CheckOwnerProtocols())
            {
                ctrl.SelectedIndex = viewModel.OwnerTypeIndex;
            }
            else if (viewModel.OwnerTypeIndex != 1 && ctrl.SelectedIndex == 1)
            {
                // Both checks run independently, so with placeman protocols and prescriptions both
                // present the user sees two messages and the index is reset twice.
                if (viewModel.PlacemanProtocolsList.Count > 0)
                {
                    ShowMessage("Перед сменой типа лица необходимо удалить созданные для должностного лица правонарушения", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    rgOwnerType.SelectedIndex = viewModel.OwnerTypeIndex;
                }
                if (viewModel.PlacemanPrescriptionsList.Count > 0)
                {
                    ShowMessage("Перед сменой типа лица необходимо удалить созданные для должностного лица предписания", "Внимание", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    rgOwnerType.SelectedIndex = viewModel.OwnerTypeIndex;
                }
            }

            cgOwner.EndUpdate();
        }

        private void WorkOnLineEditWinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The cancel command runs for every sender other than a SimpleButton named btnOk, and
            // only while a view model is attached.
            if (!(sender is DevExpress.XtraEditors.SimpleButton && (sender as DevExpress.XtraEditors.SimpleButton).Name == "btnOk"))
            {
                if (_viewModel != null)
                    (_viewModel as WorkOnLineEditViewModel).CancelCommand.Execute(null);
            }
        }

        /// <summary>
        /// Each of these three buttons asks the view model to create a prescription for one
        /// violator type: driver, owner or placeman.
        /// </summary>
        private void btnPrescriptionDriver_Click(object sender, EventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).CreateAdministrativePrescription(WorkOnlineViolatorType.Driver);
        }

        private void btnPrescriptionOwner_Click(object sender, EventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).CreateAdministrativePrescription(WorkOnlineViolatorType.Owner);
        }

        private void btnPrescriptionPlaceman_Click(object sender, EventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).CreateAdministrativePrescription(WorkOnlineViolatorType.Placeman);
        }

        private void imageStatus2_Click(object sender, EventArgs e)
        {
            // The response link is disabled before the request is sent with false as its first
            // argument; DisplayUsmtResponseLink is the counterpart that enables it again.
            lbUsmtResponse.Enabled = false;
            var errorString = string.Empty;
            (_viewModel as WorkOnLineEditViewModel).USMTRequest(false, out errorString);
        }

        /// <summary>
        /// Отобразить ссылку на ответ от УСМТ
        /// </summary>
        private void DisplayUsmtResponseLink()
        {
            lbUsmtResponse.Enabled = true;
        }

        /// <summary>
        /// Each read builds a new information-message form.
        /// </summary>
        public IExecutableForm<USMTInformationMessage> InformationMessageEditForm =>
            new USMTInformationMessageWinForm();

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            (_viewModel as WorkOnLineEditViewModel).ShowUsmtInfo();
        }

        public void HideEventTypeControl(bool isCentrilizedEventType)
        {
            // This method only hides and never shows. A call with true followed by one with false
            // leaves both event-type items hidden.
            if (isCentrilizedEventType)
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// EditValue is converted to a byte and read as TypeMachineryEnum. With a view model
        /// attached and a type different from InspectedObjectTypeIndex, the new type is stored and
        /// the vehicle identification fields are cleared, so data entered for one kind of object is
        /// not kept for another. The layout is switched even when no view model exists.
        /// </summary>
        private void equipmentTypeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                // The ?. makes indexBefore nullable, and the lifted != is true when it is null, so
                // a null value also counts as a change.
                var indexBefore = (_viewModel as WorkOnLineEditViewModel)?.InspectedObjectTypeIndex;
                var indexNow = (TypeMachineryEnum)Convert.ToByte((sender as DevExpress.XtraEditors.RadioGroup).EditValue);
                if (indexBefore != indexNow)
                {
                    (_viewModel as WorkOnLineEditViewModel).InspectedObjectTypeIndex = (TypeMachineryEnum)Convert.ToByte((sender as DevExpress.XtraEditors.RadioGroup).EditValue);
                    _viewModel.Model.CarMark = null;
                    _viewModel.Model.CarName = null;
                    _viewModel.Model.Grz = null;
                    (_viewModel as WorkOnLineEditViewModel).Grz = null;
                    _viewModel.Model.OtherDocuments = null;
                    _viewModel.Model.Psm = null;
                    _viewModel.Model.PassportNumber = null;
                    _viewModel.Model.PassportSerie = null;
                    registrationSignEdit.EditValue = null;
                    _viewModel.Model.RegistrationSign = null;
                    _viewModel.Model.CheckupDate = null;
                    _viewModel.Model.Svr = null;
                    _viewModel.Model.IsStealing = null;
                    _viewModel.Model.CheckupDate = null;
                    _viewModel.Model.FactoryNumber = null;
                }
            }

            layoutControlCarData.BeginUpdate();
            // Each case sets the panel caption and shows or hides the groups for that object type.
            // Equipment does not set layoutControlItem4's caption, so it keeps the text left by
            // the previous case.
            switch ((TypeMachineryEnum)Convert.ToByte((sender as DevExpress.XtraEditors.RadioGroup).EditValue))
            {
                case TypeMachineryEnum.Car:
                    // Without a view model the Car case sets no mask and keeps the editor's
                    // current one; Attraction and Equipment always remove it.
                    if (_viewModel != null)
                    {
                        if ((_viewModel as WorkOnLineEditViewModel).NotStandartGrz)
                        {
                            DeleteMaskFromGrz();
                        }
                        else
                        {
                            SetMaskToGrz();
                        }
                    }
                    layoutControlCarData.Text = "Данные на машину";
                    layoutControlItem4.Text = "Гос. рег. знак";
                    layoutControlGroup8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                case TypeMachineryEnum.Attraction:
                    DeleteMaskFromGrz();
                    layoutControlCarData.Text = "Данные на аттракцион";
                    layoutControlItem4.Text = "Регистрационный номер";
                    layoutControlGroup8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case TypeMachineryEnum.Equipment:
                    DeleteMaskFromGrz();
                    layoutControlCarData.Text = "Данные на оборудование";
                    layoutControlGroup8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroup7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                // Any other value clears the radio selection, and all groups keep the visibility
                // they had before.
                default:
                    var ctrl = sender as DevExpress.XtraEditors.RadioGroup;
                    if (ctrl != null)
                        ctrl.SelectedIndex = -1;
                    break;
            }
            layoutControlCarData.EndUpdate();
        }

        private void edMark_EditValueChanged(object sender, EventArgs e)
        {
            // The text comes from the model's CarMark rather than from the editor's value, so it
            // shows whatever the model holds when the event fires.
            if (_viewModel?.Model != null)
                teCarName.Text = _viewModel.Model.CarMark;
        }

        private void equipmentMarkControl_EditValueChanged(object sender, EventArgs e)
        {
            // Same copy of CarMark as for the car mark, here into the equipment name field and,
            // below, the attraction name field.
            if (_viewModel?.Model != null)
                dataTextEdit5.Text = _viewModel.Model.CarMark;
        }

        private void attractionMarkControl_EditValueChanged(object sender, EventArgs e)
        {
            if (_viewModel?.Model != null)
                dataTextEdit6.Text = _viewModel.Model.CarMark;
        }

        public void SetOwnerIndex(int ownerTypeIndex)
        {
            // Only moves the owner-type selection; the protocol checks live in
            // rgOwnerType_SelectedIndexChanged and compare against OwnerTypeIndex.
            rgOwnerType.SelectedIndex = ownerTypeIndex;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tooltip field is set to null after disposal, so a second Dispose call does not
            // dispose it again.
            if (disposing && _notFoundToolTip != null)
            {
                _notFoundToolTip.Dispose();
                _notFoundToolTip = null;
            }
            // Runs last, after the form's own resources, whether disposing is true or false.
            base.Dispose(disposing);
        }
    }
}
