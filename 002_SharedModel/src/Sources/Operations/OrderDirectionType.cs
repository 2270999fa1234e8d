namespace Valratra.Meldavo.SharedModel.Operations
{
    public enum OrderDirectionType
    {
        ASC = 1,
        DESC = 2,
        // the other spellings the CRM pages use for the same two directions
        Asc = ASC,
        Desc = DESC,
        Ascending = ASC,
        Descending = DESC
    }
}
