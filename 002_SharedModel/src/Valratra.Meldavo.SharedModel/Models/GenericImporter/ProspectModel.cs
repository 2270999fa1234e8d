/*
 * Shapes one property listing for a generic importer. It holds ids, business type, price and
 * areas, room and parking counts, and nested energy rating, contact, per-language descriptions,
 * pictures, and string lists of features and connectors. The numeric fields are not nullable, so
 * an unset value reads as zero, not as missing.
 */
namespace Valratra.Meldavo.SharedModel.Models.GenericImporter
{
    public class ProspectModel
    {
        public int ProspectId { get; set; }

        public int PropertyId { get; set; }

        public int AgencyId { get; set; }

        public string AgentId { get; set; }

        public string BusinessType { get; set; }

        public string ContractNumber { get; set; }

        public string IdExternal { get; set; }

        public decimal Price { get; set; }

        public decimal GrossArea { get; set; }

        public decimal NetArea { get; set; }

        public decimal PlotArea { get; set; }

        public int ConstructionYear { get; set; }

        public int TotalWc { get; set; }

        public int TotalBedrooms { get; set; }

        public int TotalParkings { get; set; }

        public EnergyClassificationModel EnergyClassification { get; set; }

        public ContactModel Contact { get; set; }

        public List<DescriptionModel> Descriptions { get; set; }

        public List<PictureModel> Pictures { get; set; }

        public List<string> Features { get; set; }

        public List<string> Connectors { get; set; }
    }

    public class PictureModel
    {
        /// <summary>
        /// Each picture carries its own Order int. The class does not sort the list by it.
        /// </summary>
        public int Order { get; set; }

        public string Url { get; set; }
    }

    public class DescriptionModel
    {
        /// <summary>
        /// Language travels with each description, so several translations can share one list.
        /// </summary>
        public string Language { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
    }

    public class EnergyClassificationModel
    {
        public string Classification { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
    }
}
