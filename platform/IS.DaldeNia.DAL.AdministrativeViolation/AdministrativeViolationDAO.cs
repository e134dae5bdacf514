/*
 * Stores administrative violation protocols and keeps their links to decisions, presentments and
 * prescriptions consistent. Saving goes through OperationSaver after the decision's back-reference
 * is set. Deleting removes the decision together with the protocol. Removing links and updating
 * the performance date save changes immediately. The lookups by presentment or prescription search
 * the linked collection of that document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Протоколы об административных правонарушениях.</summary>
    public class AdministrativeViolationDAO : BaseDAO<Core.Data.AdministrativeViolation>
    {
        public AdministrativeViolationDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>По протоколу записано более одного постановления.</summary>
        public bool IsDoubleDecision(long id)
        {
            // Counts the decisions that point to this protocol. With one decision or none, the
            // result is false.
            return UnitOfWork.DbSet<AdministrationViolationDecision>().Count(x => x.AdministrativeViolation_Id == id) > 1;
        }

        /// <summary>Сохраняет документ без изменения оплат по нему; сообщение для пользователя - в message.</summary>
        public void SaveWithoutPayment(Core.Data.AdministrativeViolation model, long inspectorId, bool isUpdate, ref string message, long? personNumber)
        {
            // Sets the decision's back-reference to this protocol before OperationSaver receives
            // the model. A null model or a protocol with no decision skips this step.
            if (model?.AdministrationViolationDecision != null)
                model.AdministrationViolationDecision.AdministrativeViolation = model;
            OperationSaver.SaveWithoutPayment(this, model, inspectorId, ref message, personNumber);
        }

        /// <summary>Протокол, связанный с представлением, на данное лицо данного типа.</summary>
        public Core.Data.AdministrativeViolation GetByPresentment(long presentmentId, long? personId, long? typePersonId)
        {
            // Returns null when the presentment or its protocol collection is missing.
            var presentment = UnitOfWork.Find<Presentment>(presentmentId);
            if (presentment == null || presentment.AdministrativeViolation == null) return null;
            // Person_Id is compared as a nullable value, so a null personId matches protocols with
            // no person. A null typePersonId skips the type check; otherwise protocols without a
            // TypePerson are excluded. Only the first match is returned.
            return presentment.AdministrativeViolation.FirstOrDefault(x => x.Person_Id == personId
                                                                          && (typePersonId == null || x.TypePerson != null && x.TypePerson.Id == typePersonId));
        }

        /// <summary>Протокол, связанный с предписанием, на данное лицо данного типа.</summary>
        public Core.Data.AdministrativeViolation GetByPrescription(long prescriptionId, long? personId, long? typePersonId)
        {
            var prescription = UnitOfWork.Find<Core.Data.AdministrativePrescription>(prescriptionId);
            if (prescription == null || prescription.AdministrativeViolation == null) return null;
            // Uses the same matching rules as GetByPresentment, applied to the prescription's
            // protocols.
            return prescription.AdministrativeViolation.FirstOrDefault(x => x.Person_Id == personId
                                                                           && (typePersonId == null || x.TypePerson != null && x.TypePerson.Id == typePersonId));
        }

        public List<Core.Data.AdministrativeViolation> GetByWorkOnline(long workOnLineId)
        {
            // Returns the protocols created from the given work-on-line record.
            return Query.Where(x => x.WorkOnLine_Id == workOnLineId).ToList();
        }

        /// <summary>Удаляет связь протокола с представлениями. Возвращает текст ошибки или пустую строку.</summary>
        public string DeleteLinkToPresentment(Core.Data.AdministrativeViolation violation)
        {
            if (violation == null) return "Протокол не найден.";
            // Loads every presentment and removes the protocol from each one that lists it, then
            // saves once. When no presentment lists it, SaveChanges still runs and an empty string
            // is returned.
            foreach (var p in UnitOfWork.DbSet<Presentment>().ToList())
                if (p.AdministrativeViolation != null && p.AdministrativeViolation.Contains(violation))
                    p.AdministrativeViolation.Remove(violation);
            UnitOfWork.SaveChanges();
            return string.Empty;
        }

        /// <summary>Удаляет связь протокола с предписаниями. Возвращает текст ошибки или пустую строку.</summary>
        public string DeleteLinkToPrescription(Core.Data.AdministrativeViolation violation)
        {
            if (violation == null) return "Протокол не найден.";
            // Makes the same pass over all prescriptions and saves once at the end.
            foreach (var p in UnitOfWork.DbSet<Core.Data.AdministrativePrescription>().ToList())
                if (p.AdministrativeViolation != null && p.AdministrativeViolation.Contains(violation))
                    p.AdministrativeViolation.Remove(violation);
            UnitOfWork.SaveChanges();
            return string.Empty;
        }

        /// <summary>Дата исполнения постановления (по оплате штрафа).</summary>
        public void UpdatePerfomanceDate(long violationId, DateTime? date, bool onlyIfEmpty = false)
        {
            // When the protocol or its decision is missing, the method returns without saving
            // anything.
            var violation = GetById(violationId);
            var decision = violation == null ? null : violation.AdministrationViolationDecision;
            if (decision == null) return;
            // With onlyIfEmpty, an existing performance date is kept. Otherwise the date is
            // overwritten, and a null date clears it.
            if (onlyIfEmpty && decision.PerfomanceDate != null) return;
            decision.PerfomanceDate = date;
            UnitOfWork.SaveChanges();
        }

        /// <summary>Удаляет протокол вместе с постановлением и записывает изменения.</summary>
        public override void Delete(Core.Data.AdministrativeViolation item)
        {
            if (item == null) return;
            // The decision is removed first, then the protocol goes to the base delete.
            if (item.AdministrationViolationDecision != null) UnitOfWork.Remove(item.AdministrationViolationDecision);
            base.Delete(item);
        }
    }
}
