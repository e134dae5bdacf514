/*
 * Builds certificate rows that carry their owner's registry number and name, and picks one
 * person's most recent certificate from those rows. Build loads every certificate into memory and
 * looks up each owner separately, and GetLastCertificateForPerson rebuilds the whole list on each
 * call.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    /// <summary>Удостоверения тракториста-машиниста с владельцем.</summary>
    public class CertificateWithPersonInfoViewDAO : BaseViewDAO<CertificateWithPersonInfoView>
    {
        public CertificateWithPersonInfoViewDAO(UnitOfWorkBase unitOfWork) : base(unitOfWork)
        {
        }

        protected override IEnumerable<CertificateWithPersonInfoView> Build()
        {
            return UnitOfWork.DbSet<Core.Data.Certificate>().ToList().Select(x =>
            {
                var v = ViewMap.New<CertificateWithPersonInfoView>(x);
                // A certificate with no Person_Id, or whose person is not found, gets null
                // PersonNumber and PersonName.
                var p = x.Person_Id.HasValue ? UnitOfWork.Find<Person>(x.Person_Id.Value) : null;
                v.SerieNumber = ViewMap.Join(" ", x.Serie, x.Number);
                v.PersonNumber = p == null ? null : p.Number;
                v.PersonName = p == null ? null : p.Name;
                return v;
            }).ToList();
        }

        /// <summary>Последнее выданное удостоверение лица с данным номером в реестре лиц.</summary>
        public CertificateWithPersonInfoView GetLastCertificateForPerson(long personNumber)
        {
            // Rows with a null PersonNumber never match, and with no match the result is null.
            return Build().Where(x => x.PersonNumber == personNumber).OrderByDescending(x => x.IssueDate).FirstOrDefault();
        }
    }
}
