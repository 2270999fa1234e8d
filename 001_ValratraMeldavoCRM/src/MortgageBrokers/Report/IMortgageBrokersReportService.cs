using Refit;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.CRM.MortgageBrokers.Report;

/// <summary>The figures of the module's reports (the report bodies' own calls; the shared model has no report interface).</summary>
public interface IMortgageBrokersReportService
{
    [Get("/MortgageBroker/v1/ProspectMortgageBrokerReport/{reportName}")]
    Task<BaseListResponse<MortgageBrokersReportRow>> Get(string reportName, [Query] MortgageBrokersReportRequest request);
}

public class MortgageBrokersReportRequest
{
    /// <summary>Comma-separated agency ids; none = every agency the user may see.</summary>
    public string AgencyIds { get; set; }
    public int? Year { get; set; }
    /// <summary>For the base reports: how the rows are grouped (status, agency, consultant, month).</summary>
    public string GroupBy { get; set; }
}

/// <summary>One line of a report: a group (month, bank, consultant, agency, status) and its figures.</summary>
public class MortgageBrokersReportRow
{
    public string Group { get; set; }
    public int Count { get; set; }
    public decimal Sum { get; set; }
    public decimal Average { get; set; }
}
