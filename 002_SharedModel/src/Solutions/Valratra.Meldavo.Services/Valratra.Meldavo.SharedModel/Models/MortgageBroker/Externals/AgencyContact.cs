/*
 * Pairs an Agency with an INetUser; both stay null until set.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    public class AgencyContact
    {
        public Agency Agency { get; set; }
        public INetUser Contact { get; set; }
    }
}
