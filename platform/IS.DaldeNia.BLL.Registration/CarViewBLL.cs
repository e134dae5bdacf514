/*
 * Looks up a registered machine by GRZ through CarViewDAO, keeping the user rights alongside but
 * not reading them.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Registration
{
    /// <summary>Зарегистрированная техника (с учётом прав пользователя).</summary>
    public class CarViewBLL
    {
        private readonly CarViewDAO _dao;

        public CarViewBLL(UserRights userRights, UnitOfWorkBase unitOfWork)
        {
            UserRights = userRights;
            _dao = new CarViewDAO(unitOfWork);
        }

        public UserRights UserRights { get; private set; }

        /// <summary>Зарегистрированная машина с данным ГРЗ или null.</summary>
        public CarView GetByGRZ(string grz)
        {
            // The DAO can report a message through this ref argument, but it is dropped, so
            // callers only see the car or null.
            string message = null;
            return _dao.GetByGRZOnRegistration(grz, ref message);
        }
    }
}
