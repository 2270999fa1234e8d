namespace Valratra.Meldavo.SharedModel.Operations
{
    public enum OrderDirectionType
    {
        ASC = 1,
        DESC = 2
    }
}
