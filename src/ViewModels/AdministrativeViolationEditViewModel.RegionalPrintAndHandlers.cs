/*
 * Produces the printed forms of an administrative violation and fills the model from selections
 * made in helper forms. Each print method loads the person, and where needed the inspectorate,
 * through DAOs and passes them with Model and client options to
 * AdministrativeViolationBlankManager. PrintDecisionRegion and PrintProtocolRegion pick a template
 * family from formSettings flags. The decision print can also build a payment QR image and a
 * parameter dictionary from Options, the bill and the KBK chosen in the properties part. Most
 * paths read Model.Person_Id.Value, so a person must be chosen before printing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.BLL.AdministrativeViolation;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Equipment;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction;
using IS.DaldeNia.UI.AdministrativeViolation.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.Payment;
using IS.DaldeNia.UI.Equipment;
using MessagingToolkit.QRCode.Codec;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Core.Configuration.AdministrativeViolation;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Platform.Core.Data.Consts;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Форма создания/редактирования протоколов об административном правонарушении
    /// </summary>
    public partial class AdministrativeViolationEditViewModel : AbstractOperationEditViewModel
        <Core.Data.AdministrativeViolation, IS.DaldeNia.DAL.AdministrativeViolation.AdministrativeViolationDAO, IEditView>
    {
        /// <summary>
        /// Public static and mutable arrays, so all instances of the form share the same article
        /// lists.
        /// </summary>
        public static string[] ArticlesDisqualified = new string[] { "ч.3 ст.19.4.1", "ч.1 ст.19.5" };
        public static string[] ArticlesConfiscation = new string[] { "ч.2 ст.14.43", "ч.3 ст.14.43" };
        public static string[] ArticlesSuspension = new string[] { "ч.3 ст.14.43", "17.7" };

        #region События

        public class BoolEventArgs : EventArgs
        {
            public bool Value { get; set; }
        }

        #endregion События

        #region Методы
        /// <summary>
        ///  Печать Протокола решения и Постановления о возбуждении исполнительных производств
        /// </summary>
        internal void PrintProtocolResolution()
        {
            
            // Only IsPhysicalPerson is tested, so any other case, including neither flag set,
            // prints the juridical variant.
            if(this.IsPhysicalPerson)
            {
                AdministrativeViolationBlankManager.PrintProtocolResolutionPhysical(GetView(), Model, IDPersonType,
                GetDAO<PersonDAO>().GetById(Model.Person_Id.Value), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
            else
            {
                AdministrativeViolationBlankManager.PrintProtocolResolutionJuridical(GetView(), Model, IDPersonType,
                 GetDAO<PersonDAO>().GetById(Model.Person_Id.Value), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }

        }

        /// <summary>
        /// Печать протокола возбуждения административного производства
        /// </summary>
        public void PrintDecisionRegion()
        {
            // The fine is converted to whole minor units for the QR payload; for example, 1500.50
            // becomes 150050, and any fraction below one unit is dropped by the long cast.
            Int32 kopecksPerRuble = 100;
            // In Create mode, the Inspector navigation object is loaded from Inspector_Id so the
            // template can read inspector details.
            if (ExecuteType == ExecuteType.Create)
            {
                Model.Inspector = GetDAO<InspectorDAO>().GetById(Model.Inspector_Id.Value);
            }

            if (formSettings.PrintDecisionDornenorCommand.IsUsed)
            {
                // The bill may be missing. In that case the UIN prints as "Отсутствует", the
                // purpose is empty and no QR code is produced.
                var bill = Bll.AdministrativeViolationViewDAO.GetById(Model.Id);

                var person = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

                System.Drawing.Bitmap image = null;
                var param = new Dictionary<string, string>();
                var rec = String.Empty;

                var transKind = "03";
                var recipient = Options.Recipient;
                var bankAccount = Options.BankAccount;
                var bank = Options.Bank;
                var bik = Options.BIK;
                var recipientAccount = Options.RecipientAccount;
                var kbk = KBKForAdministrateViolation;
                var okato = Model.AdministrationViolationDecision?.OkatoCode;
                var inn = Options.INN;
                var kpp = Options.KPP;
                var uin = String.IsNullOrWhiteSpace(bill?.BillSupplierBillID) ? "Отсутствует" : bill.BillSupplierBillID;
                var paymentPurpose = String.IsNullOrWhiteSpace(bill?.BillSupplierBillID) ? String.Empty : bill.BillBillFor;
                // A client option decides whether the short or the full address goes into the
                // payment payload.
                var payerAddress = ClientOptionManager.IsQrCodeShortAddress ? person.ShortAddress : person.Address;
                // Each key is added once; Dictionary.Add would throw on a repeated key.
                param.Add("RECIPIENT1", recipient);
                param.Add("UIN", uin);
                param.Add("ACCOUNT_RECIPIENT1", bankAccount);
                param.Add("INN1", inn);
                param.Add("KPP1", kpp);
                param.Add("KBK", kbk);
                param.Add("OKTMO", okato);
                param.Add("PAYMENT_ASSIGNMENT", paymentPurpose);
                if (!String.IsNullOrWhiteSpace(bill?.BillSupplierBillID))
                {
                    // FineSum must be set here, since .Value on a null result throws.
                    var Sum = ((long)(Model.AdministrationViolationDecision?.FineSum * kopecksPerRuble).Value).ToString();
                    // The QR record is created through the view model's own unit of work, so it
                    // shares the operation's context. It records the creating inspector and time.
                    var _QRCode = new QRCodeDAO((UnitOfWorkBase)_context).Create();
                    _QRCode.IsPP = true;
                    _QRCode.CreateDate = System.DateTime.Now;
                    _QRCode.Inspector_Id = Current.Inspector_Id;
                    QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
                    qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;

                    // The small-code option trades size for redundancy: scale 1 with error
                    // correction H, otherwise scale 2 with M.
                    if (ClientOptionManager.IsSmallQRCode)
                    {
                        qrCodeEncoder.QRCodeScale = 1;
                        qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
                    }
                    else
                    {
                        qrCodeEncoder.QRCodeScale = 2;
                        qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                    }

                    var FIO = String.Empty;
                    // The payer name is split on single spaces, and the tokens map in order to the
                    // lastName, firstName and middleName keys. For example, "A B C" becomes
                    // |lastName=A|firstName=B|middleName=C.
                    var fio = !String.IsNullOrWhiteSpace(person.Name) ? person.Name.Split(' ') : new string[0];
                    if (fio.Length == 0)
                    {
                        // With no payer name, only an informational message appears. Printing
                        // continues below with a null image.
                        _view.ShowMessage("Печать QR-кода невозможна: не заполнено ФИО плательщика!", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        var lastName = fio[0];
                        var middleName = fio.Length > 1 ? fio[1] : "";
                        var firstName = fio.Length > 2 ? fio[2] : "";
                        FIO = (!String.IsNullOrWhiteSpace(lastName) ? "|lastName=" + lastName.Trim() : String.Empty)
                            + (!String.IsNullOrWhiteSpace(middleName) ? "|firstName=" + middleName.Trim() : String.Empty)
                            + (!String.IsNullOrWhiteSpace(firstName) ? "|middleName=" + firstName.Trim() : String.Empty);
                        var Code = "";
                        // The payload is a pipe-separated key=value string. Some keys fall back to
                        // "0" when empty, and others are omitted. Post is always "0" because rec
                        // stays empty.
                        Code = "ST00012|Name=" + recipient + (!String.IsNullOrWhiteSpace(bankAccount) ? "|PersonalAcc=" + bankAccount : "|PersonalAcc=0")
                            + (!String.IsNullOrWhiteSpace(bank) ? "|BankName=" + bank : "|BankName=0")
                            + ((!String.IsNullOrWhiteSpace(bik)) ? "|BIC=" + bik : "")
                            + (!String.IsNullOrWhiteSpace(recipientAccount) ? "|CorrespAcc=" + recipientAccount : "|CorrespAcc=0")
                            + (!String.IsNullOrWhiteSpace(kbk) ? "|CBC=" + kbk : "")
                            + (!String.IsNullOrWhiteSpace(okato) ? "|OKTMO=" + okato : "")
                            + (!String.IsNullOrWhiteSpace(Sum) ? "|Sum=" + Sum : "")
                            + (!String.IsNullOrWhiteSpace(paymentPurpose) ? "|Purpose=" + paymentPurpose : "|Purpose=0")
                            + (!String.IsNullOrWhiteSpace(inn) ? "|PayeeINN=" + inn : "")
                            + (!String.IsNullOrWhiteSpace(kpp) ? "|KPP=" + kpp : "")
                            + FIO
                            + (!String.IsNullOrWhiteSpace(payerAddress) ? "|PayerAddress=" + payerAddress : "")
                            + (!String.IsNullOrWhiteSpace(uin) ? "|UIN=" + uin : "|UIN=0")
                            + (!String.IsNullOrWhiteSpace(rec) ? "|Post=" + rec : "|Post=0")
                            + ((!String.IsNullOrWhiteSpace(transKind)) ? "|TechCode=" + transKind : "");

                        // The same text is stored on the QR record and encoded into the bitmap
                        // passed to the template.
                        _QRCode.Code = Code;
                        image = qrCodeEncoder.Encode(Code);
                    }
                }
                // The Samara template receives the image, which may be null, and the payment
                // parameter dictionary. The Sakh branch below receives neither.
                AdministrativeViolationBlankManager.PrintDecisionSamara(GetView(), Model, person,
                    GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), ClientOptionManager.TemplatesType, image, param);
            }
            else
            {
                var person = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);
                AdministrativeViolationBlankManager.PrintDecisionSakh(GetView(), Model, person, GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Печать протокола об административном правонарушении
        /// </summary>
        public void PrintProtocolRegion()
        {
            // Same template-family choice as the decision print, driven by a separate form
            // setting.
            if (formSettings.PrintProtocolDornenor.IsUsed)
            {
                var person = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);
                AdministrativeViolationBlankManager.PrintProtocolSamara(GetView(), Model, person, GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), ClientOptionManager.TemplatesType);
            }
            else
            {
                var person = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);
                AdministrativeViolationBlankManager.PrintProtocolSakh(GetView(), Model, person, GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), ClientOptionManager.TemplatesType);
            }
        }

        /// <summary>
        /// Печать заявления о согласии дачи информации
        /// </summary>
        public void PrintInformationProvisionStatement()
        {

            // The person is loaded before the document dialog, so it is fetched even if the user
            // cancels.
            var person = GetDAO<PersonViewDAO>().GetById(Model.Person_Id.Value);

            if (_view.DocumentsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var document = _view.DocumentsForm.Value;
                AdministrativeViolationBlankManager.PrintPersonInformationProvisionStatement(person, Current.Inspectorate, Current.Inspector, Model, document, ClientOptionManager.TemplatesType);
            }
        }

        private PersonViewDAO PersonViewDAO
        {
            get
            {
                // The DAO is created on first use and reused for later prints from this view
                // model.
                if (this.personViewDAO == null)
                    this.personViewDAO = this.GetDAO<PersonViewDAO>();
                return this.personViewDAO;
            }
        }

        /// <summary>
        /// Сущность лица
        /// </summary>
        private PersonView GetPersonForPrint()
        {
            PersonView person = null;
            // For juridical persons the lookup passes 2 as the second argument; otherwise the
            // one-argument overload is used.
            if (IsJuridicalPerson)
            {
                person = this.PersonViewDAO.GetById(Model.Person_Id.Value, 2);
            }
            else
            {
                person = this.PersonViewDAO.GetById(Model.Person_Id.Value);
            }
            return person;
        }

        /// <summary>
        /// Печать заявление о согласии дачи информации о юридическом лице \индивидуальном предпринимателе
        /// </summary>
        public void PrintPersonJurisdictionStatement()
        {
            var person = GetPersonForPrint();
            // When no person record is found, the print is skipped without a message. The same
            // guard appears in each statement and protocol print below.
            if (person == null)
            {
                return;
            }

            // Here only OfficialPerson counts as juridical. The following prints also count
            // PhysicalPerson_IP.
            var isJuridical = IDPersonType == PlatformPersonTypeConsts.OfficialPerson;

            AdministrativeViolationBlankManager.PrintPersonJurisdictionStatement(person, isJuridical, Current.Inspectorate, Current.Inspector, Model, ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Печать заявление подведомственности и приемлимости
        /// </summary>
        public void PrintPersonJurisdictionAdmissibilityStatement()
        {
            var person = GetPersonForPrint();
            if (person == null)
            {
                return;
            }

            var isJuridical = IDPersonType == PlatformPersonTypeConsts.OfficialPerson || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP;

            AdministrativeViolationBlankManager.PrintPersonJurisdictionAdmissibilityStatement(person, isJuridical, Current.Inspectorate, Current.Inspector, Model, ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Печать Протокола о приостановлении
        /// </summary>
        public void PrintPersonProductionCessationProtocol()
        {
            var person = GetPersonForPrint();
            if (person == null)
            {
                return;
            }

            var isJuridical = IDPersonType == PlatformPersonTypeConsts.OfficialPerson || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP;

            AdministrativeViolationBlankManager.PrintPersonProductionCessationProtocol(person, isJuridical, Current.Inspectorate, Current.Inspector, Model, ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Печать Протокола о приостановлении с обязательным предупреждением
        /// </summary>
        public void PrintPersonProductionCessationAdmonishmentProtocol()
        {
            var person = GetPersonForPrint();
            if (person == null)
            {
                return;
            }

            var isJuridical = IDPersonType == PlatformPersonTypeConsts.OfficialPerson || IDPersonType == PlatformPersonTypeConsts.PhysicalPerson_IP;

            AdministrativeViolationBlankManager.PrintPersonProductionCessationAdmonishmentProtocol(person, isJuridical, Current.Inspectorate, Current.Inspector, Model, ClientOptionManager.TemplatesType);
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Фильтр для списка КБК по статье правонарушения
        /// </summary>
        private bool OnIsActualArticleKBK(KBK x)
        {
            // The decision and its article must be present, because the KBK is read without null
            // checks.
            return x.Code == Model.AdministrationViolationDecision.ArticleViolations.KBK;
        }

        private void OnSelectTemplateExplanation(IS.DaldeNia.Core.Data.Explanation item)
        {
            Model.Explanation = item.FullText;
        }

        private void OnSelectTemplateConsider(Core.Data.Consider item)
        {
            Model.AdministrationViolationDecision.Consider = item.FulText;
        }

        private void OnWorkplaceSelected(IS.DaldeNia.Core.Data.PersonView item)
        {
            // The full person record is reloaded by Id rather than using the selected row. The
            // identity document field is always cleared.
            var person = GetDAO<PersonViewDAO>().GetById(item.Id);

            Model.WorkplaceName = person.Name;
            Model.WorkplaceAddress = person.FactualAdres;
            Model.WorkplacePhoneNumber = person.PhoneNumber;
            Model.WorkplaceRegistrationDate = person.RegistrationDate;
            Model.WorkplaceRegistrationPlace = person.Address;
            Model.WorkplaceInn = person.Inn;
            Model.WorkplaceIdentityDocument = String.Empty;
        }

        /// <summary>
        /// Срабатывает после выбора владельца.
        /// </summary>
        /// <param name="item">Выбранное лицо.</param>
        private void OnOwnerSelected(IS.DaldeNia.Core.Data.PersonView item)
        {
            // Loaded through the BLL with the current user's rights and the view model's context;
            // only the name and address are copied.
            var person = new PersonViewBLL(Current.UserRights, (UnitOfWorkBase)_context).GetById(item.Id);

            Model.OwnerName = person.Name;
            Model.OwnerAddress = person.Address;
        }
        #endregion


    }
}
