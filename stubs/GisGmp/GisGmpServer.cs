// Stand-in for the GIS GMP server (ГИС ГМП, the state information system on state and municipal payments), which
// can't be reached here. It keeps the charges (начисления) sent to it and the payments (платежи) registered in it, in
// memory and in a file beside the program's data file (gisgmp-server.json), and answers from them: a charge sent is
// found when checked, a payment registered for a bill (УИН) is returned for that bill.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace GisGmp
{
    /// <summary>Начисление (извещение о начислении), отправленное в ГИС ГМП</summary>
    public class GisGmpCharge
    {
        /// <summary>УИН — уникальный идентификатор начисления</summary>
        public string SupplierBillID { get; set; }
        public DateTime BillDate { get; set; }
        /// <summary>Назначение платежа</summary>
        public string BillFor { get; set; }
        public decimal TotalAmount { get; set; }
        public string KBK { get; set; }
        public string OKTMO { get; set; }
        public string PayeeINN { get; set; }
        public string PayeeKPP { get; set; }
        public string PayerIdentifier { get; set; }
        public string PayerName { get; set; }
        public DateTime ReceivedAt { get; set; }
        public bool IsAnnulled { get; set; }
        public DateTime? AnnulledAt { get; set; }
        public string AnnulmentReason { get; set; }
    }

    /// <summary>Платёж (извещение о приёме к исполнению распоряжения), поступивший в ГИС ГМП</summary>
    public class GisGmpPayment
    {
        /// <summary>УПНО — уникальный идентификатор платежа (присваивает ГИС ГМП при регистрации)</summary>
        public string PaymentId { get; set; }
        /// <summary>УИН начисления, по которому сделан платёж</summary>
        public string SupplierBillID { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public string Purpose { get; set; }
        public string KBK { get; set; }
        public string OKTMO { get; set; }
        public string PayerIdentifier { get; set; }
        public string PayerName { get; set; }
        public DateTime ReceivedAt { get; set; }
    }

    /// <summary>Ответ ГИС ГМП на запрос: код "0" — запрос принят</summary>
    public class GisGmpAnswer
    {
        public bool Success => Code == "0";
        public string Code { get; set; }
        public string Message { get; set; }
        public GisGmpCharge Charge { get; set; }

        internal static GisGmpAnswer Ok(GisGmpCharge charge, string message) => new GisGmpAnswer { Code = "0", Message = message, Charge = charge };
        internal static GisGmpAnswer Error(string code, string message) => new GisGmpAnswer { Code = code, Message = message };
    }

    public class GisGmpServer
    {
        private class State
        {
            public List<GisGmpCharge> Charges { get; set; } = new List<GisGmpCharge>();
            public List<GisGmpPayment> Payments { get; set; } = new List<GisGmpPayment>();
            public long LastPaymentNumber { get; set; }
        }

        private static GisGmpServer _current;
        private readonly object _sync = new object();
        private readonly State _state;

        /// <summary>Сервер на файле рядом с файлом данных программы (appSetting DataFile); без него — в памяти</summary>
        public static GisGmpServer Current
        {
            get
            {
                if (_current == null)
                {
                    var dataFile = ConfigurationManager.AppSettings["DataFile"];
                    string store = null;
                    if (!string.IsNullOrWhiteSpace(dataFile))
                    {
                        if (!Path.IsPathRooted(dataFile))
                            dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile);
                        store = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "gisgmp-server.json");
                    }
                    _current = new GisGmpServer(store);
                }
                return _current;
            }
            set { _current = value; }
        }

        public GisGmpServer(string storeFile)
        {
            StoreFile = storeFile;
            _state = storeFile != null && File.Exists(storeFile)
                ? JsonConvert.DeserializeObject<State>(File.ReadAllText(storeFile)) ?? new State()
                : new State();
        }

        public string StoreFile { get; }

        private void Persist()
        {
            if (StoreFile == null)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(StoreFile)));
            File.WriteAllText(StoreFile, JsonConvert.SerializeObject(_state, Formatting.Indented));
        }

        #region Начисления

        /// <summary>Приём начисления: новое или уточнение ранее принятого (по УИН)</summary>
        public GisGmpAnswer ImportCharge(GisGmpCharge charge)
        {
            if (charge == null || string.IsNullOrWhiteSpace(charge.SupplierBillID))
                return GisGmpAnswer.Error("1", "Не указан УИН начисления");
            if (charge.TotalAmount <= 0)
                return GisGmpAnswer.Error("2", "Сумма начисления должна быть больше нуля");
            if (string.IsNullOrWhiteSpace(charge.KBK))
                return GisGmpAnswer.Error("3", "Не указан КБК");
            lock (_sync)
            {
                var existing = _state.Charges.FirstOrDefault(c => c.SupplierBillID == charge.SupplierBillID);
                if (existing != null && existing.IsAnnulled)
                    return GisGmpAnswer.Error("4", "Начисление с УИН " + charge.SupplierBillID + " аннулировано");
                var stored = Copy(charge);
                stored.ReceivedAt = DateTime.Now;
                stored.IsAnnulled = false;
                stored.AnnulledAt = null;
                stored.AnnulmentReason = null;
                if (existing != null)
                    _state.Charges.Remove(existing);
                _state.Charges.Add(stored);
                Persist();
                return GisGmpAnswer.Ok(Copy(stored), existing != null ? "Начисление уточнено" : "Начисление принято");
            }
        }

        /// <summary>Аннулирование начисления</summary>
        public GisGmpAnswer AnnulCharge(string supplierBillId, string reason)
        {
            lock (_sync)
            {
                var charge = _state.Charges.FirstOrDefault(c => c.SupplierBillID == supplierBillId);
                if (charge == null)
                    return GisGmpAnswer.Error("5", "Начисление с УИН " + supplierBillId + " не найдено");
                if (!charge.IsAnnulled)
                {
                    charge.IsAnnulled = true;
                    charge.AnnulledAt = DateTime.Now;
                    charge.AnnulmentReason = reason;
                    Persist();
                }
                return GisGmpAnswer.Ok(Copy(charge), "Начисление аннулировано");
            }
        }

        /// <summary>Начисление по УИН (null — не найдено)</summary>
        public GisGmpCharge GetCharge(string supplierBillId)
        {
            lock (_sync)
            {
                var charge = _state.Charges.FirstOrDefault(c => c.SupplierBillID == supplierBillId);
                return charge == null ? null : Copy(charge);
            }
        }

        #endregion

        #region Платежи

        /// <summary>Регистрация платежа (так банк сообщает о приёме оплаты); возвращает платёж с присвоенным УПНО</summary>
        public GisGmpPayment RegisterPayment(GisGmpPayment payment)
        {
            if (payment == null || string.IsNullOrWhiteSpace(payment.SupplierBillID))
                throw new ArgumentException("Не указан УИН начисления, по которому сделан платёж");
            if (payment.Amount <= 0)
                throw new ArgumentException("Сумма платежа должна быть больше нуля");
            lock (_sync)
            {
                var stored = Copy(payment);
                stored.PaymentId = string.Format("{0:yyyyMMdd}{1:D12}", DateTime.Now, ++_state.LastPaymentNumber);
                stored.ReceivedAt = DateTime.Now;
                if (stored.PaymentDate == default(DateTime))
                    stored.PaymentDate = DateTime.Today;
                _state.Payments.Add(stored);
                Persist();
                return Copy(stored);
            }
        }

        /// <summary>Платежи по УИН начисления</summary>
        public List<GisGmpPayment> GetPayments(string supplierBillId)
        {
            lock (_sync)
                return _state.Payments.Where(p => p.SupplierBillID == supplierBillId).Select(Copy).ToList();
        }

        #endregion

        private static T Copy<T>(T item) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(item));
    }
}
