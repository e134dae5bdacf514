/*
 * Data access for Inspectorate records, adding a lookup by numeric code.
 */
using System;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Инспекции.</summary>
    public class InspectorateDAO : BaseDAO<Inspectorate>
    {
        public InspectorateDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Инспекция по коду (0 - главная инспекция региона).</summary>
        public Inspectorate GetByCode(int code)
        {
            // Code goes through Convert.ToInt32 and is compared as an integer. The result is null
            // when nothing matches.
            return Query.FirstOrDefault(x => Convert.ToInt32(x.Code) == code);
        }
    }
}
