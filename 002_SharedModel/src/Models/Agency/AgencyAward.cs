/*
 * Plain pair of an award name and its integer year.
 */
namespace Valratra.Meldavo.SharedModel.Models.Agency
{
    public class AgencyAward
    {
        public string Name { get; set; }
        public int Year { get; set; }
    }
}
