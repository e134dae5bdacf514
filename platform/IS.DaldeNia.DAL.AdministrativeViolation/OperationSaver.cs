using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    /// <summary>Сохранение документа (операции) без изменения оплат по нему.</summary>
    internal static class OperationSaver
    {
        /// <summary>
        /// Сохраняет документ: новому документу проставляет инспектора и инспекцию; лицу без номера в реестре лиц
        /// присваивает номер (сообщение об этом - в message). Платёжные документы по операции не трогает.
        /// </summary>
        public static void SaveWithoutPayment<T>(BaseDAO<T> dao, T model, long inspectorId, ref string message, long? personNumber) where T : Platform.Core.Data.Operation
        {
            if (model == null) return;
            var unitOfWork = dao.UnitOfWork;
            if (model.Inspector_Id == null) model.Inspector_Id = inspectorId;
            if (model.Inspectorate_Id == null && Current.Inspectorate_Id != 0) model.Inspectorate_Id = Current.Inspectorate_Id;
            if (model.OperationDate == null) model.OperationDate = Current.ServerDateTime;
            var person = model.Person ?? (model.Person_Id.HasValue ? unitOfWork.Find<Person>(model.Person_Id.Value) : null);
            if (person != null && person.Number == null)
            {
                if (personNumber.HasValue)
                    person.Number = personNumber;
                else
                {
                    person.Number = (unitOfWork.DbSet<Person>().ToList().Max(x => x.Number) ?? 0) + 1;
                    message = string.Format("Лицу присвоен номер {0} в реестре лиц.", person.Number);
                }
            }
            unitOfWork.Add(model);
            unitOfWork.SaveChanges();
        }
    }
}
