// Stand-in for the FSSP (bailiffs' service) request service, which can't be reached here: a request for restriction
// on an administrative violation's decision (FSSPRequestService), and the service that keeps the requests sent and
// answers from them. The module reaches it only past the SMEVServiceLicense check, which allows no region.
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>Запрос в ФССП на ограничение (по постановлению по адм. правонарушению)</summary>
public class FSSPRequestService
{
    public long Id { get; set; }
    public long AdministrativeViolation_Id { get; set; }
    public long? AdministrationViolationDecision_Id { get; set; }
    public DateTime? SendDate { get; set; }
    public string Status { get; set; }

    private static readonly List<FSSPRequestService> Sent = new List<FSSPRequestService>();

    /// <summary>Отправка запроса: запрос получает номер и статус «Отправлен»</summary>
    public static FSSPRequestService Send(long administrativeViolationId, long? decisionId)
    {
        lock (Sent)
        {
            var request = new FSSPRequestService
            {
                Id = Sent.Count + 1,
                AdministrativeViolation_Id = administrativeViolationId,
                AdministrationViolationDecision_Id = decisionId,
                SendDate = DateTime.Now,
                Status = "Отправлен"
            };
            Sent.Add(request);
            return request;
        }
    }

    /// <summary>Запросы, отправленные по адм. правонарушению</summary>
    public static List<FSSPRequestService> GetByViolation(long administrativeViolationId)
    {
        lock (Sent)
            return Sent.Where(r => r.AdministrativeViolation_Id == administrativeViolationId).ToList();
    }
}
