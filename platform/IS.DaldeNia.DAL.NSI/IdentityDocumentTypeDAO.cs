/*
 * Gives identity document types the shared BaseDAO reads and writes, with no members beyond its
 * constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>Виды документов, удостоверяющих личность.</summary>
    public class IdentityDocumentTypeDAO : BaseDAO<IdentityDocumentType>
    {
        public IdentityDocumentTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
