/*
 * Memberless marker interface; implementers gain a type tag and nothing else.
 */
namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Document
{
    public interface IProspectMortgageBrokerLOPDDocumentInformationRequest
    {
    }
}
