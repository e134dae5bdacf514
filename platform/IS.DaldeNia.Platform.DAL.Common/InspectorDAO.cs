/*
 * Data access for Inspector records, adding one query that lists inspectors of the current
 * inspectorate other than the current inspector.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Инспекторы.</summary>
    public class InspectorDAO : BaseDAO<Inspector>
    {
        public InspectorDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Инспекторы своей инспекции, кроме работающего.</summary>
        public List<Inspector> GetWithoutCurrentInspector()
        {
            // The filter is evaluated in memory, and both values are read from Current on each row
            // comparison.
            return Query.Where(x => x.Id != Current.Inspector_Id && x.Inspectorate_Id == Current.Inspectorate_Id).ToList();
        }
    }
}
