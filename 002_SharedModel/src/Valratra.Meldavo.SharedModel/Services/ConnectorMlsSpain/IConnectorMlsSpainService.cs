/*
 * Refit contract that triggers the MLS Spain connector's processing through Process or
 * ProcessQueue. Both are GETs answered with a bare BaseResponse.
 */
using Valratra.Meldavo.SharedModel.Operations;
using Refit;


namespace Valratra.Meldavo.SharedModel.Services.ConnectorMlsSpain.V2;

public interface IConnectorMlsSpainService
{
    /// <summary>
    /// Callers that omit Action send the default value "full" as the query parameter.
    /// </summary>
    [Get("/ConnectorMlsSpain/v2/ConnectorMlsSpain/Process")]
    Task<BaseResponse> Process([Query]string Action = "full");
    
    #region ProcessQueue
    
    [Get("/ConnectorMlsSpain/v2/ConnectorMlsSpain/ProcessQueue")]
    Task<BaseResponse> ProcessQueue([Query] string action, [Query]string contextId);
    
    #endregion ProcessQueue
}
