using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Представления об устранении причин правонарушений.</summary>
    public class PresentmentDAO : BaseDAO<Presentment>
    {
        public PresentmentDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Сохраняет документ без изменения оплат по нему; сообщение для пользователя - в message.</summary>
        public void SaveWithoutPayment(Presentment model, long inspectorId, bool isUpdate, ref string message, long? personNumber)
        {
            OperationSaver.SaveWithoutPayment(this, model, inspectorId, ref message, personNumber);
        }

        /// <summary>Связывает протокол с представлением (и должностное лицо, если задано). Возвращает текст ошибки или пустую строку.</summary>
        public string AddLinkToProtocol(long presentmentId, long violationId, long? officialId = null)
        {
            var presentment = GetById(presentmentId);
            var violation = UnitOfWork.Find<Core.Data.AdministrativeViolation>(violationId);
            if (presentment == null) return "Представление не найдено.";
            if (violation == null) return "Протокол не найден.";
            if (!presentment.AdministrativeViolation.Contains(violation)) presentment.AdministrativeViolation.Add(violation);
            if (officialId.HasValue && officialId.Value != 0 && presentment.OfficialPerson_Id == null)
                presentment.OfficialPerson_Id = officialId;
            UnitOfWork.SaveChanges();
            return string.Empty;
        }

        /// <summary>Удаляет связь протокола на должностное лицо с представлением. Возвращает текст ошибки или пустую строку.</summary>
        public string DeleteLinkToProtocolOfficial(long presentmentId, Core.Data.AdministrativeViolation violation)
        {
            var presentment = GetById(presentmentId);
            if (presentment == null) return "Представление не найдено.";
            if (violation == null || !presentment.AdministrativeViolation.Contains(violation)) return "Связь с протоколом не найдена.";
            presentment.AdministrativeViolation.Remove(violation);
            UnitOfWork.SaveChanges();
            return string.Empty;
        }
    }
}
