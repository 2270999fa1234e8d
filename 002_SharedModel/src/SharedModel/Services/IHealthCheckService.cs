/*
 * Refit client contract that sends an HTTP GET to /healthcheck.
 */
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services
{
    public interface IHealthCheckService
    {
        [Get("/healthcheck")]
        System.Threading.Tasks.Task HealthCheck();
    }
}
