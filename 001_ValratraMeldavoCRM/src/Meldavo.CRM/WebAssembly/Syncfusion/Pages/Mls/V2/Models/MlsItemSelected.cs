using Valratra.Meldavo.SharedModel.Models.Listing;

namespace Valratra.Meldavo.CRM.Pages.Mls.V2.Models
{
    /// <summary>What an MLS card reports when its check box changes (MlsItem.OnCardChecked).</summary>
    public class MlsItemSelected
    {
        public bool Checked { get; set; }
        public MlsList Item { get; set; }
    }
}
