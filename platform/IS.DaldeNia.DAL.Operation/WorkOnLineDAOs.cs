using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>Работа на линии.</summary>
    public class WorkOnLineDAO : BaseDAO<WorkOnLine>
    {
        public WorkOnLineDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public bool CheckIfExists(long id)
        {
            return GetById(id) != null;
        }

        /// <summary>Следующий номер записи работы на линии.</summary>
        public long GetNextNumber()
        {
            return Query.ToList().Select(x => Convert.ToInt64(x.Number)).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Записи работы на линии рейда (за день, если он задан).</summary>
        public List<WorkOnLine> GetByRaidId(long raidId, DateTime? date = null)
        {
            return Query.Where(x => x.Raid_Id == raidId && (date == null || x.OperationDate != null && x.OperationDate.Value.Date == date.Value.Date)).ToList();
        }
    }

    /// <summary>Рейды.</summary>
    public class WorkOnLineRaidDAO : BaseDAO<WorkOnLineRaid>
    {
        public WorkOnLineRaidDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public long GetNextNumber()
        {
            return Query.ToList().Select(x => Convert.ToInt64(x.Number)).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Новому рейду - id сразу, и его получают другие инспекторы, добавленные в эту же единицу работы до записи рейда (Raid_Id = 0).</summary>
        public override void Save(WorkOnLineRaid item)
        {
            if (item != null && item.Id == 0)
            {
                item.Id = GetNewId();
                foreach (var other in UnitOfWork.Pending<WorkOnLineRaidOtherInspector>().Where(x => x.Raid_Id == 0))
                    other.Raid_Id = item.Id;
            }
            base.Save(item);
        }
    }

    /// <summary>Другие инспекторы рейда.</summary>
    public class WorkOnLineRaidOtherInspectorDAO : BaseDAO<WorkOnLineRaidOtherInspector>
    {
        public WorkOnLineRaidOtherInspectorDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<WorkOnLineRaidOtherInspector> GetByRaidId(long raidId)
        {
            return Query.Where(x => x.Raid_Id == raidId).ToList();
        }

        public List<Inspector> GetOtherInspectorsByRaidId(long raidId)
        {
            var ids = GetByRaidId(raidId).Select(x => x.Inspector_Id).ToList();
            return UnitOfWork.DbSet<Inspector>().Where(x => ids.Contains(x.Id)).ToList();
        }
    }

    /// <summary>Виды действий (документов) для платных действий.</summary>
    public class ActionTypeDAO : BaseDAO<ActionType>
    {
        public ActionTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Id вида действия по виду специального документа (поле строки "SpecialDocumentType").</summary>
        public static long? GetActionTypeId(long specialDocumentType)
        {
            using (var uow = new IS.DaldeNia.DAL.Common.UnitOfWork(false))
            {
                var t = uow.DbSet<ActionType>().ToList().FirstOrDefault(x => Store.LongField(x, "SpecialDocumentType") == specialDocumentType);
                return t == null ? (long?)null : t.Id;
            }
        }
    }

    /// <summary>Виды платежей.</summary>
    public class PaidActionTypeDAO : BaseDAO<PaidActionType>
    {
        public PaidActionTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Виды платежей протокола по виду действия и КБК (поля строки "ActionType_Id", "KBK"); null - если нет.</summary>
        public List<PaidActionType> GetForAdministrativeViolation(long actionTypeId, string kbk)
        {
            var list = Query.ToList().Where(x => Store.LongField(x, "ActionType_Id") == actionTypeId
                                                && (string)Store.Field(x, "KBK") == kbk).ToList();
            return list.Count == 0 ? null : list;
        }
    }
}
