using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Коды бюджетной классификации. Группа КБК (вид документов, SubMenuTypeEnum) - поле строки "Group".</summary>
    public class KbkDAO : BaseDAO<KBK>
    {
        public KbkDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<KBK> GetAllByGroup(int group)
        {
            return Query.ToList().Where(x => (Store.LongField(x, "Group") ?? group) == group).OrderBy(x => x.Code).ToList();
        }

        /// <summary>КБК вида платежа (поле строки вида платежа "KBK").</summary>
        public string GetByPaidActionType(long paidActionTypeId)
        {
            var type = UnitOfWork.DbSet<IS.DaldeNia.Core.Data.PaidActionType>().FirstOrDefault(x => x.Id == paidActionTypeId);
            var kbk = Store.Field(type, "KBK");
            return kbk == null ? null : (string)kbk;
        }
    }
}
