/*
 * Refit client for one GET health probe whose reply body is ignored.
 */
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services;

public interface IHealthCheckService
{
    [Get("/api/Health/health-check")]
    Task HealthCheck();
}
