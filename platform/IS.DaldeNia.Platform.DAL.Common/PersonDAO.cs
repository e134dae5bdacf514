using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Лица (физические и юридические).</summary>
    public class PersonDAO : BaseDAO<Person>
    {
        public PersonDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>Лицо по id (связи в хранилище загружены всегда, отдельной загрузки без связей нет).</summary>
        public Person GetByIdWithoutItems(long id)
        {
            return GetById(id);
        }
    }
}
