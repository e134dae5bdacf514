/*
 * Data access for vehicles; beyond the base operations it returns a vehicle's mark by vehicle id,
 * or null when no vehicle has that id.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>Транспортные средства (техника).</summary>
    public class CarDAO : BaseDAO<Car>
    {
        public CarDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        public Mark GetMarkByCarId(long carId)
        {
            var car = GetById(carId);
            return car == null ? null : car.Mark;
        }
    }
}
