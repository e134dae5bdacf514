/*
 * Reacts to user input on the editing form for an administrative offence record. Most handlers
 * write the chosen value into the view model's Model.AdministrationViolationDecision or call a
 * view-model method. They then change which layout groups and editors are visible, enabled or
 * marked mandatory. The cancellation reason and the IsMovedToFSSP flag guard each other: the
 * enforcement-end reason can be chosen only while the flag is set, and the flag cannot be cleared
 * while that reason is stored. Dispose detaches the form's handlers from the view model and its
 * model before the base form is disposed.
 */
#region

using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using DataLookUpEdit = IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit;

#endregion


namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Редактор записи об административном правонарушении
    /// </summary>
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm,
        IAdministrativeViolationEditView
    {

        /// <summary>
        /// Accepts or vetoes a new cancellation reason. layoutControlGroup2, which holds the number
        /// and date of the decision ending enforcement proceedings, is shown only for the
        /// DecisionExecutoryProcessFSSPEnd reason. When called with a null e, the group is synced
        /// to the reason already stored on the decision instead.
        /// </summary>
        private void dataLookUpEdit8_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e != null && _viewModel.Model.AdministrationViolationDecision != null)
            {
                // Setting e.Cancel keeps the old reason in the editor, and the group's visibility
                // is left as it was.
                if ((e.NewValue as PunishmentAbolitionReason)?.Id == Consts.PunishmentAbolitionReasonConsts.DecisionExecutoryProcessFSSPEnd)
                {
                    if (!_viewModel.Model.AdministrationViolationDecision.IsMovedToFSSP)
                    {
                        ShowMessage("Для отмены решения на основании постановления о прекращении исполнительного производства ФССП необходимо проставить признак \"Передача постановления для исполнения в ФССП\"", MessageBoxButton.OK, MessageBoxImage.Hand);
                        e.Cancel = true;
                    }
                    else
                    {
                        layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else
                {
                    // Any other reason hides the group and clears the stored number and date, so
                    // values entered for an earlier selection are not kept with the decision.
                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this._viewModel.Model.AdministrationViolationDecision.DecisionExecutoryProcessFSSPEndNumber = null;
                    this._viewModel.Model.AdministrationViolationDecision.DecisionExecutoryProcessFSSPEndDate = null;
                }
            }
            else if (_viewModel.Model.AdministrationViolationDecision != null)
            {
                // A missing stored reason is replaced by -1 before the comparison, so no null
                // reason is dereferenced.
                if ((_viewModel.Model.AdministrationViolationDecision.PunishmentAbolitionReason != null ? _viewModel.Model.AdministrationViolationDecision.PunishmentAbolitionReason.Id : -1) == Consts.PunishmentAbolitionReasonConsts.DecisionExecutoryProcessFSSPEnd)
                {
                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this._viewModel.Model.AdministrationViolationDecision.DecisionExecutoryProcessFSSPEndNumber = null;
                    this._viewModel.Model.AdministrationViolationDecision.DecisionExecutoryProcessFSSPEndDate = null;
                }
            }
            else
            {
                layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The date editor is enabled only when there is a change event and the reason that
            // stays in effect is not NotCanceled. That reason is the new one if the change was
            // accepted, or the old one if it was cancelled. Example: moving from NotCanceled to
            // the enforcement-end reason while IsMovedToFSSP is false is cancelled, so NotCanceled
            // is checked and the date stays disabled.
            this.currentDateEdit9.Enabled = ((e != null) && (!e.Cancel ? ((e.NewValue as PunishmentAbolitionReason) != null && (e.NewValue as PunishmentAbolitionReason).Id != Consts.PunishmentAbolitionReasonConsts.NotCanceled) : ((e.OldValue as PunishmentAbolitionReason) != null && (e.OldValue as PunishmentAbolitionReason).Id != Consts.PunishmentAbolitionReasonConsts.NotCanceled)));

        }

        #region PropertyInitialization

        /// <summary>
        /// A ticked box means vehicle data is not required. The machinery-type editor and every
        /// control inside layoutControlGroup6 are disabled, and the view model's
        /// IsCarDataNotRequired flag is set to match.
        /// </summary>
        private void isCarDataRequired_CheckedChanged(object sender, EventArgs e)
        {
            liTypeMachinery.Control.Enabled = ! ((CheckEdit) sender).Checked;
            DisableControl(layoutControlGroup6, !((CheckEdit) sender).Checked);
            _viewModel.IsCarDataNotRequired = ((CheckEdit) sender).Checked;
        }

        /// <summary>
        /// Walks the group recursively, setting Enabled on each item's control and descending into
        /// nested groups, so nested editors follow the same state. The bool is the enabled state,
        /// not the checkbox state.
        /// </summary>
        private void DisableControl(DevExpress.XtraLayout.LayoutControlGroup group, bool checkedState)
        {
            foreach (var item in group.Items)
                    {
                        if (item is DevExpress.XtraLayout.LayoutControlItem && (item as DevExpress.XtraLayout.LayoutControlItem).Control != null)
                        {
                            (item as DevExpress.XtraLayout.LayoutControlItem).Control.Enabled = checkedState;
                        }

                        if (item is DevExpress.XtraLayout.LayoutControlGroup)
                        {
                            DisableControl(item as DevExpress.XtraLayout.LayoutControlGroup, checkedState);
                        }
                    }
        }

        /// <summary>
        /// While the stored cancellation reason is the enforcement-end one, clearing the flag is
        /// refused with a message, so the flag and the reason never disagree.
        /// </summary>
        private void ceIsMovedToFSSP_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_viewModel.Model.AdministrationViolationDecision.PunishmentAbolitionReason?.Id == Consts.PunishmentAbolitionReasonConsts.DecisionExecutoryProcessFSSPEnd && (bool)e.NewValue == false)
            {
                ShowMessage("Для снятия признака \"Передача постановления для исполнения в ФССП\" необходимо изменить вид отмены решения", MessageBoxButton.OK, MessageBoxImage.Hand);
                e.Cancel = true;
            }
        }

        private void btnOpenGISGMPCharge_Click(object sender, EventArgs e)
        {
            _viewModel.OpenGISGMPChargeCommand.Execute(null);
        }

        #endregion

        private void autoCompleteEdit7_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void addressControl1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pushes the checkbox state into IsHalfFineSum, then reads it back. If the view model
        /// holds a different value after the assignment, the box is reset to it. The inequality
        /// checks stop the reset from re-entering this handler in a loop.
        /// </summary>
        private void cbHalfSumFine_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.IsHalfFineSum != cbHalfSumFine.Checked)
            {
                _viewModel.IsHalfFineSum = cbHalfSumFine.Checked;
            }

            if (cbHalfSumFine.Checked != _viewModel.IsHalfFineSum)
            {
                cbHalfSumFine.Checked = _viewModel.IsHalfFineSum;
            }
        }

        /// <summary>
        /// The punishment type is stored, and field visibility refreshed, only when the editor
        /// shows text; an empty selection leaves the stored type untouched. Arrest and works
        /// durations are cleared on every change, whether or not a type was selected.
        /// </summary>
        private void dataLookUpEdit7_EditValueChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null) return;

            if (((DevExpress.XtraEditors.LookUpEdit)sender).Text != string.Empty)
            {
                _viewModel.Model.AdministrationViolationDecision.PunishmentType =
                    (PunishmentType)((DevExpress.XtraEditors.LookUpEdit)sender).EditValue;
                setPunishmentVisibility();
            }

            if (_viewModel.ArrestDuration != null)
                _viewModel.ArrestDuration = null;

            if (_viewModel.WorksDuration != null)
                _viewModel.WorksDuration = null;
        }

        /// <summary>
        /// Unchecks the confiscation editor. The method is public so the form can be reset from
        /// outside.
        /// </summary>
        public void Set0ToIsConfiscation()
        {
            ceConfiscation.EditValue = false;
        }

        private void checkEdit8_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing until the view model, its model and the decision all exist. Otherwise
            // it copies the box state and updates whether the employer move date can be edited.
            if (_viewModel?.Model?.AdministrationViolationDecision == null)
                return;

            _viewModel.Model.AdministrationViolationDecision.IsMovedToEmployerSafe = checkEdit8.Checked;
            SetEmployerMoveDateAvailability();
        }
        private void barPrintDecisionSakh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each print item delegates to the view model and does nothing if no view model is
            // attached.
            _viewModel?.PrintDecisionRegion();
        }
        private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel?.PrintProtocolRegion();
        }

        private void barButtonPrintInformationProvision_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel?.PrintInformationProvisionStatement();
        }
        private void btnPrintJurisdictionStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel?.PrintPersonJurisdictionStatement();
        }

        private void btnPrintJurisdictionStatementAdmissibility_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel?.PrintPersonJurisdictionAdmissibilityStatement();
        }

        private void btnPrintPersonProductionCessacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel?.PrintPersonProductionCessationProtocol();
        }

        private void btnPrintPersonProductCessationAdmonishment_ItemClick(object sender, ItemClickEventArgs e)
        {
            _viewModel?.PrintPersonProductionCessationAdmonishmentProtocol();
        }

        /// <summary>
        /// Очищаем при отсутствии СГРЗ
        /// </summary>
        private void checkEdit7_CheckedChanged(object sender, EventArgs e)
        {
            // A ticked box gives the plate editor a plain white background and skips the mandatory
            // marking. Unticked, MdiManager marks the editor as mandatory.
            if (((CheckEdit) sender).Checked)
            {
                edGrz.BackColor = Color.White;
                return;
            }
            MdiManager.SetMandatory(edGrz);
        }

        private void lePunishmentWording_EditValueChanged(object sender, EventArgs e)
        {
            // Only a long edit value is passed to UpdatePunishment; null or any other type is
            // ignored.
            if (lePunishmentWording.EditValue is long)
            {
                _viewModel.UpdatePunishment((long) lePunishmentWording.EditValue);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Handlers are removed from both the view model and its model, so their events no
            // longer keep the form reachable after it closes; a form that was never executed has
            // no view model.
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= viewModel_PropertyChanged;
                if (_viewModel.Model != null)
                    _viewModel.Model.PropertyChanged -= ModelPropertyChanged;
            }
            if (disposing && _grzTip != null)
            {
                _grzTip.Dispose();
                _grzTip = null;
            }
            
            base.Dispose(disposing);
        }
    }
}
