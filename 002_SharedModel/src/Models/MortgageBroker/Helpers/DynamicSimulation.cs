/*
 * Holds a tax type and a list of complete simulations, copying the tax type onto every listed
 * simulation each time it is set.
 */
using Valratra.Meldavo.SharedModel.Enums.MortgageBroker;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Helpers
{
    public class DynamicSimulation
    {
        private ProspectMortgageBrokerTaxType _taxType;

        public ProspectMortgageBrokerTaxType TaxType
        {
            get
            {
                return _taxType;
            }
            set
            {
                _taxType = value;
                // Nothing is copied while the list is null; simulations added or assigned
                // afterwards keep their own tax type.
                Simulations?.ForEach(e => e.TaxType = value);
            }
        }

        public List<CompleteSimulation> Simulations { get; set; }
    }
}
