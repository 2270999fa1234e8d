/*
 * Declares a Refit client for contract steps of a prospect mortgage broker: mailing the document
 * list needed for the deed, saving the schedule and saving the realization. None of the three
 * routes holds an id, and each returns a bare BaseResponse, so any record identity travels in the
 * request objects.
 */
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contract;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1
{
    public interface IProspectMortgageBrokerContractService
    { 
        [Post("/MortgageBroker/v1/ProspectMortgageBrokerContract/SendMailWithDocumentListForDeed")]
        Task<BaseResponse> SendMailWithDocumentListForDeed(SendMailWithDocumentForDeedProspectMortgageBrokerContractRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerContract/Schedule")]
        Task<BaseResponse> SaveSchedule(UpdateScheduleProspectMortgageBrokerContractRequest request);

        [Put("/MortgageBroker/v1/ProspectMortgageBrokerContract/Realization")]
        Task<BaseResponse> SaveRealization(UpdateRealizationProspectMortgageBrokerContractRequest request);

    }
}
