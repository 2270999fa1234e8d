/*
 * Refit builds a client from this interface whose GetVersion sends GET /system/version and reads
 * the reply as an AppVersion.
 */
using Valratra.Meldavo.SharedModel.Models;
using Refit;
using System.Threading.Tasks;

namespace Valratra.Meldavo.SharedModel.Services
{
    public interface ISystemService
    {
        [Get("/system/version")]
        Task<AppVersion> GetVersion();
    }
}
