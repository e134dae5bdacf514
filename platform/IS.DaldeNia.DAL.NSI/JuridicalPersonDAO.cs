/*
 * Reaches juridical person records only through the inherited BaseDAO operations and adds nothing
 * here.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Юридические лица.</summary>
    public class JuridicalPersonDAO : BaseDAO<JuridicalPerson>
    {
        public JuridicalPersonDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
