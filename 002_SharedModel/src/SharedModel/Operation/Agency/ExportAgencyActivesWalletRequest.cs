/*
 * Request naming the agency, by int id, whose export is wanted.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Agency
{
    public class ExportAgencyActivesWalletRequest
    {
        public int AgencyId { get; set; }
    }
}
