/*
 * Handles the official-person protocol, protocol deletion, reactions to model changes, the
 * violation text and printing for a prescription. Creating or editing an official protocol first
 * saves the prescription through Save(false). The protocol editor is then opened through _view,
 * and its callback updates Model.AdministrativeViolation and raises notifications for properties
 * defined in the other part of the class. Model_PropertyChanged reacts to plate-number and IsDone
 * changes. FillComboboxViolation loads the violation templates that FillViolation fills in, and
 * GetView and the print methods gather model, person and inspector data for output.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.UI.AdministrativeViolation.Properties;
using IS.DaldeNia.Platform.Core.Data.Enum;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.UI.Common;
using SMEVAdapter;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using System.Linq;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Represents AdministrativePrescriptionEdit ViewModel
    /// </summary>
    public partial class AdministrativePrescriptionEditViewModel :
        AbstractOperationEditViewModel<Core.Data.AdministrativePrescription, AdministrativePrescriptionDAO, IEditView>
    {
        /// <summary>
        /// Добавление протокола для должностного лица
        /// </summary>
        public void AddAdministrationViolationToOfficial()
        {
            // An official-type protocol already on the model means editing rather than adding, and
            // the first match is reopened in Edit mode.
            if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault() != null)
            {
                // The flag is raised before Save(false) and dropped only when saving fails, so a
                // failed save stops here and the editor never opens.
                SaveBeforeCreateProtocol = true;

                if (!Save(false))
                {
                    SaveBeforeCreateProtocol = false;
                    return;
                }
                // The editor opens on the first official-type protocol and gets the person loaded
                // through PersonViewDAO by Model.Person_Id, where the cast throws if Person_Id is
                // null, plus the value 1L. The lambda runs as its completion callback.
                _view.AddAdministrativeViolation.Execute(ExecuteType.Edit,
                    Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).FirstOrDefault(),
                    (item) =>
                    {
                        // The decision, when present, and then the protocol itself are detached
                        // from _context, and only after that is the model reloaded by
                        // ReloadAndFill(Model).
                        if (
                            Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                                .FirstOrDefault()
                                .AdministrationViolationDecision != null)
                        {
                            _context.Detach(
                                Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                                    .FirstOrDefault()
                                    .AdministrationViolationDecision);
                        }
                        _context.Detach(Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson)
                            .FirstOrDefault());
                        ReloadAndFill(Model);
                        // Setting this flag runs its setter checks, which may ask whether to clear
                        // Model.NoteOfficialProtocol. The two notifications refresh the protocol
                        // summary and the create button.
                        IsProtocolToOfficialCreated = true;
                        OnPropertyChanged(() => ProtocolForOfficial);
                        OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
                    }, GetDAO<PersonViewDAO>().GetById((long)Model.Person_Id), 1L);
                return;
            }

            // Without an existing official protocol the model is still saved first, before the
            // official person is checked.
            SaveBeforeCreateProtocol = true;

            if (!Save(false))
            {
                SaveBeforeCreateProtocol = false;
                return;
            }

            // po is read before the check, and the check uses OfficialPerson_Id, so the Add editor
            // opens only once an official id is set.
            PhysicalPerson po = Model.OfficialPerson;
            if (Model.OfficialPerson_Id == null)
            {
                _view.ShowMessage("Выберите должностное лицо", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Add mode starts from no protocol and passes po, 1L and Model.OfficialPersonPosition
            // to the editor.
            _view.AddAdministrativeViolation.Execute(ExecuteType.Add, null, (item) =>
            {
                // The callback reloads the new protocol by its id through the DAO and appends it
                // to Model.AdministrativeViolation, which ProtocolForOfficial and the other
                // derived properties search.
                Model.AdministrativeViolation.Add(GetDAO<AdministrativeViolationDAO>().GetById(item.Id));
                IsProtocolToOfficialCreated = true;
                OnPropertyChanged(() => BtnCreateAdmViolationForOfficial);
            },
            po,
            1L, null, null, Model.OfficialPersonPosition);
        }

        /// <summary>
        /// удаление протокола для ЮЛ
        /// </summary>
        public void DeleteJuridicalAdministrativeViolation()
        {
            // Both delete methods act only on a Yes answer and only when a protocol of the
            // matching person type exists. The protocol is reloaded by id, taken out of
            // Model.AdministrativeViolation, then deleted and committed.
            if (_view.ShowMessage("Удалить протокол об административном правонарушении для " + personType + "?",
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // IDPersonType picks the protocol here, the same type that ProtocolForJuridical
                // matches.
                if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).Count() > 0)
                {
                    Core.Data.AdministrativeViolation protocol = GetDAO<AdministrativeViolationDAO>().GetById(
                        Model.AdministrativeViolation.Where(x => x.TypePerson.Id == IDPersonType).First().Id);
                    Model.AdministrativeViolation.Remove(protocol);
                    GetDAO<AdministrativeViolationDAO>().DeleteAndCommit(protocol.Id);
                    // Dependent bindings are notified after the flag so the juridical summary and
                    // decision fields are read again.
                    IsProtocolToJuridicalCreated = false;
                    OnPropertyChanged(() => ProtocolForJuridical);
                    OnPropertyChanged(() => ArticleJur);
                    OnPropertyChanged(() => DecisionToJuridical);
                }
            }
        }

        /// <summary>
        /// удаление протокола для должностного лица
        /// </summary>
        public void DeleteOfficialAdministrativeViolation()
        {
            if (_view.ShowMessage("Удалить протокол об административном правонарушении для должностного лица?",
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).Count() > 0)
                {
                    Core.Data.AdministrativeViolation protocol = GetDAO<AdministrativeViolationDAO>().GetById(
                        Model.AdministrativeViolation.Where(x => x.TypePerson.Id == PlatformPersonTypeConsts.OfficialPerson).First().Id);
                    // Removal from the collection comes before the flag change, because the
                    // IsProtocolToOfficialCreated setter refuses false with a warning while
                    // ProtocolForOfficial still finds an official protocol.
                    Model.AdministrativeViolation.Remove(protocol);
                    GetDAO<AdministrativeViolationDAO>().DeleteAndCommit(protocol.Id);
                    IsProtocolToOfficialCreated = false;
                    OnPropertyChanged(() => ProtocolForOfficial);
                    OnPropertyChanged(() => DecisionToOfficial);
                }
            }
        }
        
        #region Вспомогательные методы

        /// <summary>
        /// Обновление списка объектов Нарушения
        /// </summary>
        /// <param name="item">Объект нарушений</param>
        private void RefreshObjectCollection(PrescriptionObjectViolation item)
        {
            // Keeps PrescriptionViolationObjectViewList in step with
            // Model.PrescriptionObjectViolation, passing item to CollectionHelper.Refresh. It does
            // nothing while there is no model.
            if (Model != null)
            {
                CollectionHelper.Refresh(PrescriptionViolationObjectViewList, Model.PrescriptionObjectViolation.ToList(),
                    item);
            }
        }

        #endregion

        #region Вызов формы


        /// <summary>
        /// Выбор сотрудника
        /// </summary>
        public void SelectWorkPlace()
        {
            _view.SelectPersonDataForm.Execute(DataFormExecuteType.SelectAction, (hr) =>
            {
            }, null);
        }

        /// <summary>
        /// Выбор владельца ТС
        /// </summary>
        public void SelectCarOwner()
        {
            _view.SelectPersonDataForm.Execute(DataFormExecuteType.SelectAction, (hr) =>
            {
            }, null);
        }
        
        #endregion

        /// <summary>
        /// Keeps only paid actions whose Price is above zero. For example, prices 0, 150 and -5
        /// leave only the 150 entry. It then refreshes the bound collection so the list shown
        /// matches Model.PaidAction.
        /// </summary>
        public void Clear0PaidActions()
        {
            Model.PaidAction =
                    Model.PaidAction.ToList().FindAll(x => x.Price > 0);
            RefreshPaidActionCollection();
        }

        #region Свойства

        

        /// <summary>
        /// Model property changed
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Two separate blocks react to a GrzNumber change, one checking the special document
            // and one looking up the vehicle, and both run for the same event.
            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation>(x => x.GrzNumber))
            {
                // The number is parsed only when it matches rgx and is at most 11 characters. It
                // is split at spaces: text before the first space becomes grz, the next word reg
                // and the rest serial. For example, 1234 AB 56 gives grz 1234, reg AB and serial
                // 56. CheckSpecialDocument runs only when serial parses as an int.
                if (Model.GrzNumber != null && rgx.IsMatch(Model.GrzNumber)&&Model.GrzNumber.Length<=11)
                {
                    string check = Model.GrzNumber;
                    string grz = check.Substring(0, check.IndexOf(" "));
                    check = check.Substring(Model.GrzNumber.IndexOf(" ") + 1, check.Length - 1 - Model.GrzNumber.IndexOf(" "));
                    string reg = check.Substring(0, check.IndexOf(" "));
                    check = check.Substring(check.IndexOf(" ") + 1, check.Length - 1 - check.IndexOf(" "));
                    string serial = check;
                    int i;
                    if (int.TryParse(serial, out i))
                        CheckSpecialDocument(PlatformSpecialDocumentTypeConsts.Grz, reg, Convert.ToInt32(grz), Convert.ToInt32(serial));
                }
            }
            
            //Поиск ТС
            if (e.PropertyName == GetPropertyName<Core.Data.AdministrativeViolation>(x => x.GrzNumber))
            {
                string message = string.Empty;
                // The lookup returns a message through an out parameter. Any non-blank message is
                // shown as a warning whether or not a car was found.
                Core.Data.CarView car = (CarView)GetDAO<CarViewDAO>().GetByGRZOnRegistration(
                    Model.GrzNumber, out message);
                if (!string.IsNullOrWhiteSpace(message))
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                
                // A found car overwrites the model's car name, owner name and address,
                // inspectorate and work number.
                if (car != null)
                {
                    Model.CarName = car.CarName;
                    Model.OwnerName = car.PersonName;
                    Model.OwnerAddress = car.PersonAddress;
                    Model.Inspectorate = car.Inspectorate;
                    
                    Model.WorkNumber = car.WorkNumber;
                    // Mark is assigned after Model.CarName, and its setter replaces Model.CarName
                    // with the car name of the loaded mark whenever that mark has a nonzero Id, so
                    // the later write wins.
                    Mark = GetDAO<CarDAO>().GetMarkByCarId(((CarView)car).Car_Id.Value);
                    // Workplace fields are copied from the owner only for a physical person, and
                    // only when the owner's group id is 2 or its group name is one of the two
                    // listed names.
                    if (IsPhysicalPerson)
                    {
                        //если организация - Индивидуальный предприниматель - заносим его данные
                        if (car.PersonGroup_Id == 2 || 
                            car.PersonGroupName == "КФХ" || 
                            car.PersonGroupName == "ИП")
                        {
                            Model.WorkplaceName = car.PersonName;
                            Model.WorkplaceAddress = car.PersonAddress;
                            Model.WorkplacePhoneNumber = car.PersonPhoneNumber;
                        }
                    }
                }
            }

            if (e.PropertyName == "IsDone")
            {
                // Any IsDone value other than true, including null, clears the execution date.
                if (!Model.IsDone.HasValue || !Model.IsDone.Value)
                    Model.PrescriptionExecutionDate = null;
            }
        }

        

        #endregion

        #region реквизиты для печати

        /// <summary>
        /// Builds the print data and returns null when IsValidate fails. Otherwise Model.Person_Id
        /// must have a value, since .Value is read directly.
        /// </summary>
        private AdministrativePrescriptionView GetView()
        {
            if (!IsValidate())
                return null;
            PersonView pers = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);
            Person persObject = GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
             
            var personView = new AdministrativePrescriptionView();
            personView.PrescriptionCreatingDate = Model.OperationDate;
            personView.PrescriptionCreatingName = Model.PrescriptionCreatingName;
            // Inspector fields come from Current.Inspector rather than the model.
            personView.InspectorName = string.Format("{0} {1}", Current.Inspector.Post, Current.Inspector.InitialsName);
            personView.InspectorFullName = Current.Inspector.FullName;
            personView.InspectorPost = Current.Inspector.Post;
            personView.PersonName = pers.Name;
            personView.PersonBirthAddressAndDate = string.Format("{0} {1:dd.MM.yyyy}", pers.BirthPlace, pers.BirthDate);
            personView.PersonAddress = pers.Address;
            // WorkPlace and Organization both join the same three workplace fields with spaces,
            // and empty parts leave extra spaces.
            personView.WorkPlace = Model.WorkplaceName + " " + Model.WorkplaceAddress + " " + Model.WorkplacePosition;
            personView.WorkPhone = Model.WorkplacePhoneNumber;
            personView.HomePhone = pers.PhoneNumber;
            personView.CarName = Model.CarName;
            personView.Mark = Model.MarkName;
            personView.Organization = string.Format("{0} {1} {2}", Model.WorkplaceName, Model.WorkplaceAddress,
                Model.WorkplacePosition);
            personView.Grz = Model.GrzNumber;
            // Owner name with address, and the inspectorate print name, pass through
            // GetFirstTillWhitespace with limits 70 and 50.
            personView.OwnerName = (Model.OwnerName + " " + Model.OwnerAddress).GetFirstTillWhitespace(70);
            personView.InspectorateNameOwner = Current.Inspectorate.LongPrintName.GetFirstTillWhitespace(50);

            personView.ViolationDate = Model.ViolationDate;
            // The article number is split on single spaces into part and clause. Two words, e.g.
            // ч.2 ст.9, give Part 2 and Clause 9. Three words take the clause from the third word
            // and ignore the second. Any other count leaves Part unset and puts the whole first
            // word into Clause.
            string[] norm = Model.ArticleViolations.Number.Split(' ');
            if (norm.Length == 2)
            {
                // Prefixes are removed only in the listed letter cases, and any other casing stays
                // in the value.
                string part = norm[0].Replace("ч.", string.Empty);                
                part = part.Replace("Ч.", string.Empty);
                personView.Part = part;

                string clause = norm[1].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                personView.Clause = clause;
            }
            else if (norm.Length == 3)
            {
                string part = norm[0].Replace("ч.", string.Empty);
                part = part.Replace("Ч.", string.Empty);
                personView.Part = part;

                string clause = norm[2].Replace("ст.", string.Empty);
                clause = clause.Replace("Ст.", string.Empty);
                clause = clause.Replace("СТ.", string.Empty);
                personView.Clause = clause;

            }
            else
            {
                personView.Clause = norm[0];
            }
            personView.Violation = Model.Violation;
            personView.IsPhysical = IsPhysicalPerson;
            return personView;
        }

        #endregion

        /// <summary>
        /// Each read creates a new RelayCommand that calls FillViolation.
        /// </summary>
        public virtual ICommand FillViolationCommand
        {
            get { return new RelayCommand(() => FillViolation()); }
        }

        public void FillViolation()
        {
            // Both an article and a selected template are required, otherwise a warning is shown
            // and Model.Violation is left as it was.
            if (Model.ArticleViolations == null)
            {
                _view.ShowMessage("Отсутствует статья нарушения в протоколе", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (ViolationTemplateCollectionSelectedItem == null)
            {
                _view.ShowMessage("Отсутствует существо нарушения", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }


            String existFormat = ViolationTemplateCollectionSelectedItem.Template;

            // {0} becomes car name, mark and plate joined by commas, with WorkNumber used when
            // GrzNumber is null. For example, CarName X, MarkName null, GrzNumber null and
            // WorkNumber 77 give X, , г/н 77.
            existFormat = existFormat.Replace("{0}",
                (Model.CarName == null ? string.Empty : Model.CarName) + ", "
                + (Model.MarkName == null ? string.Empty : Model.MarkName) + ", "
                + "г/н " + (Model.GrzNumber ?? (Model.WorkNumber ?? string.Empty)));
            // {1} and {2} are filled only when HasNormFact is 1, with a line of underscores for a
            // blank norm or fact. Otherwise those placeholders stay in the text.
            if (ViolationTemplateCollectionSelectedItem.HasNormFact == 1)
            {
                String norm = string.IsNullOrWhiteSpace(ViolationNorm) ? "_______________" : ViolationNorm;
                String fact = string.IsNullOrWhiteSpace(ViolationFact) ? "_______________" : ViolationFact;
                existFormat = existFormat.Replace("{1}", norm);
                existFormat = existFormat.Replace("{2}", fact);
            }

            // Non-blank equipment text is appended after a space, outside any placeholder.
            if (!string.IsNullOrWhiteSpace(ViolationEngine))
            {
                existFormat = existFormat + " " + ViolationEngine;
            }
            Model.Violation = existFormat;
            // Model.Violation is replaced as a whole, so earlier manual edits to it are lost on
            // each fill.
            OnPropertyChanged(() => Model.Violation);
        }

        /// <summary>
        /// Loads the templates for the model's article, sorts them by Name and pushes them into
        /// ViolationTemplateCollection before choosing a selection. This order matters because the
        /// selected-item getter searches that collection.
        /// </summary>
        public void FillComboboxViolation()
        {
            if (Model == null || Model.ArticleViolations == null)
                return;
            List<ViolationTemplate> violationTemplateList = GetDAO<ViolationTemplateDAO>().ViolationTemplateByAdministrativeViolationId(Model.ArticleViolations.Id).ToList();


            violationTemplateList.Sort(delegate(ViolationTemplate et1, ViolationTemplate et2)
            {
                return et1.Name.CompareTo(et2.Name);
            });
            CollectionHelper.Refresh(ViolationTemplateCollection, violationTemplateList);
            if (violationTemplateList.Count > 0)
            {
                // With no stored template id the first sorted template is selected. With a stored
                // id its match is selected, and when none matches, the null assignment clears
                // Model.ViolationTemplate_Id through the setter.
                if (!Model.ViolationTemplate_Id.HasValue)
                    ViolationTemplateCollectionSelectedItem = violationTemplateList.First();
                else
                {
                    ViolationTemplateCollectionSelectedItem = violationTemplateList.Where(x => x.Id == Model.ViolationTemplate_Id.Value).FirstOrDefault();
                }
            }
            OnPropertyChanged(() => ViolationTemplateCollection);
        }

        public void PrintPrescription()
        {
            // Both print methods overwrite Model.Inspectorate with the short print name of the
            // inspectorate given by Model.Inspectorate_Id, and both need Inspectorate_Id and
            // Person_Id to have values. They differ only in the blank manager they call.
            Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Model.Inspectorate_Id.Value).ShortPrintName;
            Person person = GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
            AdministrativeViolationBlankManager.PrintPrescription(Model, IDPersonType, person, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType); 
        }

        public void PrintPrescriptionMoscow()
        {
            Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Model.Inspectorate_Id.Value).ShortPrintName;
            Person person = GetDAO<PersonDAO>().GetById(Model.Person_Id.Value);
            AdministrativeViolationBlankWordManager.PrintPrescriptionMoscow(Model, IDPersonType, person, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType); 
        }
    }
}
