/*
 * Declares a Refit client contract for the alert service's agent alert endpoints. Both calls are
 * parameterless GETs whose results arrive wrapped in BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Common;
using Valratra.Meldavo.SharedModel.Models.Alerts.Agent;
using Valratra.Meldavo.SharedModel.Operations;
using Refit;

namespace Valratra.Meldavo.SharedModel.Services.Alert.V1;

public interface IAgentAlertService
{
    [Get("/Alert/v1/Alert/ListAgentAlerts")]
    Task<BaseResponse<AgentAlertModel>> GetAgentAlerts();
    
    [Get("/Alert/v1/Alert/ListAgentAlertsResume")]
    Task<BaseResponse<AgentAlertResumeModel>> ListAgentAlertsResume();
}
