using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Настройки инспекций: строки Option с полями "Inspectorate_Id" (инспекция) и "OptionId" (номер настройки).
    /// </summary>
    public class OptionDAO : BaseDAO<Option>
    {
        public OptionDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Настройка инспекции; если не задана - пустая (ValueData = null).</summary>
        public Option Get(long inspectorateId, long optionId)
        {
            return Query.ToList().FirstOrDefault(x => Store.LongField(x, "Inspectorate_Id") == inspectorateId
                                                      && Store.LongField(x, "OptionId") == optionId) ?? new Option();
        }
    }

    /// <summary>
    /// Настройки региона: строки Option без инспекции ("Inspectorate_Id" пусто) с номером "OptionId"
    /// (118 - выгрузка начислений в ГИС ГМП, 140 - автоматическая отправка начислений, 157, 267, 319, ...).
    /// </summary>
    public class RegionOptionDAO : BaseDAO<Option>
    {
        public RegionOptionDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Настройка региона; если не задана - пустая (ValueData = null).</summary>
        public Option Get(long optionId)
        {
            return Query.ToList().FirstOrDefault(x => Store.LongField(x, "Inspectorate_Id") == null
                                                      && Store.LongField(x, "OptionId") == optionId) ?? new Option();
        }
    }
}
