/*
 * Edits a single GIS GMP charge inside one unit of work. Execute creates or loads the charge and
 * applies the requested change status. It then either saves and sends the charge without any UI,
 * or fills the form and shows it modally. Save checks the charge, persists it and gives a new
 * charge its UIN. Send posts an annulment or an import through GisGmpServer.Current and marks the
 * charge as sent only when the request is accepted. Execute passes a view of the charge to the
 * callback only if _saved was set.
 */
namespace IS.DaldeNia.UI.GISGMP.WinForms
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    using DevExpress.XtraLayout.Utils;

    using GisGmp;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.GISGMP;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    using Current = IS.DaldeNia.Platform.DAL.Common.Current;

    #endregion

    /// <summary>
    /// Начисление ГИС ГМП: создание (по образцу начисления из параметров), просмотр, изменение, корректировка суммы
    /// (параметр - новая сумма), аннулирование (параметр true), отправка в ГИС ГМП. Последний параметр-признак
    /// автоматической отправки выполняет действие без показа формы.
    /// Статус изменения: "1" - новое, "2" - уточнение, "3" - аннулирование.
    /// </summary>
    public partial class GISGMPChargeEditWinForm : AbstractWinForm, IExecutableForm<GISGMPChargeView>
    {
        #region Constants

        private const string StatusNew = "1";
        private const string StatusCorrection = "2";
        private const string StatusAnnulment = "3";

        #endregion

        #region Fields

        /// <summary>
        /// Opened and disposed by Execute. FillForm, Save, Send and the button handlers all use it
        /// while the modal form is shown inside the using block.
        /// </summary>
        private UnitOfWork _unitOfWork;

        private GISGMPChargeDAO _dao;

        private GISGMPCharge _charge;

        /// <summary>
        /// Only affects the window title.
        /// </summary>
        private bool _isNew;

        /// <summary>
        /// Save sets this to true as soon as the charge is persisted. In auto-send mode Execute
        /// overwrites it with the combined Save and Send result. Execute uses it to decide whether
        /// to call afterExecuteAction.
        /// </summary>
        private bool _saved;

        #endregion

        #region Constructors

        public GISGMPChargeEditWinForm()
        {
            InitializeComponent();
        }

        #endregion

        #region IExecutableForm<GISGMPChargeView> Members

        public void Execute(ExecuteType executeType, GISGMPChargeView item, AfterExecuteAction<GISGMPChargeView> afterExecuteAction = null, params object[] properties)
        {
            properties = properties ?? new object[0];
            // Auto-send needs at least two parameters, the last one boolean true. A single true
            // parameter is read as annulment instead, so (true, true) annuls and sends without
            // showing the form.
            bool autoSend = properties.Length > 1 && properties[properties.Length - 1] is bool && (bool)properties[properties.Length - 1];
            using (_unitOfWork = new UnitOfWork())
            {
                _dao = new GISGMPChargeDAO(_unitOfWork);
                if (executeType == ExecuteType.Add)
                {
                    // The first GISGMPCharge among the parameters serves as the template, and that
                    // object itself is modified and saved. Without one, an empty charge is
                    // created.
                    _charge = properties.OfType<GISGMPCharge>().FirstOrDefault() ?? new GISGMPCharge();
                    _charge.ChangeStatus = StatusNew;
                    _charge.IsSended = false;
                    _isNew = true;
                }
                else
                {
                    // Other modes reload the charge by the view's Id. A null item or a missing
                    // record shows an error and returns before any save or callback.
                    _charge = item == null ? null : _dao.GetById(item.Id);
                    if (_charge == null)
                    {
                        ShowMessage("Начисление не найдено.", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    // Delete, or a first parameter of true, means annulment. This is checked
                    // before the decimal case. A first parameter of any other type leaves the
                    // charge unchanged for viewing or editing.
                    if (executeType == ExecuteType.Delete || (properties.Length > 0 && properties[0] is bool && (bool)properties[0]))
                    {
                        // аннулирование начисления
                        _charge.ChangeStatus = StatusAnnulment;
                        _charge.IsSended = false;
                    }
                    else if (properties.Length > 0 && properties[0] is decimal)
                    {
                        // корректировка суммы начисления
                        _charge.Money = (decimal)properties[0];
                        _charge.ChangeStatus = StatusCorrection;
                        _charge.IsSended = false;
                    }
                }

                if (autoSend)
                {
                    // Send runs only if Save succeeded. Here failures produce no messages, because
                    // Fail shows nothing while the form is not visible.
                    _saved = Save() && Send(false);
                }
                else
                {
                    FillForm(executeType == ExecuteType.View);
                    // Blocks until the form closes, and the button handlers run during this call.
                    ShowModal();
                }
                if (_saved && afterExecuteAction != null)
                {
                    afterExecuteAction(ToView(_charge));
                }
            }
        }

        #endregion

        #region Methods

        private void FillForm(bool readOnly)
        {
            // Bound editors write straight into _charge. The UIN, payer name and status are set
            // separately as display values.
            modelBindingSource.DataSource = _charge;
            teBillSupplierBillID.EditValue = GetUin(_charge);
            var person = new PersonDAO(_unitOfWork).GetById(_charge.Person_Id);
            tePersonName.EditValue = person == null ? null : person.Name;
            teStatus.EditValue = StatusText();
            // An annulled charge keeps its date, purpose, amount, KBK and OKATO locked even in
            // edit mode.
            bool annulment = _charge.ChangeStatus == StatusAnnulment;
            foreach (var edit in new DevExpress.XtraEditors.BaseEdit[] { deBillBillDate, meBillBillFor, ceMoney, teKBK, teOKATO })
            {
                edit.Properties.ReadOnly = readOnly || annulment;
            }
            if (readOnly)
            {
                liBtnSave.Visibility = LayoutVisibility.Never;
                liBtnSend.Visibility = LayoutVisibility.Never;
            }
            Text = _isNew ? "Начисление ГИС ГМП (новое)" : "Начисление ГИС ГМП " + GetUin(_charge);
        }

        private string StatusText()
        {
            string change = _charge.ChangeStatus == StatusAnnulment ? "аннулирование"
                : _charge.ChangeStatus == StatusCorrection ? "уточнение" : "новое";
            return change + (_charge.IsSended ? ", отправлено в ГИС ГМП" : ", не отправлено");
        }

        /// <summary>Проверяет и сохраняет начисление; новому начислению присваивает УИН</summary>
        private bool Save()
        {
            // Annulment skips the amount and KBK checks, because Send transmits only the UIN for
            // it.
            if (_charge.ChangeStatus != StatusAnnulment)
            {
                decimal? money = _charge.Money;
                // A null amount fails the check, as do values such as 0 or -5.
                if (money == null || money <= 0)
                {
                    return Fail("Сумма начисления должна быть больше нуля.");
                }
                if (string.IsNullOrWhiteSpace(_charge.KBK))
                {
                    return Fail("Укажите КБК начисления.");
                }
            }
            try
            {
                _dao.Save(_charge);
                // The Id exists only after the first save, so a new charge is saved twice: once to
                // get the Id, then again with the UIN built from it. An existing UIN is never
                // replaced.
                if (string.IsNullOrEmpty(_charge.BillSupplierBillID))
                {
                    _charge.BillSupplierBillID = CreateUin(_charge.Id);
                    _dao.Save(_charge);
                }
                _saved = true;
                return true;
            }
            catch (Exception ex)
            {
                return Fail("Невозможно сохранить начисление: " + ex.Message);
            }
        }

        /// <summary>Отправляет начисление (его уточнение или аннулирование) в ГИС ГМП</summary>
        private bool Send(bool showResult)
        {
            string uin = GetUin(_charge);
            GisGmpAnswer answer;
            if (_charge.ChangeStatus == StatusAnnulment)
            {
                // An annulment carries only the UIN and a fixed reason.
                answer = GisGmpServer.Current.AnnulCharge(uin, "Аннулирование начисления по решению инспекции");
            }
            else
            {
                var person = new PersonDAO(_unitOfWork).GetById(_charge.Person_Id);
                // A missing date falls back to today and a missing amount to zero. The payer's INN
                // and name are null when no person is found. The OKATO field is sent as OKTMO.
                answer = GisGmpServer.Current.ImportCharge(new GisGmpCharge
                {
                    SupplierBillID = uin,
                    BillDate = ((DateTime?)_charge.BillBillDate) ?? DateTime.Today,
                    BillFor = _charge.BillBillFor,
                    TotalAmount = ((decimal?)_charge.Money) ?? 0M,
                    KBK = _charge.KBK,
                    OKTMO = _charge.OKATO,
                    PayerIdentifier = person == null ? null : person.Inn,
                    PayerName = person == null ? null : person.Name
                });
            }
            // On rejection the charge stays marked unsent, though Save has already persisted it.
            if (!answer.Success)
            {
                return Fail("ГИС ГМП не приняла начисление: " + answer.Message, showResult);
            }
            // The charge is marked as sent and saved again only after the answer reports success.
            _charge.IsSended = true;
            _dao.Save(_charge);
            if (showResult)
            {
                ShowMessage(answer.Message + ". УИН " + uin, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            return true;
        }

        private bool Fail(string text, bool show = true)
        {
            // Messages appear only when requested and when the form is visible. In auto-send mode
            // the caller therefore sees only false.
            if (show && Visible)
            {
                ShowMessage(text, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            return false;
        }

        private static string GetUin(GISGMPCharge charge)
        {
            return charge.BillSupplierBillID;
        }

        /// <summary>
        /// УИН из 20 цифр: код администратора начислений (8 цифр, по коду инспекции), номер начисления (11 цифр)
        /// и контрольный разряд (остаток от деления на 11 взвешенной суммы цифр).
        /// </summary>
        private static string CreateUin(long id)
        {
            // Non-digits are stripped, and the result is left-padded to 8 characters and then cut
            // to its first 8. The id is reduced modulo 10^11 and padded to 11 digits. Example:
            // code "12-34" becomes "00001234", id 57 becomes "00000000057", and the 19 digits get
            // one check digit, giving 20.
            string code = new string(Convert.ToString(Current.InspectorateCode).Where(char.IsDigit).ToArray());
            string uin = code.PadLeft(8, '0').Substring(0, 8) + (id % 100000000000L).ToString().PadLeft(11, '0');
            return uin + CheckDigit(uin);
        }

        private static int CheckDigit(string digits)
        {
            // Position weights cycle 1 to 10 on the first pass. If the sum mod 11 is 10, a second
            // pass uses weights 3 to 12, and if that is still 10 the digit is 0. Example: "12"
            // gives 1*1 + 2*2 = 5, so the check digit is 5.
            for (int shift = 0; shift <= 2; shift += 2)
            {
                int sum = 0;
                for (int i = 0; i < digits.Length; i++)
                {
                    sum += (digits[i] - '0') * ((i % 10) + 1 + shift);
                }
                int rest = sum % 11;
                if (rest < 10)
                {
                    return rest;
                }
            }
            return 0;
        }

        /// <summary>
        /// The view carries only these fields, with Operation_Id mapped to
        /// AdministrativeViolation_Id.
        /// </summary>
        private static GISGMPChargeView ToView(GISGMPCharge charge)
        {
            return new GISGMPChargeView
            {
                Id = charge.Id,
                AdministrativeViolation_Id = charge.Operation_Id,
                BillSupplierBillID = GetUin(charge),
                Money = charge.Money,
                IsSended = charge.IsSended,
                ChangeStatus = charge.ChangeStatus
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits pending editor input to the bound charge before Save reads it.
            Validate();
            if (Save())
            {
                // Closes the modal form only on success. On failure the form stays open after the
                // message.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            Validate();
            // Send runs only after a successful save, and the form closes only if both succeed.
            if (Save() && Send(true))
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion
    }
}
