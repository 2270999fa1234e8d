/*
 * A flat row for listing mortgage broker processes that mixes ids, display names such as agency,
 * contact, status and consultant, and EnumDataItem values for the loan, purchase, property and
 * financing classification.
 */
using Valratra.Meldavo.SharedModel.Enums;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    public class ProspectMortgageBrokerListItem
    {
        public int Id { get; set; }
        public int ContactId { get; set; }
        public int? ProspectId { get; set; }
        public int? ProspectBuyerId { get; set; }
        public string AgencyName { get; set; }
        public string ContactName { get; set; }
        public string NIF { get; set; }
        public string StatusName { get; set; }
        public string ConsultantName { get; set; }
        public EnumDataItem LoanType { get; set; }
        public EnumDataItem PurchaseType { get; set; }
        public EnumDataItem PropertyType { get; set; }
        public EnumDataItem PropertyLocation { get; set; }
        public EnumDataItem FinancingType { get; set; }
        /// <summary>
        /// StatusId is nullable and StatusName is a separate string, so either one may be set
        /// without the other.
        /// </summary>
        public int? StatusId { get; set; }
    }
}
