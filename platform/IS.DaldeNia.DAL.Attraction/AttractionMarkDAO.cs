/*
 * Data access for attraction marks; Get returns the base lookup by id unchanged.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>Марки аттракционов.</summary>
    public class AttractionMarkDAO : BaseDAO<AttractionMark>
    {
        public AttractionMarkDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public AttractionMark Get(long id)
        {
            return GetById(id);
        }
    }
}
