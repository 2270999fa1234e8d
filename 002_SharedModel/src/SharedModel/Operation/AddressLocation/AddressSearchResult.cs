/*
 * One address search hit; Id and FullName may be null, while LevelNum is a non-nullable int level.
 */
namespace Valratra.Meldavo.SharedModel.Operations.AddressLocation
{
    public class AddressSearchResult
    {
        public string? Id { get; set; }
        public string Name { get; set; }
        public int LevelNum { get; set; }
        public string LevelName { get; set; }
        public string? FullName { get; set; }
    }
}
