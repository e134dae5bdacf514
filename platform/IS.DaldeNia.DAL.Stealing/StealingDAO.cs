/*
 * Data access for vehicle theft records; it reports whether a plate belongs to a theft record with
 * no FoundDate, comparing plates with spaces removed and letter case ignored.
 */
using System.Linq;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Stealing
{
    /// <summary>Сведения об угонах техники.</summary>
    public class StealingDAO : BaseDAO<Core.Data.Stealing>
    {
        public StealingDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Машина с данным ГРЗ числится в угоне (не обнаружена).</summary>
        public bool IsStealingByGrz(string grz)
        {
            if (string.IsNullOrWhiteSpace(grz)) return false;
            var n = grz.Replace(" ", string.Empty).ToUpperInvariant();
            return Query.Any(x => x.FoundDate == null && x.Grz != null && x.Grz.Replace(" ", string.Empty).ToUpperInvariant() == n);
        }
    }
}
