/*
 * Exercises the data layer against a fresh store in each test. One test links a presentment to a
 * protocol, reopens the store, reads the link back, removes it from the protocol side and reopens
 * again to confirm that both records remain. The other test saves protocols for two inspectorates
 * on two dates and checks that the register view filters by inspectorate and by period.
 * SaveProtocol is the shared helper: it writes one protocol in its own unit of work and returns
 * the id it received. Each test wraps its work in TestData, and Reopen rereads the data file
 * between steps.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Правила хранилища, на которых стоят задания: записи и связи переживают перезапуск, выборки видов. </summary>
    public class StoreTests
    {
        /// <summary>
        /// Each call uses its own unit of work, so the protocol is written before the caller opens
        /// another one. The number is always 1, so the tests tell protocols apart by series.
        /// </summary>
        private static long SaveProtocol(string serie, DateTime date, long inspectorateId)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var protocol = new Core.Data.AdministrativeViolation
                {
                    ProtocolSerie = serie,
                    ProtocolNumber = 1,
                    ProtocolCreatingDatetime = date,
                    OperationDate = date,
                    Inspectorate_Id = inspectorateId
                };
                new AdministrativeViolationDAO(unitOfWork).Save(protocol);
                // The Id is read from the same object after Save, relying on Save to fill it in.
                return protocol.Id;
            }
        }

        [Fact]
        public void LinkSurvivesRestartAndUnlinkingKeepsBothRecords()
        {
            using (var data = new TestData())
            {
                var protocolId = SaveProtocol("АА", DateTime.Today, 1);
                long presentmentId;
                using (var unitOfWork = new UnitOfWork())
                {
                    var presentment = new Presentment { FormationDate = DateTime.Today, Inspectorate_Id = 1 };
                    var dao = new PresentmentDAO(unitOfWork);
                    dao.Save(presentment);
                    presentmentId = presentment.Id;
                    // The test expects an empty string back from linking and treats that as
                    // success.
                    Assert.Equal(string.Empty, dao.AddLinkToProtocol(presentmentId, protocolId));
                }

                // Reopen rereads the data file, so the link found below must have been persisted
                // and not only kept in memory.
                data.Reopen();
                using (var unitOfWork = new UnitOfWork())
                {
                    var presentment = new PresentmentDAO(unitOfWork).GetById(presentmentId);
                    // Single fails if the link was lost or stored twice.
                    var protocol = presentment.AdministrativeViolation.Single();
                    Assert.Equal(protocolId, protocol.Id);
                    Assert.Equal("АА", protocol.ProtocolSerie);
                    // The link is removed through the protocol's DAO, although it was created
                    // through the presentment's DAO.
                    new AdministrativeViolationDAO(unitOfWork).DeleteLinkToPresentment(protocol);
                }

                data.Reopen();
                using (var unitOfWork = new UnitOfWork())
                {
                    // After another reopen the presentment has no protocols, but the protocol
                    // itself still loads, so unlinking deleted neither record.
                    Assert.Empty(new PresentmentDAO(unitOfWork).GetById(presentmentId).AdministrativeViolation);
                    Assert.NotNull(new AdministrativeViolationDAO(unitOfWork).GetById(protocolId));
                }
            }
        }

        [Fact]
        public void RegisterViewKeepsItsInspectorateAndPeriod()
        {
            using (new TestData())
            {
                long otherId;
                using (var unitOfWork = new UnitOfWork())
                {
                    var other = new Inspectorate { Name = "Другая инспекция", Code = 7 };
                    new InspectorateDAO(unitOfWork).Save(other);
                    otherId = other.Id;
                }
                // Three protocols: one inside 2026 for inspectorate 1, one on the last day of 2025
                // for inspectorate 1, and one inside 2026 for the new inspectorate.
                SaveProtocol("В ПЕРИОДЕ", new DateTime(2026, 3, 10), 1);
                SaveProtocol("ДО ПЕРИОДА", new DateTime(2025, 12, 31), 1);
                SaveProtocol("ДРУГАЯ", new DateTime(2026, 3, 10), otherId);

                using (var unitOfWork = new UnitOfWork())
                {
                    var dao = new AdministrativeViolationViewDAO(unitOfWork);
                    var other = new InspectorateDAO(unitOfWork).GetById(otherId);
                    // Querying the new inspectorate over 2026 must return only its own protocol.
                    var rows = dao.Get(other, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                    Assert.Single(rows);
                    Assert.StartsWith("ДРУГАЯ", rows[0].ProtocolSerieNumber);

                    var main = new InspectorateDAO(unitOfWork).GetById(1);
                    var all = dao.Get(main, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)).Select(x => x.ProtocolSerieNumber).ToList();
                    // The 2025-12-31 protocol falls one day before the start date and must be left
                    // out of the two rows.
                    Assert.Equal(2, all.Count);
                    Assert.DoesNotContain(all, x => x.StartsWith("ДО ПЕРИОДА"));
                }
            }
        }
    }
}
