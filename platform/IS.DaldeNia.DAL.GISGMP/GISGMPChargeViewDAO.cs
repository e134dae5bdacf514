/*
 * Turns stored GIS GMP charges into view rows keyed by their document and filters one document's
 * charges by sending and annulment state. Build loads every charge, and each query filters that
 * full list in memory.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.GISGMP
{
    /// <summary>Начисления ГИС ГМП документа.</summary>
    public class GISGMPChargeViewDAO : BaseViewDAO<GISGMPChargeView>
    {
        public GISGMPChargeViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<GISGMPChargeView> Build()
        {
            return UnitOfWork.DbSet<GISGMPCharge>().ToList().Select(x =>
            {
                var v = ViewMap.New<GISGMPChargeView>(x);
                // The view links a charge to its document through AdministrativeViolation_Id,
                // taken from Operation_Id, and GetAllByOperationId matches on it.
                v.AdministrativeViolation_Id = x.Operation_Id;
                return v;
            }).ToList();
        }

        /// <summary>Начисления документа; onlySended - только переданные, withAnnulled - и аннулированные.</summary>
        public List<GISGMPChargeView> GetAllByOperationId(long operationId, bool onlySended = false, bool withAnnulled = true)
        {
            // A charge counts as annulled when ChangeStatus contains "аннул" ignoring letter case;
            // a null status is never annulled, so with withAnnulled false a charge with status
            // "Аннулировано" is dropped and one with null status is kept.
            return Build().Where(x => x.AdministrativeViolation_Id == operationId && (!onlySended || x.IsSended)
                                      && (withAnnulled || x.ChangeStatus == null || x.ChangeStatus.IndexOf("аннул", System.StringComparison.OrdinalIgnoreCase) < 0))
                .ToList();
        }
    }
}
