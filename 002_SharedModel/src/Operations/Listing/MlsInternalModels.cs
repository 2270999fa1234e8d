namespace Valratra.Meldavo.SharedModel.Operations.Internal
{
    public class Coordinates
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    // No member of it is used by the library or the CRM.
    public class MLSPhoto
    {
    }
}
