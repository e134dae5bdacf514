/*
 * Data access for types of potential biomechanical risk; all behaviour comes from the base class.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>Виды потенциального биомеханического риска.</summary>
    public class PotentialBiomechanicalRiskTypeDAO : BaseDAO<PotentialBiomechanicalRiskType>
    {
        public PotentialBiomechanicalRiskTypeDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }
    }
}
