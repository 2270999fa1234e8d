using Valratra.Meldavo.SharedModel.Models.Marketing;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Management
{
    public class ExclusiveContractForecastModel
    {
        //Average number of contracts activated => criado, num prev venda < hoje("act"), venda nao e suspensa
        //(resultado = total num meses/12)
        public List<MonthlyItemInteger> TotalContractsActivatedReal { get; set; }
        //Average value of a property sold. ( resultado = valor total das vendas / num vendas)
        public List<MonthlyItemDecimal> AveragePriceSoldPropertiesReal { get; set; }
        //Average number of contracts activated => valores 'block value'(resultado = soma dos valores esperados dos contratos activados)
        public List<MonthlyItemDecimal> TotalContractsActivatedForecast { get; set; }
        //Average value of the properties that have had their commission raised (soma de todos os valores dos imoveis onde a comissao subiu)
        public List<MonthlyItemDecimal> AveragePricePropertiesRaised { get; set; }
        //Sum of commissions of the properties that have had their Commission raised()
        public List<MonthlyItemDecimal> SumCommissionsPropertiesRaised { get; set; }
        //Average Commission rate of the Properties that have had their Commission raised
        public List<MonthlyItemDecimal> PercentageAverageCommissionRaised { get; set; }
        //Exclusive properties sold
        public List<MonthlyItemInteger> ExclusivePropertiesSold { get; set; }
        //Exclusive properties suppressed
        public List<MonthlyItemInteger> ExclusivePropertiesSuppressed { get; set; }
        //Exclusive propertiesWhere the Drop Price button was enabled	
        public List<MonthlyItemInteger> ExclusivePropertiesDropPrice { get; set; }
        //Exclusive properties in Lifetime
        public List<MonthlyItemInteger> ExclusiveLifetime { get; set; }
        //Exclusive in the active	Exclusive properties in the active (including the properties that are within the Carence & cool off periods)
        public List<MonthlyItemInteger> ExclusiveActive { get; set; }
        //Total commission wallet of all the agencies, through their active exclusive properties
        public List<MonthlyItemDecimal> TotalCommissionWallet_AllAgencyStock { get; set; }
        
        //Average Commission sold properties
        public List<MonthlyItemDecimal> AverageCommissionSoldPropertiesReal { get; set; }

    }
}
