/*
 * Holds one parish row with the ids and names of its distrito and concelho, short and long
 * freguesia names, and an id. Every field is nullable.
 */
namespace Valratra.Meldavo.SharedModel.Models.ReferenceData
{
    public class ParishModel
    {
        public int? DistritoId { get; set; }
        public string? Distrito { get; set; }
        public int? ConcelhoId { get; set; }
        public string? Concelho { get; set; }
        public int? FreguesiaId { get; set; }
        public string? FreguesiaShort { get; set; }
        public string? FreguesiaLong { get; set; }
        public int? Id { get; set; }
    }
}
