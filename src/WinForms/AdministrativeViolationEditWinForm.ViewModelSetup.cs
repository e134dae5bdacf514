/*
 * Builds the edit view model for an administrative violation record and sets up the form around it
 * before returning it to the base form. The setup runs in a fixed order. First comes a base
 * read-only state from the view model. Then come overrides for a resolution from another
 * inspectorate, for UpdateWithValue, for machine type and for archive limits. Only then come the
 * data bindings, online-work limits, region print items and court fields. Later steps overwrite
 * Enabled and IsReadOnly values set by earlier ones, so moving a block changes the final lock
 * state. The created view model is kept in _viewModel, and its events stay wired to this form's
 * handlers.
 */
using System;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class AdministrativeViolationEditWinForm : FakeAdministrativeViolationEditWinForm, Views.IAdministrativeViolationEditView
    {
        #region Протected Методы

        /// <summary>
        /// Создание модели представления
        /// </summary>
        /// <param name="executeType">Тип операции</param>
        /// <param name="item">Административное правонарушение</param>
        /// <param name="properties">Дополнительные параметры</param>
        /// <returns>Возвращает модель представления редактирования административного правонарушения</returns>
        protected override IS.DaldeNia.UI.Common.ViewModels.IAbstractEditViewModel<Core.Data.AdministrativeViolation> CreateEditViewModel(
            Platform.Core.Data.Enum.ExecuteType executeType, Core.Data.AdministrativeViolation item, object[] properties)
        {
            // The view model gets this form as its view. The same instance is stored in _viewModel
            // and returned at the end, and every step below reads its flags and Model.
            _viewModel = new ViewModels.AdministrativeViolationEditViewModel(executeType, item, this, properties);
            // Printing starts from the view model's permission, but the archive block further down
            // may still switch it off.
            btnPrint.Enabled = _viewModel.AllowPrint;
            _viewModel.PropertyChanged += viewModel_PropertyChanged;
            typeMachineryBindingSource.DataSource = _viewModel.TypeMachinery;
            // The fourth tab is hidden when the case has no resolution, and nothing in this method
            // shows it again.
            if(!_viewModel.HasResolution)
            {
                xtraTabPage4.PageVisible = false;
            }
            // Base state: all three layout groups and the fill buttons follow IsReadOnly. These
            // are defaults that the blocks below overwrite for specific cases.
            layoutControl1.OptionsView.IsReadOnly =
            layoutControl3.OptionsView.IsReadOnly =
            layoutControl2.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            btnDecision.Enabled =
            btnFillViolation.Enabled =
            btnFillDecision.Enabled =
            btnOpenGISGMPCharge.Enabled=
            btnFillPunishment.Enabled = !_viewModel.IsReadOnly;

           
            // For an existing record with a resolution, the resolution's inspector is mapped to an
            // inspectorate. When that differs from the current user's inspectorate, the resolution
            // layout and its buttons and date fields are locked, while the protocol side keeps its
            // base state.
            if (executeType == Platform.Core.Data.Enum.ExecuteType.Update
                && _viewModel.Model.AdministrationViolationDecision != null)
            {
                var inspectorId = _viewModel.GetInspectorInspectorate(_viewModel.Model.AdministrationViolationDecision.Inspector_Id);
                // The HasValue test means a resolution without an inspector is never locked by
                // this check, whatever GetInspectorInspectorate returns for an empty id.
                if (inspectorId != Platform.DAL.Common.Current.Inspectorate_Id && _viewModel.Model.AdministrationViolationDecision.Inspector_Id.HasValue)
                {
                    layoutControl3.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                    btnDecision.Enabled = false;
                    btnFillDecision.Enabled = false;
                    btnFillPunishment.Enabled = false;
                    currentDateWithTimeEdit4.Enabled = false;
                    btnConsider.Enabled = false;
                    ImageControlDecision.Enabled = false;
                    currentDateEdit6.Enabled = false;
                    currentDateEdit7.Enabled = false;
                    currentDateEdit8.Enabled = false;
                    currentDateEdit9.Enabled = false;
                    currentDateEdit10.Enabled = false;
                    currentDateEdit11.Enabled = false;
                    issuedSpecialDocumentResolution.Enabled = false;
                }              
            }
            // UpdateWithValue is the reverse split: the protocol layouts and their controls are
            // locked, and the resolution layout and its buttons are enabled even if IsReadOnly
            // locked them above. This execute type differs from Update, so this block and the
            // previous one never both run.
            if (executeType == Platform.Core.Data.Enum.ExecuteType.UpdateWithValue)
            {
                layoutControl2.OptionsView.IsReadOnly =
                layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
                btnFillViolation.Enabled = false;
                btnFillPunishment.Enabled = true;
                layoutControl3.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
                btnFillDecision.Enabled = true;
                btnDecision.Enabled = true;
                currentDateWithTimeEdit1.Enabled = false; 
                currentDateWithTimeEdit2.Enabled = false;
                currentDateWithTimeEdit3.Enabled = false;
                issuedSpecialDocumentProtocol.Enabled = false;
                acOwnerCarAddress.Enabled = false;
                caWorkPlaceAddress.Enabled = false;
                addressControl5.Enabled = false;
                addressControl6.Enabled = false;
                addressControl7.Enabled = false;
                addressControl8.Enabled = false;
                teWorkPlace.Enabled = false;
                beOwnerCar.Enabled = false;
                beSelectExplanation.Enabled = false;
                imageControlProtocol.Enabled = false;
                edMark.Enabled = false;
                carNumberEdit1.Enabled = false;
            }
            // Visibility depends on TypeMachinery only when it is set. Value 2 shows the
            // equipment-mark item and hides the car mark item and the lgGRZ group, and any other
            // value does the opposite. With null, the designer defaults stay.
            if (_viewModel.Model.TypeMachinery != null)
            {
                liCarMark.Visibility = lgGRZ.Visibility = _viewModel.Model.TypeMachinery == 2
                                                              ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                                                              : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                liMarkEquipmentControl.Visibility = _viewModel.Model.TypeMachinery != 2
                                                                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                                                                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // When the case comes from online work, the machine type and equipment mark cannot
                // be changed, and each editor button of the mark control is disabled as well. This
                // runs only when TypeMachinery is set.
                if (_viewModel.FromWorkOnLine)
                {
                    deTypeMachinery.Enabled = equipmentMarkControl.Enabled = false;
                    foreach (DevExpress.XtraEditors.Controls.EditorButton button in equipmentMarkControl.Properties.Buttons)
                        button.Enabled = false;
                }
            }

            // Установка доступности на редактирование протоколов за прошлые периоды
            if (Platform.DAL.Common.Current.ArchiveType != 0
                && (Platform.DAL.Common.Current.Inspector.IsAllowEditOldData == null
                || Platform.DAL.Common.Current.Inspector.IsAllowEditOldData == false))
            {
                // Archive locking applies only when an archive type is set and the inspector has
                // no explicit right to edit old data; null counts as no right. Type 2 compares
                // against a fixed ArchiveBeforeDate. Type 1 compares against a cutoff of server
                // time minus ArchivePeriod days, and also needs Update or UpdateWithValue. A
                // missing resolution is replaced by a value that never counts as older:
                // ArchiveBeforeDate plus one hour for type 2, year 4000 for type 1. Example: with
                // a period of 30 and an operation date 40 days before server time, the cutoff is
                // later than OperationDate, so the condition holds.
                if (
                    (Platform.DAL.Common.Current.ArchiveType == 2 // По дате первого вызова
                            && Platform.DAL.Common.Current.ArchiveBeforeDate != null
                            && (Platform.DAL.Common.Current.ArchiveBeforeDate > _viewModel.Model.OperationDate
                            || Platform.DAL.Common.Current.ArchiveBeforeDate >
                                (_viewModel.Model.AdministrationViolationDecision == null
                                    ? Platform.DAL.Common.Current.ArchiveBeforeDate.Value.AddHours(1)
                                    : _viewModel.Model.AdministrationViolationDecision.
                                                 ResolutionCreatingDatetime)))
                        ||
                    (Platform.DAL.Common.Current.ArchiveType == 1            // По дате создания протокола
                            && Platform.DAL.Common.Current.ArchivePeriod != null
                            && (Platform.DAL.Common.Current.ServerDateTime.AddDays(-1 * (int)Platform.DAL.Common.Current.ArchivePeriod) >
                            _viewModel.Model.OperationDate
                            || Platform.DAL.Common.Current.ServerDateTime.AddDays(-1 * (int)Platform.DAL.Common.Current.ArchivePeriod) >
                            (_viewModel.Model.AdministrationViolationDecision == null
                                 ? new DateTime(4000, 01, 01)
                                 : _viewModel.Model.AdministrationViolationDecision.ResolutionCreatingDatetime))
                            && (executeType == Platform.Core.Data.Enum.ExecuteType.Update ||
                                executeType == Platform.Core.Data.Enum.ExecuteType.UpdateWithValue)
                    )
                    )
                {
                        // Everything below sits inside this test, which checks only the protocol's
                        // OperationDate. So when only the resolution is older than the cutoff, the
                        // outer condition holds but no control is changed here.
                        if (
                            (Platform.DAL.Common.Current.ArchiveBeforeDate >
                             _viewModel.Model.OperationDate
                             && Platform.DAL.Common.Current.ArchiveType == 2
                             && Platform.DAL.Common.Current.ArchiveBeforeDate != null)
                            ||
                            (Platform.DAL.Common.Current.ArchiveType == 1
                             && Platform.DAL.Common.Current.ArchivePeriod != null
                             && (Platform.DAL.Common.Current.ServerDateTime.AddDays(-1*(int) Platform.DAL.Common.Current.ArchivePeriod) >
                                 _viewModel.Model.OperationDate))
                            )
                        {
                            layoutControl1.OptionsView.IsReadOnly =
                                layoutControl2.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;

                            currentDateWithTimeEdit1.Enabled = false;
                            currentDateWithTimeEdit2.Enabled = false;
                            currentDateWithTimeEdit3.Enabled = false;
                            // The decision button stays usable only while no resolution exists, so
                            // an archived protocol can still receive one.
                            if (_viewModel.Model.AdministrationViolationDecision == null)
                            {
                                btnDecision.Enabled = true;
                            }
                            else
                            {
                                btnDecision.Enabled = false;
                            }
                        // For an archived protocol, the protocol editors and all print actions are
                        // disabled, overriding btnPrint as set from AllowPrint.
                        btnFill.Enabled =
                        btnFillViolation.Enabled =
                        issuedSpecialDocumentProtocol.Enabled =
                        teWorkPlace.Enabled =
                        imageControlProtocol.Enabled =
                        btnPrint.Enabled =
                        btnPrintPsm.Enabled =
                        btnPrintStatement.Enabled =
                        btnPrintStatement2.Enabled =
                        beSelectExplanation.Enabled =
                        caWorkPlaceAddress.Enabled =
                        acOwnerCarAddress.Enabled =
                        addressControl5.Enabled =
                        addressControl6.Enabled =
                        addressControl7.Enabled =
                        addressControl8.Enabled =
                        beOwnerCar.Enabled =
                        carNumberEdit1.Enabled =
                        edMark.Enabled = false;
                        // Если решение вынесено раньше даты архивации, то запрещаем редактирование решения
                        if (
                            (Platform.DAL.Common.Current.ArchiveType == 2
                             && Platform.DAL.Common.Current.ArchiveBeforeDate != null
                             && Platform.DAL.Common.Current.ArchiveBeforeDate >
                             (_viewModel.Model.AdministrationViolationDecision == null
                                 ? Platform.DAL.Common.Current.ArchiveBeforeDate.Value.AddHours(1)
                                 : _viewModel.Model.AdministrationViolationDecision.ResolutionCreatingDatetime))
                            ||
                            (Platform.DAL.Common.Current.ArchiveType == 1
                             && Platform.DAL.Common.Current.ArchivePeriod != null
                             && (Platform.DAL.Common.Current.ServerDateTime.AddDays(-1*(int) Platform.DAL.Common.Current.ArchivePeriod) >
                                 (_viewModel.Model.AdministrationViolationDecision == null
                                      ? new DateTime(4000, 01, 01)
                                      : _viewModel.Model.AdministrationViolationDecision.ResolutionCreatingDatetime)))
                            )
                        {
                            // This is reached only when the resolution is also older than the
                            // cutoff. With no resolution, the substitute values (ArchiveBeforeDate
                            // plus one hour, or year 4000) make both tests false, so a new
                            // resolution stays editable.
                            issuedSpecialDocumentResolution.Enabled =
                            currentDateWithTimeEdit4.Enabled =
                            addressControl8.Enabled =
                            btnConsider.Enabled =
                            btnFillDecision.Enabled =
                            btnFillPunishment.Enabled =
                            btnOpenGISGMPCharge.Enabled =
                            ImageControlDecision.Enabled =
                            autoCompleteEdit15.Enabled =
                            autoCompleteEdit16.Enabled =
                            autoCompleteEdit17.Enabled =
                            edGenetivName.Enabled =
                            cbResolutionArticle.Enabled =
                            cbOKATO.Enabled =
                            checkEdit6.Enabled =
                            dataLookUpEdit5.Enabled =
                            memoEdit3.Enabled =
                            memoEdit4.Enabled =
                            lePunishmentWording.Enabled =
                            dataLookUpEdit7.Enabled =
                            ceFine.Enabled =
                            comboBoxEdit2.Enabled =
                            edDesicion.Enabled =
                            currentDateEdit6.Enabled =
                            currentDateEdit7.Enabled =
                            currentDateEdit8.Enabled =
                            dataLookUpEdit8.Enabled =
                            currentDateEdit9.Enabled =
                            textEdit24.Enabled =
                            currentDateEdit10.Enabled =
                            currentDateEdit11.Enabled = false;
                        }
                        // These fields are explicitly enabled last in the block, so they stay
                        // editable for an archived protocol whether or not the resolution was
                        // locked just above.
                        ceIsMovedToFSSP.Enabled =
                        dataTextEdit1.Enabled =
                        currentDateEdit1.Enabled =
                        fsspExecutionDateEdit.Enabled =
                        fsspBaseDocumentTextEdit.Enabled = true;
                        }
                }
            }
            // The half-fine check box takes its value directly from IsHalfFineSum rather than
            // through a binding source.
            cbHalfSumFine.EditValue = _viewModel.IsHalfFineSum;
            editFormButtonsControl1.ViewModel = _viewModel;
            kbkBindingSource.DataSource = _viewModel.KBKOnInspectorate;
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            articleViolationsBindingSource.DataSource = _viewModel.ArticleViolationsCollectionProtocol;
            articleViolationsBindingSource1.DataSource = _viewModel.ArticleViolationsCollectionResolution;
            // Template lists are bound to SourceCollection. When the view model raises
            // ListCollectionChanged, the lambda rebinds to the current SourceCollection, so the
            // lookups follow a replaced list.
            violationTemplateBindingSource.DataSource = _viewModel.ViolationTemplateCollection.SourceCollection;
            _viewModel.ViolationTemplateCollection.ListCollectionChanged += () => violationTemplateBindingSource.DataSource = _viewModel.ViolationTemplateCollection.SourceCollection;
            establishedTemplateBindingSource.DataSource = _viewModel.EstablishedTemplateCollection.SourceCollection;
            _viewModel.EstablishedTemplateCollection.ListCollectionChanged += () => establishedTemplateBindingSource.DataSource = _viewModel.EstablishedTemplateCollection.SourceCollection;
            punishmentTypeBindingSource.DataSource = _viewModel.PunishmentTypeCollectionCurrent;
            protocolSolutionBindingSource.DataSource = _viewModel.ProtocolSolutionCollection;
            punishmentAbolitionReasonbindingSource.DataSource = _viewModel.PunishmentAbolitionReasonCollection.SourceCollection;
            // The resolution binding source is filled only when a resolution exists; otherwise it
            // keeps its designer data source.
            if (_viewModel.Model.AdministrationViolationDecision != null)
            {
                administrationViolationDecisionBindingSource.DataSource = _viewModel.Model.AdministrationViolationDecision;
            }
            // The model handler is attached before TypeMachinery is assigned to itself on the next
            // line. So if that setter raises PropertyChanged, ModelPropertyChanged sees the
            // initial machine type.
            _viewModel.Model.PropertyChanged += ModelPropertyChanged;

            _viewModel.Model.TypeMachinery = _viewModel.Model.TypeMachinery;

            okatoBindingSource.DataSource = _viewModel.OkatoCodeCollection;
            issuedSpecialDocumentProtocol.ViewModel = _viewModel.ProtocolSpecialDocument;
            // The protocol and resolution special-document controls each get their own view model
            // from the edit view model.
            issuedSpecialDocumentResolution.ViewModel = _viewModel.ResolutionSpecialDocument;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            // Payment controls of the shared button panel are hidden for this form.
            editFormButtonsControl1.HidePayments(true);
            // The edit-value handler is called directly with a null sender and null arguments to
            // apply its effect for the initial value, so it must not depend on either parameter.
            dataLookUpEdit8_EditValueChanging(null, null);
            // Online-work cases lock the vehicle, owner and name fields. properties[1] is unboxed
            // as long, so in this case the caller must pass at least two properties with a boxed
            // long second. Value 1 also locks the workplace and position fields and sets
            // IsOfficialPerson.
            if(_viewModel.IsWorkOnLine)
            {
                edGrz.Enabled = false;
                checkEdit1.Enabled = false;
                checkEdit7.Enabled = false;
                isCarDataRequired.Enabled = false;
                edName.Enabled = false;
                edMark.Enabled = false;
                beOwnerCar.Enabled = false;
                acOwnerCarAddress.Enabled = false;
                equipmentMarkControl.Enabled = false;
                attractionMarkControl1.Enabled = false;
                if((long)properties[1] == 1)
                {
                    teWorkPlace.Enabled = false;
                    caWorkPlaceAddress.Enabled = false;
                    acPosition.Enabled = false;
                    IsOfficialPerson = true;
                }
            }

            // One visibility value is shared by the Moscow-named resolution and protocol print
            // items and by the jurisdiction, information-provision and cessation print buttons, so
            // they all appear only for region code 77.
            DevExpress.XtraBars.BarItemVisibility visibility = Platform.DAL.Common.Current.RegionCode == 77 //для москвичей
                                                                    ? DevExpress.XtraBars.BarItemVisibility.Always
                                                                    : DevExpress.XtraBars.BarItemVisibility.Never;

            biPrintResolutionMoscow.Visibility = visibility;
            biPrintProtocolMoscow.Visibility = visibility;
            barButtonPrintInformationProvision.Visibility = visibility;
            btnPrintJurisdictionStatement.Visibility = visibility;
            btnPrintJurisdictionStatementAdmissibility.Visibility = visibility;
            btnPrintPersonProductionCessacion.Visibility = visibility;
            btnPrintPersonProductCessationAdmonishment.Visibility = visibility;

            // Написание протокола из личного кабинета
            workOnlineViolationTypeControlItem.Visibility = _viewModel.FromWorkOnLine
                                                                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                                                                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                
            workOnLineViolationTypesDataSource.DataSource = _viewModel.WorkOnLineViolationTypes;

            SetEmployerMoveDateAvailability();

            // The court fields are set once from the current IsSendToCourt value and are then kept
            // in step through IsSendToCourtChanged.
            _viewModel.IsSendToCourtChanged += _viewModel_IsSendToCourtChanged;
            SetCourtFieldsAvailability(_viewModel.IsSendToCourt);

            // For a juridical person the attorney part is hidden, and nothing in this method shows
            // it again.
            if (_viewModel.IsJuridicalPerson)
                HideJuridicalAttorney();

            return _viewModel;
        }
        #endregion
    }
}
