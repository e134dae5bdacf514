using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>Значения автоподстановки полей ввода (по виду поля и инспектору).</summary>
    public class AutoCompleteDAO : BaseDAO<AutoComplete>
    {
        public AutoCompleteDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Запоминает введённое значение поля, если его ещё нет; commit - сразу записать.</summary>
        public void AddValue(long? inspectorId, string value, int type, bool commit)
        {
            if (string.IsNullOrWhiteSpace(value)) return;
            value = value.Trim();
            if (Query.Any(x => x.Type == type && x.Inspector_Id == inspectorId && x.Value == value)) return;
            UnitOfWork.Add(new AutoComplete { Type = type, Inspector_Id = inspectorId, Value = value });
            if (commit) UnitOfWork.SaveChanges();
        }
    }
}
