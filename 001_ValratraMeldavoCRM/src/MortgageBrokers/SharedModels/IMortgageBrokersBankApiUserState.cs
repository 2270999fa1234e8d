/*
 * Fetches the bank list from the reference-rates service on first use and keeps it for later calls
 * on the same instance, each bank wrapped with an empty Response.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.MortgageBrokers.SharedModels;

/// <summary>The banks the signed-in user may simulate with online, and the user's sign-in answer of each bank's API.</summary>
public interface IMortgageBrokersBankApiUserState
{
    Task<List<BankApiUserItem>> GetBankList();
}

public class BankApiUserItem
{
    public Bank Bank { get; set; }
    public AuthModelResponse Response { get; set; }
}

public class MortgageBrokersBankApiUserState : IMortgageBrokersBankApiUserState
{
    private readonly IProspectMortgageBrokerBankReferenceRatesService _ratesService;
    /// <summary>
    /// Null until a successful fetch; a failed fetch returns a new empty list without filling it,
    /// so the next call asks again.
    /// </summary>
    private List<BankApiUserItem> _banks;

    public MortgageBrokersBankApiUserState(IProspectMortgageBrokerBankReferenceRatesService ratesService)
    {
        _ratesService = ratesService;
    }

    public async Task<List<BankApiUserItem>> GetBankList()
    {
        if (_banks == null)
        {
            var result = await _ratesService.BankList();
            if (!result.IsSuccess)
            {
                return new List<BankApiUserItem>();
            }
            _banks = (result.Items ?? new List<Bank>()).Select(bank => new BankApiUserItem { Bank = bank }).ToList();
        }
        // The cached list itself is returned, so changes a caller makes to it are seen by later
        // callers.
        return _banks;
    }
}
