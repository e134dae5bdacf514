/*
 * Gives the person type list the inherited BaseDAO access; no codes are read or checked here.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Типы лиц (1 - должностное, 2 - юридическое, 3 - физическое, 4 - ИП).</summary>
    public class TypePersonDAO : BaseDAO<TypePerson>
    {
        public TypePersonDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
