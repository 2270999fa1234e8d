namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerConfigModel
    /// </summary>
    public class ProspectMortgageBrokerConfigItem
    {
		/// <summary>
		/// Identificador
		/// </summary>
		public	int	Id	{ get; set; }

		/// <summary>
		/// DefaultBankForSimulation
		/// </summary>
		public	int?	DefaultBankForSimulation	{ get; set; }
		
		/// <summary>
		/// StampTaxRateOverCreditUse
		/// </summary>
		public	decimal	StampTaxRateOverCreditUse	{ get; set; }
		
		/// <summary>
		/// StampTaxRateOverBuySell
		/// </summary>
		public	decimal	StampTaxRateOverBuySell	{ get; set; }
		
		/// <summary>
		/// MaximumEffortPercentage
		/// </summary>
		public	decimal	MaximumEffortPercentage	{ get; set; }
		
		/// <summary>
		/// DefaultDownPaymentPercentage
		/// </summary>
		public	decimal	DefaultDownPaymentPercentage	{ get; set; }
		
		/// <summary>
		/// MasterId
		/// </summary>
		public	int	MasterId	{ get; set; }
		
		/// <summary>
		/// DefaultLeadAgencyId
		/// </summary>
		public	int?	DefaultLeadAgencyId	{ get; set; }
		
		/// <summary>
		/// DefaultLeadInetUserId
		/// </summary>
		public	string	DefaultLeadInetUserId	{ get; set; }
		
		/// <summary>
		/// DefaultLeadProcessOwnerId
		/// </summary>
		public	string	DefaultLeadProcessOwnerId	{ get; set; }

	}
}
