/*
 * Adds a CustoJustoPhotoId string to everything the INetFile base already carries.
 */
namespace Valratra.Meldavo.SharedModel.Models.ConnectorCustoJusto
{
    public class CustoJustoPropertyPhoto : Valratra.Meldavo.SharedModel.Models.INetFile.INetFile
    {
        public string CustoJustoPhotoId { get; set; }
    }
}
