/*
 * Stores prescriptions and deletes them together with their violation objects. It also maintains
 * the many-to-many link between a prescription and protocols through its AdministrativeViolation
 * collection. The link methods load the prescription, change that collection and save at once.
 * They return an error text on failure and an empty string on success.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Предписания.</summary>
    public class AdministrativePrescriptionDAO : BaseDAO<AdministrativePrescription>
    {
        public AdministrativePrescriptionDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Сохраняет документ без изменения оплат по нему; сообщение для пользователя - в message.</summary>
        public void SaveWithoutPayment(AdministrativePrescription model, long inspectorId, bool isUpdate, ref string message, long? personNumber)
        {
            // Hands this DAO, the model, the inspector and the person number to OperationSaver,
            // which reports back to the caller through message.
            OperationSaver.SaveWithoutPayment(this, model, inspectorId, ref message, personNumber);
        }

        /// <summary>Удаляет предписание вместе с его объектами нарушения.</summary>
        public override void DeleteFromLocal(AdministrativePrescription item)
        {
            if (item == null) return;
            // Uses the stored copy when the item has an id and can be loaded, so that copy's
            // violation objects are the ones removed. A new or unknown item is used as given.
            var stored = item.Id != 0 ? GetById(item.Id) ?? item : item;
            // ToList takes a snapshot, so the enumeration stays valid if removing an object alters
            // the collection.
            foreach (var obj in stored.PrescriptionObjectViolation.ToList())
                UnitOfWork.Remove(obj);
            // The prescription itself goes to the base delete only after its violation objects
            // have been removed.
            base.DeleteFromLocal(item);
        }

        public List<AdministrativePrescription> GetByWorkOnline(long workOnLineId)
        {
            // Returns the prescriptions created from the given work-on-line record.
            return Query.Where(x => x.WorkOnLine_Id == workOnLineId).ToList();
        }

        /// <summary>Связывает протокол с предписанием (и должностное лицо, если задано). Возвращает текст ошибки или пустую строку.</summary>
        public string AddLinkToProtocol(long prescriptionId, long violationId, long? officialId)
        {
            // Both records are loaded before any check. When both are missing, the prescription
            // error is the one reported.
            var prescription = GetById(prescriptionId);
            var violation = UnitOfWork.Find<Core.Data.AdministrativeViolation>(violationId);
            if (prescription == null) return "Предписание не найдено.";
            if (violation == null) return "Протокол не найден.";
            // The Contains check keeps the same protocol from being linked twice.
            if (!prescription.AdministrativeViolation.Contains(violation)) prescription.AdministrativeViolation.Add(violation);
            // An official is set only when a non-zero id is given and the prescription has none
            // yet. An existing official is never replaced.
            if (officialId.HasValue && officialId.Value != 0 && prescription.OfficialPerson_Id == null)
                prescription.OfficialPerson_Id = officialId;
            UnitOfWork.SaveChanges();
            return string.Empty;
        }

        /// <summary>Удаляет связь протокола на должностное лицо с предписанием. Возвращает текст ошибки или пустую строку.</summary>
        public string DeleteLinkToProtocolOfficial(long prescriptionId, Core.Data.AdministrativeViolation violation)
        {
            var prescription = GetById(prescriptionId);
            if (prescription == null) return "Предписание не найдено.";
            // A null protocol and a protocol not linked to this prescription give the same error,
            // and nothing is saved in either case.
            if (violation == null || !prescription.AdministrativeViolation.Contains(violation)) return "Связь с протоколом не найдена.";
            prescription.AdministrativeViolation.Remove(violation);
            UnitOfWork.SaveChanges();
            return string.Empty;
        }
    }
}
