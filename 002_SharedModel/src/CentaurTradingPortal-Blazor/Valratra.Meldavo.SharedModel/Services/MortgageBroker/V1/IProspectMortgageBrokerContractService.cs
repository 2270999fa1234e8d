/*
 * Declares the Refit HTTP client for actions on a prospect mortgage broker contract: emailing a
 * document list for the deed and saving the schedule and the realization. Each call is a POST that
 * sends its request object as the body.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerContractService
    {

        [Post("/api/v1/prospectmortgagebroker/contract/send-email")]
        Task<BaseResponse> SendMailWithDocumentListForDeed(SendMailWithDocumentForDeedProspectMortgageBrokerContractRequest request);

        [Post("/api/v1/prospectmortgagebroker/contract/edit-schedule")]
        Task<BaseResponse> SaveSchedule(UpdateScheduleProspectMortgageBrokerContractRequest request);

        [Post("/api/v1/prospectmortgagebroker/contract/edit-realization")]
        Task<BaseResponse> SaveRealization(UpdateRealizationProspectMortgageBrokerContractRequest request);
    }
}
