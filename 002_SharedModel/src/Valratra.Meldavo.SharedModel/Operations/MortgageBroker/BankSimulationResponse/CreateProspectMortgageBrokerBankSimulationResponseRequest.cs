/*
 * Groups, under one simulation id, a tax type, free-text user notes and a per-bank list of entries
 * into a single request body.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankSimulationResponse;

public class CreateProspectMortgageBrokerBankSimulationResponseRequest
{
    public int ProspectMortgageBrokerBankSimulationId { get; set; }
    /// <summary>
    /// Each BankData entry pairs one bank id with its contact ids and its own API data model; the
    /// list stays null unless a caller assigns it.
    /// </summary>
    public List<BankData> Banks { get; set; }
    public ProspectMortgageBrokerTaxType TaxType { get; set; }
    public string UserNotes { get; set; }

    public class BankData
    {
        public int BankId { get; set; }
        /// <summary>
        /// An array, so one bank entry can name more than one contact.
        /// </summary>
        public int[] ContactId { get; set; }
        public UpdateProspectMortgageBrokerBankSimulationResponseApiModel Api { get; set; }
    }
}
