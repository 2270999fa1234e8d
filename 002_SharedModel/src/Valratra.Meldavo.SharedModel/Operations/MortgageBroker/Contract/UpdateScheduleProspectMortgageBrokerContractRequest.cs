/*
 * Schedules a contract for one prospect with an optional date, the realization address, a flag for
 * sending a notification, per-role notes, and lists of contact ids and CC email addresses to
 * notify.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;
public class UpdateScheduleProspectMortgageBrokerContractRequest
{
    public int ProspectMortgageBrokerId { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public string ContractRealizationAddress { get; set; }
    public bool SendNotification { get; set; }
    public string UserNotes { get; set; }
    public string HolderNotes { get; set; }
    public string GuarantorNotes { get; set; }
    public string SellerNotes { get; set; }
    public List<int> ContactIdsToNotify { get; set; }
    public List<string> CCEmailsToNotify { get; set; }
}
