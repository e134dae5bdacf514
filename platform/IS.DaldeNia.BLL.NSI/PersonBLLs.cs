/*
 * Three thin classes look up persons by id, each wrapping one DAO created over the caller's
 * UnitOfWorkBase. GetById forwards straight to that DAO, so results and behaviour for an unknown
 * id come from the DAO. UserRights is stored on each object but no lookup shown here reads it.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.NSI
{
    /// <summary>Список лиц (с учётом прав пользователя).</summary>
    public class PersonViewBLL
    {
        private readonly PersonViewDAO _dao;

        public PersonViewBLL(UserRights userRights, UnitOfWorkBase unitOfWork)
        {
            UserRights = userRights;
            // The DAO is given the same unit of work the caller passed in rather than a new one.
            _dao = new PersonViewDAO(unitOfWork);
        }

        public UserRights UserRights { get; private set; }

        public PersonView GetById(long id)
        {
            return _dao.GetById(id);
        }
    }

    /// <summary>Физические лица.</summary>
    public class PhysicalPersonBLL
    {
        private readonly PhysicalPersonDAO _dao;

        public PhysicalPersonBLL(UserRights userRights, UnitOfWorkBase unitOfWork)
        {
            UserRights = userRights;
            _dao = new PhysicalPersonDAO(unitOfWork);
        }

        public UserRights UserRights { get; private set; }

        public PhysicalPerson GetById(long id)
        {
            return _dao.GetById(id);
        }
    }

    /// <summary>Юридические лица.</summary>
    public class JuridicalPersonBLL
    {
        private readonly JuridicalPersonDAO _dao;

        public JuridicalPersonBLL(UserRights userRights, UnitOfWorkBase unitOfWork)
        {
            UserRights = userRights;
            _dao = new JuridicalPersonDAO(unitOfWork);
        }

        public UserRights UserRights { get; private set; }

        public JuridicalPerson GetById(long id)
        {
            return _dao.GetById(id);
        }
    }
}
