/*
 * Data access for admonishments. It adds a way to save a document without touching its payments by
 * handing the work to the shared OperationSaver routine.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Предостережения.</summary>
    public class AdminstrativeAdmonishmentDAO : BaseDAO<AdministrativeAdmonishment>
    {
        public AdminstrativeAdmonishmentDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Сохраняет документ без изменения оплат по нему; сообщение для пользователя - в message.</summary>
        public void SaveWithoutPayment(AdministrativeAdmonishment model, long inspectorId, bool isUpdate, ref string message, long? personNumber)
        {
            // Passes this DAO so the shared routine can use its unit of work to add and save the
            // model.
            OperationSaver.SaveWithoutPayment(this, model, inspectorId, ref message, personNumber);
        }
    }
}
