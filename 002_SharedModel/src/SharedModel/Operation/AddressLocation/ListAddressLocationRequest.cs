/*
 * Address location search filter; optional members default to null and MinLevelId to 0.
 */
namespace Valratra.Meldavo.SharedModel.Operations.AddressLocation
{
    public partial class ListAddressLocationRequest
    {
        public string? SearchKey { get; set; }
        public string? SearchCountryId { get; set; }
        public int MinLevelId { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the level unset, which differs from level 0.
        /// </summary>
        public int? LevelNum { get; set; } = null;
        public int? ParentId { get; set; } = null;
        public string? StartWithCode { get; set; }
        public string FullName { get; set; }
    }
}
