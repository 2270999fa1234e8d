/*
 * Contact request from a prospect detail. It names the prospect by id or contract number and
 * carries the caller's agency, master and user context. It also holds the client's name, email,
 * phone, message, RGPDChecked flag and network info.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ProspectDetailMortgageContactRequest
    {
        public int? ProspectId { get; set; }
        public string ContractNumber { get; set; }

        public int? AgencyId { get; set; }
        public int? MasterId { get; set; }
        public string UserId { get; set; }


        public string ClientName { get; set; }
        public string ClientEmailAddress { get; set; }
        public string ClientPhoneNumber { get; set; }
        public string ClientMessage { get; set; }
        public bool? RGPDChecked { get; set; }
        public string ClientNetworkInfo { get; set; }
    }
}
