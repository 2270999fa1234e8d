/*
 * Carries reference data that pairs externally named property condition, feature, equipment and
 * energy certificate values with local ids. It also holds a per-day lead counter.
 */
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Operations;

namespace Valratra.Meldavo.SharedModel.Models.Casafari
{
    public class CasafariCompleteReferenceDataModel
    {
        public List<CasafariPropertyConditionModel> PropertyCondition { get; set; }

        public List<CasafariFeatureItem> Features { get; set; }
        public List<Item> EquipmentType { get; set; }

        public List<string> EnergyCertificate { get; set; }
    }

    public class CasafariPropertyConditionModel
    {
        /// <summary>
        /// Pairs the CasafariName text with an integer id, plus a separate Description; the id
        /// property name is kept as declared.
        /// </summary>
        public int ALTEMEX_MaintenanceStatusTypeId { get; set; }

        public string CasafariName { get; set; }

        public string Description { get; set; }
    }

    public class CasafariFeatureItem
    {
        /// <summary>
        /// Features come grouped: each Group string owns a list of Item entries, the same Item type
        /// that EquipmentType uses.
        /// </summary>
        public string Group { get; set; }
        public List<Item> Names { get; set; }
    }

    public class Item
    {
        public string Name { get; set; }

        /// <summary>
        /// Both master ids are nullable, so an item can carry one, both or neither. ResourceKeyName
        /// and Active are set independently of them.
        /// </summary>
        public int? Meldavo_Id_MasterId_PT { get; set; }

        public int? Meldavo_Id_MasterId_ES { get; set; }

        public string ResourceKeyName { get; set; }

        public bool Active { get; set; }
    }

    /// <summary>
    /// Holds the day's count next to its maximum; this type only stores the two values and does no
    /// comparison between them.
    /// </summary>
    public class CasafariCountLead
    {
        public int CountLeadPerDay { get; set; }
        public int MaxLeadPerDay { get; set; }
    }
}
