/*
 * Selects the OKATO codes of one inspectorate together with the rows shared by all.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Коды ОКАТО (ОКТМО) инспекций (поле строки "Inspectorate_Id"; без инспекции - общие).</summary>
    public class OkatoDAO : BaseDAO<OKATO>
    {
        public OkatoDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public List<OKATO> GetByInspectorateId(long inspectorateId)
        {
            // A row with empty Inspectorate_Id takes the given id through ??, so it always
            // matches: for id 7, rows with 7 or empty are kept and rows with 8 are not.
            return Query.ToList().Where(x => (Store.LongField(x, "Inspectorate_Id") ?? inspectorateId) == inspectorateId).ToList();
        }
    }
}
