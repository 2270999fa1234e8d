/*
 * List request filtered by a free-text search term, which may be null.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.BankReferenceRates
{
    public interface IListProspectMortgageBrokerConfigAgencyRequest
    {
        string searchTerm { get; set; }
    }
}
