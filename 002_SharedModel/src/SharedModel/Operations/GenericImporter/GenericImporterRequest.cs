/*
 * Bundles what is needed to import one prospect: property and contact models, pictures keyed by an
 * integer, titled descriptions keyed by a string, and pricing, contract and ownership fields.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Operations.Contact;
using Valratra.Meldavo.SharedModel.Operations.ProspectProperty;

namespace Valratra.Meldavo.SharedModel.Operations.GenericImporter
{
    public class GenericImporterRequest
    {
        public ProspectPropertyModel Property { get; set; }
        public ContactModel Contact { get; set; }
        public Dictionary<int , string> Pictures { get; set; }
        public Dictionary<string, DescriptionModel> Descriptions { get; set; }
        /// <summary>
        /// These initializers apply to any instance that never sets them, so an import that omits
        /// status, business type or contract type carries "estimated", "sell" and "exclusive".
        /// </summary>
        public string ProspectStatus { get; set; } = "estimated";
        public string BusinessType { get; set; } = "sell";
        public string ContractType { get; set; } = "exclusive";
        public string ContractNumber { get; set; }

        public bool WebsiteC21enable { get; set; } = true;
        public string IdExternal { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Defaults to 1, while TargetAgencyId has no initializer and stays 0 unless it is set.
        /// </summary>
        public int TargetMasterId { get; set; } = 1;
        public string ObsPrivate { get; set; }
        public bool IsDraft { get; set; }
        public int TargetAgencyId { get; set; }
        public string InetUserId { get; set; }
        public string CreatedBy { get; set; }

    }

    public class DescriptionModel
    {
        public string Title { get; set; } 
        public string Description { get; set; }
    }
}
