/*
 * Prospect business kinds: rent, sell, or sale of a business.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Prospect
{
    public enum BusinessType
    {
        Rent = 1,
        Sell = 2,
        BusinessSale = 3
    }
}
