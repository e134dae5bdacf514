/*
 * Holds the bindable state of the administrative violation edit form and keeps the fine payment
 * consistent with it. Values that depend on the punishment are written into
 * Model.AdministrationViolationDecision only when the decision's PunishmentType Id fits the field.
 * Otherwise the value is nulled and the matching view field is reset through a Set0To… call. The
 * fine sum, the half-fine flag and the KBK selection all end in CorrectPaidActions, which rebuilds
 * the model's single fine PaidAction from the current fine and KBK. When it fails, the caller
 * clears the fine or KBK and resets the view. Mark converts between the model's stored MarkName
 * and a typed mark object chosen by TypeMachinery, and several setters only take effect once _view
 * is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.Core.Data.Domain.Equipment.Views;
using IS.DaldeNia.Core.Data.Enums;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel<Core.Data.AdministrativeViolation, AdministrativeViolationDAO, IEditView>
    {
        #region Свойства

        /// <summary>
        /// Returns null for a missing id. Otherwise it loads the inspector through a new
        /// InspectorDAO on a fresh UnitOfWork(false), not the view model's own context, and returns
        /// the inspector's Inspectorate_Id.
        /// </summary>
        public long? GetInspectorInspectorate(long? inspector_Id)
        {
            if (!inspector_Id.HasValue)
                return null;
            var inspector = new InspectorDAO(new DAL.Common.UnitOfWork(false)).GetById(inspector_Id.Value);
            return inspector.Inspectorate_Id;
        }

        public bool WithoutGRZAndWorknumber
        {
            get
            {
                return _withoutGRZAndWorknumber;
            }
            // Until _view is assigned, assignments are dropped without storing the value or
            // raising a notification, so values bound before the view exists are lost.
            set
            {
                if (_view != null)
                {
                    _withoutGRZAndWorknumber = value;
                    OnPropertyChanged(() => WithoutGRZAndWorknumber);
                }
            }
        }

        public bool IsCarDataNotRequired
        {
            get
            {
                return _isCarDataNotRequried;
            }
            // Switching to true wipes the car data; switching back to false restores nothing.
            set
            {
                _isCarDataNotRequried = value;
                if (value)
                {
                    // Assigning null goes through the Mark setter, which already nulls MarkName
                    // and CarName and raises the Mark notification; the following lines clear the
                    // remaining car fields.
                    Mark = null;
                    Model.WorkNumber = null;
                    Model.GrzNumber = null;
                    Model.CarName = null;
                }
                OnPropertyChanged(() => IsCarDataNotRequired);
            }
        }

        public bool IsIndicatePerson
        {
            get
            {
                return _isIndicatePerson;
            }
            set
            {
                if (_view != null)
                {
                    _isIndicatePerson = value;
                    OnPropertyChanged(() => IsIndicatePerson);
                }
            }
        }

        public string PassportSerie { get; set; }

        public string PassportNumber { get; set; }

        public bool NotStandartGrz
        {
            get
            {
                return _notStandartGrz;
            }
            // Like the other view-guarded flags, this is ignored while _view is null, because it
            // must reach the view's GRZ input mask.
            set
            {
                if (_view != null)
                {
                    // True removes the input mask so a free-form number can be typed; false puts
                    // the mask back. The mask changes before the backing field is updated and the
                    // notification is raised.
                    if (value)
                    {
                        _view.DeleteMaskFromGrz();
                    }
                    else
                    {
                        _view.SetMaskToGrz();
                    }
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }

        /// <summary>
        /// Read straight from Model with no notification of its own, so bindings refresh only when
        /// something else raises a change for it.
        /// </summary>
        public bool HasResolution
        {
            get
            {
                return Model.HasResolution;
            }
        }

        public bool IsPhysicalPerson
        {
            get
            {
                return _isPhysicalPerson;
            }
            set
            {
                _isPhysicalPerson = value;
                    OnPropertyChanged(() => IsPhysicalPerson);
            }
        }

        public bool IsJuridicalPerson
        {
            get
            {
                return _isJuridicalPerson;
            }
            set
            {
                _isJuridicalPerson = value;
                OnPropertyChanged(() => IsJuridicalPerson);
            }
        }

        public string PersonName
        {
            get
            {
                return _personName;
            }
            set
            {
                _personName = value;
                OnPropertyChanged(()=> PersonName);
            }
        }

        public int? WorksDuration
        {
            get
            {
                // The getter tolerates a missing decision and returns null. The setter
                // dereferences the decision directly, so it assumes one is present.
                if (Model.AdministrationViolationDecision != null)
                {
                    return Model.AdministrationViolationDecision.WorksDuration;
                }
                return null;
            }
            set
            {
                // The value is kept only for punishment type Id 5. For any other type, or no type,
                // the model gets null and the view field is reset; for example, entering 40 under
                // type 3 stores null and the view shows 0.
                if (Model.AdministrationViolationDecision.PunishmentType?.Id == 5)
                {
                    Model.AdministrationViolationDecision.WorksDuration = value;
                }
                else
                {
                    Model.AdministrationViolationDecision.WorksDuration = null;
                    _view.Set0ToWorksDuration();
                }
                OnPropertyChanged(() => WorksDuration);
            }
        }

        public int? ArrestDuration
        {
            get
            {
                if (Model.AdministrationViolationDecision != null)
                {
                    return Model.AdministrationViolationDecision.ArrestDuration;
                }
                return null;
            }
            set
            {
                // Same pattern as WorksDuration, but for punishment type Id 4.
                if (Model.AdministrationViolationDecision.PunishmentType?.Id == 4)
                {
                    Model.AdministrationViolationDecision.ArrestDuration = value;
                }
                else
                {
                    Model.AdministrationViolationDecision.ArrestDuration = null;
                    _view.Set0ToArrestDuration();
                }
                OnPropertyChanged(() => ArrestDuration);
            }
        }

        public bool? IsConfiscation
        {
            get
            {
                if (Model.AdministrationViolationDecision != null)
                {
                    return Model.AdministrationViolationDecision.IsConfiscation;
                }
                return null;
            }
            set
            {
                // The test here is inverted compared with the duration setters. The value is
                // stored for every type except Id 1, and also when PunishmentType is null, since a
                // lifted null != 1 comparison is true.
                if (Model.AdministrationViolationDecision.PunishmentType?.Id != 1)
                {
                    Model.AdministrationViolationDecision.IsConfiscation = value;
                }
                else
                {
                    Model.AdministrationViolationDecision.IsConfiscation = null;
                    _view.Set0ToIsConfiscation();
                }
                OnPropertyChanged(() => IsConfiscation);
            }
        }

        public decimal? FineSum
        {
            get
            {
                // The getter returns the entered value held in _fineSum, not the decision's
                // FineSum. If the decision has no sum yet, reading copies the entered value into
                // it.
                if (Model.AdministrationViolationDecision != null)
                {
                    if (Model.AdministrationViolationDecision.FineSum == null && _fineSum != null)
                    {
                        Model.AdministrationViolationDecision.FineSum = _fineSum;
                    }
                    return _fineSum;
                }
                return null;
            }
            set
            {
                const int divFineSum = 2;               
                // _fineSum always keeps the entered value, even when the decision's sum is later
                // nulled below.
                _fineSum = value;
                // Only punishment type Id 3 carries a fine. For any other type, the decision's sum
                // is nulled and the view field is reset.
                if (Model.AdministrationViolationDecision.PunishmentType?.Id == 3)
                {
                    // With the half-fine flag set, the entered value is the half, and the decision
                    // stores the full amount. For example, entering 2500 stores 5000.
                    if (Model.AdministrationViolationDecision.IsHalfFineSum)
                    {
                        Model.AdministrationViolationDecision.FineSum = value*divFineSum;
                    }
                    else
                    {
                       Model.AdministrationViolationDecision.FineSum = value;
                    }
                    // The decision sum must already be assigned here, because CorrectPaidActions
                    // reads it to decide whether to create the fine payment. On failure, a message
                    // has already been shown, and the sum and view are reset.
                    if (CorrectPaidActions() == false)
                    {
                        Model.AdministrationViolationDecision.FineSum = null;
                        _view.Set0ToFine();                      
                    }
                }
                else
                {
                    Model.AdministrationViolationDecision.FineSum = null;
                    _view.Set0ToFine();
                }
                OnPropertyChanged(() => FineSum);
            }
        }

        public bool IsShowButtons { get; set; }

        public string ViolationNorm { get; set; }

        public string ViolationFact { get; set; }

        public string ViolationEngine { get; set; }


        #region Виды КБК по инспекции

        public string KBKForAdministrateViolation
        {
            get { return _KBKForAdministrateViolation; }
            // Each assignment re-runs CorrectPaidActions so the fine payment is rebuilt against
            // the new KBK. Validation is skipped when there is no decision.
            set
            {
                _KBKForAdministrateViolation = value;
                var isOk = true;
                if (Model.AdministrationViolationDecision != null)
                {
                    if (!CorrectPaidActions())
                    {
                        isOk = false;
                    }
                }
                // Raises FineSum rather than this property, so fine-related bindings refresh after
                // the payment rebuild.
                OnPropertyChanged(() => FineSum);
                if (!isOk)
                {
                    // A KBK that fails validation is cleared after the notification, and the view
                    // selection is reset.
                    _KBKForAdministrateViolation = null;
                    _view.Set0ToKBK();
                }
            }
        }

        public List<KBK> KBKOnInspectorate
        {
            // Each read queries the KBK list again and replaces kbkList, so the list is never
            // cached across reads.
            get
            {
                kbkList = GetDAO<KbkDAO>().GetAllByGroup((int) SubMenuTypeEnum.AdministrativeViolation);
                //Если КБК присутствовал, вытаскиваем для соответствующих элементов
                if (!string.IsNullOrEmpty(Model.AdministrationViolationDecision?.ArticleViolations?.KBK))
                {
                    // In Edit mode, reading this list also assigns the article's KBK to
                    // KBKForAdministrateViolation. That runs CorrectPaidActions as a side effect
                    // of the binding's get.
                    if (executeType == IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Edit)
                    {
                        KBKForAdministrateViolation = Model.AdministrationViolationDecision.ArticleViolations.KBK;
                    }
                    // If the article's KBK is not among the group's codes, a code-only KBK is
                    // inserted at index 0 so the current value can still be shown and selected.
                    if (kbkList.All(x => x.Code != Model.AdministrationViolationDecision.ArticleViolations.KBK))
                    {
                        kbkList.Insert(0, new KBK {Code = Model.AdministrationViolationDecision.ArticleViolations.KBK});
                    }
                }
                return kbkList;
            }
        }
        #endregion

        #region Протокол - документ
        public string InspectorateAddress
        {
            get
            {
                return  Current.Inspectorate.Address;
            }            
        }

        public SpecialDocumentViewModel ProtocolSpecialDocument
        {
            get
            {
                return _protocolSpecialDocument;
            }
            set
            {
                _protocolSpecialDocument = value;
                OnPropertyChanged(() => ProtocolSpecialDocument);
            }
        }
        public SpecialDocumentViewModel ResolutionSpecialDocument
        {
            get
            {
                return _resolutionSpecialDocument;
            }
            set
            {
                _resolutionSpecialDocument = value;
                OnPropertyChanged(() => ResolutionSpecialDocument);
            }
        }
        /// <summary>
        /// Private auto-properties used as backing stores for the two public document properties.
        /// </summary>
        private SpecialDocumentViewModel _protocolSpecialDocument { get; set; }
        private SpecialDocumentViewModel _resolutionSpecialDocument { get; set; }
        #endregion

        public RangeListCollectionView ArticleViolationsCollectionProtocol { get; set; }

        public RangeListCollectionView ArticleViolationsCollectionResolution { get; set; }

        public RangeListCollectionView ProtocolSolutionCollection { get; private set; }

        public RangeListCollectionView PunishmentTypeCollection { get; private set; }

        public RangeListCollectionView PunishmentTypeCollectionCurrent { get; private set; }

        public RangeListCollectionView PunishmentAbolitionReasonCollection { get; private set; }

        public RangeListCollectionView ViolationTemplateCollection { get; set; }

        public RangeListCollectionView EstablishedTemplateCollection { get; set; }

        public RangeListCollectionView TypePersonCollection { get; private set; }

        public RangeListCollectionView OkatoCodeCollection { get; private set; }

        public Object Mark
        {
            get
            {
                // Each read builds a new mark object carrying only Name, with no Id, of the class
                // matching TypeMachinery. TypeMachinery.Value must be set whenever MarkName is
                // set, or the cast throws. Any other machinery type yields null.
                if (Model != null && Model.MarkName != null)
                {
                    switch ((TypeMachineryEnum)Model.TypeMachinery.Value)
                    {
                        //легковой автомобиль
                        case TypeMachineryEnum.Car:
                            return new Mark { Name = Model.MarkName };
                            //аттракционы
                        case TypeMachineryEnum.Attraction:
                            return new AttractionMark { Name = Model.MarkName };
                            //гусеничная техника
                        case TypeMachineryEnum.Equipment:
                            return new EquipmentMark { Name = Model.MarkName };
                        default:
                            return null;
                    }
                }
                return null;
            }
            set
            {
                // A non-null value is looked up by its Id in the DAO for the current machinery
                // type, and both MarkName and CarName come from the stored record. A value whose
                // class does not match the machinery type changes nothing, but the notifications
                // below still fire.
                if (value != null)
                {
                    switch ((TypeMachineryEnum)Model.TypeMachinery.Value)
                    {
                        //легковой автомобиль
                        case TypeMachineryEnum.Car:
                            if (value is Mark)
                            {
                                var markDAO = GetDAO<IS.DaldeNia.DAL.NSI.MarkDAO>();
                                var item = markDAO.GetById((value as Mark).Id);
                                Model.MarkName = item.Name;
                                Model.CarName = item.CarNameName;
                            }
                            break;
                        //Аттракционы
                        case TypeMachineryEnum.Attraction:
                            if (value is AttractionMark)
                            {
                                var markDAO = GetDAO<AttractionMarkDAO>();
                                AttractionMarkView item = markDAO.Get(((AttractionMark) value).Id);
                                Model.MarkName = item.Mark;
                                Model.CarName = item.Name;
                            }
                            break;
                        case TypeMachineryEnum.Equipment:
                            if (value is EquipmentMark)
                            {
                                var markDAO = GetDAO<EquipmentMarkDAO>();
                                EquipmentMarkView item = markDAO.Get(((EquipmentMark)value).Id);
                                Model.MarkName = item.Mark;
                                Model.CarName = item.Name;
                            }
                            break;
                    }
                    // The expression names CarName, so views bound to CarName refresh after the
                    // lookup.
                    OnPropertyChanged(() => Model.CarName);
                }
                else
                {
                    Model.MarkName = null;
                    Model.CarName = null;
                }
                OnPropertyChanged(() => Mark);
            }
        }

        public ViolationTemplate ViolationTemplateCollectionSelectedItem { get; set; }

        public EstablishedTemplate EstablishedTemplateCollectionSelectedItem { get; set; }

        public bool IsAllowedSeveralViolations { get; set; }

        public bool IsHalfFineSum
        {
            get
            {
                return Model.AdministrationViolationDecision == null ? false : Model.AdministrationViolationDecision.IsHalfFineSum;
            }
            set
            {
                const int divFineSum = 2;
                var administrativeViolationDecision = Model.AdministrationViolationDecision;
                // The change is applied only when an article is set, its AllowHalfFine is true and
                // FineSum is positive. The other paths show a warning, or do nothing when no
                // article is set.
                if (Model.AdministrationViolationDecision.ArticleViolations != null)
                {
                    if (Model.AdministrationViolationDecision.ArticleViolations.AllowHalfFine != null)
                    {
                        if ((FineSum != null) && (FineSum > 0))
                        {
                            if ((Model.AdministrationViolationDecision.ArticleViolations != null) && (Model.AdministrationViolationDecision.ArticleViolations.AllowHalfFine != null))
                            {
                                if (Model.AdministrationViolationDecision.ArticleViolations.AllowHalfFine == true)
                                {
                                    if (value == true)
                                    {
                                        if (!Model.AdministrationViolationDecision.IsHalfFineSum)
                                        {
                                            // The flag is set before FineSum is reassigned, so the
                                            // FineSum setter doubles the halved amount back into
                                            // the decision. For example, with 5000 shown, setting
                                            // half makes FineSum 2500 while the decision keeps
                                            // 5000.
                                            Model.AdministrationViolationDecision.IsHalfFineSum = true;
                                            FineSum = FineSum / divFineSum;
                                        }
                                    }
                                    else
                                    {
                                        if (Model.AdministrationViolationDecision.IsHalfFineSum)
                                        {
                                            // Clearing runs in the opposite order: the flag goes
                                            // off first, then 2500 * 2 = 5000 is assigned, and the
                                            // decision again stores 5000.
                                            Model.AdministrationViolationDecision.IsHalfFineSum = false;
                                            FineSum = FineSum * divFineSum;
                                        }
                                    }
                                }
                                else
                                {
                                    _view.ShowMessage("Для выбранной статьи запрещена оплата половины штрафа", "Установка половины штрафа", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                                }
                            }
                        }
                        else
                        {
                            _view.ShowMessage("Отсутствует сумма штрафа!", "Установка половины штрафа", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        }
                    }
                }
                // Checked separately from the block above, so an article with no AllowHalfFine
                // value always produces this warning, whatever the fine sum.
                if (Model.AdministrationViolationDecision.ArticleViolations != null)
                {
                    if (Model.AdministrationViolationDecision.ArticleViolations.AllowHalfFine == null)
                    {
                        _view.ShowMessage("Для выбранной статьи не установлена оплата половины штрафа", "Установка половины штрафа", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    }
                }
                OnPropertyChanged(() => IsHalfFineSum);
            }
        }

        public void UpdatePunishment(long Id)
        {
            // Only wording Id 2 has an effect. It forces the decision's punishment type to the
            // entry with Id 8 from PunishmentTypeCollection, which must wrap a
            // List<PunishmentType> for the cast. The result is null if no entry has that Id.
            if (Id == 2)
            {
                Model.AdministrationViolationDecision.PunishmentType = ((List<PunishmentType>) PunishmentTypeCollection.SourceCollection).FirstOrDefault(x => x.Id == 8);
                Model.AdministrationViolationDecision.PunishmentWordingType_Id = Id;
            }
        }
        #endregion Свойства


        #region Methods
        private void ProtocolSpecialDocument_PaidActionChanged()
        {
            // Runs only when there is a decision and the protocol special document is both flagged
            // and present.
            if ((Model.AdministrationViolationDecision != null) && ProtocolSpecialDocument.HasSpecialDocument && (ProtocolSpecialDocument.SpecialDocument != null))
            {
                if (string.IsNullOrWhiteSpace(Model.AdministrationViolationDecision.Decision))
                {
                    Model.AdministrationViolationDecision.Decision = "Протокол " + ProtocolSpecialDocument.SpecialDocument.SerieNumber;
                }
                else
                {
                    // Each call appends another "Протокол <serie number>" entry, comma-separated,
                    // to the existing decision text.
                    Model.AdministrationViolationDecision.Decision = (Model.AdministrationViolationDecision.Decision +
                                                                      ", Протокол " +
                                                                      ProtocolSpecialDocument.SpecialDocument.SerieNumber).Trim();
                }

            }
        }

        private void SelectExplanation()
        {
            _view.ExplanationDataForm.Execute(DataFormExecuteType.Select, OnSelectTemplateExplanation);
        }

        private void SelectConsider()
        {
            _view.ConsiderDataForm.Execute(DataFormExecuteType.Select, OnSelectTemplateConsider);
        }

        /// <summary>
        /// Work place and car owner share one person selection form and differ only in the callback
        /// that receives the chosen person.
        /// </summary>
        public void SelectWorkPlace()
        {
            _view.SelectPersonDataForm.Execute(DataFormExecuteType.Select, OnWorkplaceSelected);
        }

        public void SelectCarOwner()
        {
            _view.SelectPersonDataForm.Execute(DataFormExecuteType.Select, OnOwnerSelected);
        }

        /// <summary>
        /// Очищает фин. документы с суммой меньше либо равной 0
        /// </summary>
        public void Clear0PaidActions()
        {
            // Replaces the collection with a new list holding only positive prices. Entries with a
            // null Price are dropped too, because a lifted comparison with null is false.
            Model.PaidAction = Model.PaidAction.ToList().FindAll(x => x.Price > 0);
            RefreshPaidActionCollection();
        }

        public bool IsEnabledCharge
        {
            get 
            {
                // Returns the negation of _isEnabledCharge, so the stored flag and the exposed
                // value are opposite.
                return !_isEnabledCharge;
            }
        }

        public bool CorrectPaidActions()
        {
            // Zero and empty payments are removed first, so at most the real fine payment remains
            // when Single is called below.
            Clear0PaidActions();
            // For punishment type Id 3, a missing KBK stops the rebuild with a warning.
            // KBKForAdministrateViolation and FineSum then clear their values on the false result.
            if (String.IsNullOrWhiteSpace(KBKForAdministrateViolation) && Model.AdministrationViolationDecision != null && Model.AdministrationViolationDecision.PunishmentType?.Id == 3)
            {
                _view.ShowMessage("Не выбран КБК для штрафов.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            // A fine payment is built only for punishment type Id 3 with a positive decision sum.
            // In every other case, any existing payment is just removed.
            if (Model.AdministrationViolationDecision != null && Model.AdministrationViolationDecision.FineSum != null && Model.AdministrationViolationDecision.FineSum > 0 && Model.AdministrationViolationDecision.PunishmentType != null && Model.AdministrationViolationDecision.PunishmentType.Id == 3)
                {
                    if (Model.PaidAction.Count > 0)
                    {
                        // Single requires exactly one remaining payment. The old payment is
                        // removed before the lookups below, so a later false return leaves the
                        // model with no fine payment.
                        GetDAO<PaidActionDAO>().DeleteFromLocal(Model.PaidAction.Single());
                    }

                    // Payment types are looked up for the Resolution action type and the chosen
                    // KBK. Exactly one active type must match for the fine to be charged.
                    var paidActionsTypes = GetDAO<PaidActionTypeDAO>().GetForAdministrativeViolation(ActionTypeDAO.GetActionTypeId(PlatformSpecialDocumentTypeConsts.Resolution).Value, KBKForAdministrateViolation);
                    if (paidActionsTypes == null)
                    {
                        _view.ShowMessage("Отсутствует вид платежа с указанным КБК. Исправьте КБК в Справочнике видов платежей, либо КБК в Справочнике инспекций.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        return false;
                    }
                    if (paidActionsTypes.Count > 1)
                    {
                        _view.ShowMessage("Существуют несколько активных типов платежей 'Штраф' по данному КБК для штрафов данной инспекции. \n Для корректной работы требуется один, остальные необходимо деактивировать или сменить КБК для других активных типов.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                        return false;
                    }
                    // Price comes from the FineSum property, which is the entered amount. With a
                    // half fine, that is 2500 while the decision stores 5000.
                    Model.PaidAction.Add(new PaidAction
                                         {
                                             Price = FineSum,
                                             PaidActionType_Id = paidActionsTypes.FirstOrDefault().Id,
                                             Operation = Model,
                                             KBK = paidActionsTypes.FirstOrDefault().KBK
                                         });
                }
                else
                {
                    if (Model.PaidAction.Count > 0)
                    {
                        GetDAO<PaidActionDAO>().DeleteFromLocal(Model.PaidAction.Single());
                    }
                }
            OnPropertyChanged(() => Model.PaidAction);
            RefreshPaidActionCollection();
            return true;
        }
        #endregion
    }
}
