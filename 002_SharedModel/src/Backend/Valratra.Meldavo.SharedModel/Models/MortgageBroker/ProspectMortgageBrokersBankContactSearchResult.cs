using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Represents the information available of the Bank Contact provided in search.
    /// </summary>
    public class ProspectMortgageBrokersBankContactSearchResult
    {
        public int? AgencyId { get; set; }
        public int BankId { get; set; }
        public int ContactId { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
