using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker
{
    /// <summary>
    /// Resumo descritivo para ProspectMortgageBrokerBankReferenceRatesModel
    /// </summary>
    public class ProspectMortgageBrokerBankReferenceRatesItem
    {
        /// <summary>
        /// Identificador
        /// </summary>
        public	int	Id	{ get; set; }

        /// <summary>
        /// Numero de Ordem
        /// </summary>
        public	int?	OrderNumber	{ get; set; }

        /// <summary>
        /// Idade Máxima
        /// </summary>
        public int MaximumAge { get; set; }

        /// <summary>
        /// Maximo de anos permitidos em que o cliente pode contrair um empréstimo
        /// </summary>
        public int MaximumLoanYearsAllowed { get; set; }

        /// <summary>
        /// Euribor
        /// </summary>
        public	string	Euribor	{ get; set; }

        public decimal? EuriborValue { get; set; }

        /// <summary>
        /// Spread
        /// </summary>
        public	double?	Spread	{ get; set; }

        /// <summary>
        /// TAN
        /// </summary>
        public	double?	Tan	{ get; set; }

        /// <summary>
        /// Anos de Taxa Fixa
        /// </summary>
        public double? FixedRateYears { get; set; }
        
        /// <summary>
        /// Taxa Fixa
        /// </summary>
        public	double?	FixedRate	{ get; set; }

        /// <summary>
        /// % Comissão de Abertura em Fixas
        /// </summary>
        public	double?	FixedTaxOpeningComission { get; set; }
        
        /// <summary>
        /// % Comissão de Abertura em Variável
        /// </summary>
        public	double?	VariableTaxOpeningComission { get; set; }
        
        /// <summary>
        /// Custo Inicial
        /// </summary>
        public double? InitialCost { get; set; }
        
        /// <summary>
        /// Comissão Avaliação
        /// </summary>
        public double? EvaluationCommittee { get; set; }
        
        /// <summary>
        /// % Comissão de Avaliação ou Realização
        /// </summary>
        public double? EvaluationCommitteeComission { get; set; }
        
        /// <summary>
        /// Preparação minuta de Contrato
        /// </summary>
        public double? DraftContractPreparation { get; set; }
        
        /// <summary>
        /// Formalização
        /// </summary>
        public double? Formalization { get; set; }
        
        /// <summary>
        /// LVT (Avaliação)
        /// </summary>
        public double? Lvtassessment { get; set; }
        
        /// <summary>
        /// LVT (Pel Casa)
        /// </summary>
        public double? LvthouseDeed { get; set; }
        
        /// <summary>
        /// Entrada % no 1ª Casa
        /// </summary>
        public double? DownPaymentPercentage1stHouse { get; set; }
        
        /// <summary>
        /// Entrada % no 2ª Casa
        /// </summary>
        public double? DownPaymentPercentage2ndHouse { get; set; }
        
        /// <summary>
        /// Entrada % na Compra e Venda
        /// </summary>
        public double? DownPaymentPercentageInversion { get; set; }
        
        /// <summary>
        /// Banco
        /// </summary>
        public virtual Bank? Bank { get; set; }

        public bool CanDisable => Bank?.Id > 0;
    }
}
