/*
 * Records one bank API exchange for a prospect or simulation: the bank, the user, the creation
 * date, the endpoint, and the request and response bodies as text.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class ProspectMortgageBrokerBankApiLogItem
{
    public int Id { get; set; }
    public int? ProspectMortgageBrokerBankSimulationId { get; set; }
    public int? ProspectMortgageBrokerId { get; set; }
    public int BankId { get; set; }
    public string InetUserId { get; set; }

    public DateTime? DateCreated { get; set; }
    public string Description { get; set; }

    public string Endpoint { get; set; }
    public string ResponseType { get; set; }
    public string RequestData { get; set; }
    public string ResponseData { get; set; }

    /// <summary>
    /// The response type is held twice, as ResponseType text and as this enum, and nothing in this
    /// class keeps the two in step.
    /// </summary>
    public ProspectMortgageBrokerBankApiLogResponseType ResponseTypeEnum { get; set; }
}
