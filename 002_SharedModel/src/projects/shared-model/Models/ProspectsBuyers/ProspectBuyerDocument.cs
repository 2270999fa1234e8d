/*
 * Holds a document attached to a buyer search, optionally tied to a proposal through the nullable
 * ProposalId. It carries the document's id, name, content length, creation date and type.
 * ProspectBuyerDocumentDetail inherits every field and adds DocumentFile, a FileInformationModel.
 */
using Valratra.Meldavo.SharedModel.Models.Storage;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerDocument
    {
        public int Id { get; set; }
        public int ProspectBuyerId { get; set; }
        public int? ProposalId { get; set; }

        public int DocumentId { get; set; }
        public string DocumentName { get; set; }
        public int? DocumentContentLength { get; set; }

        public DateTime? DocumentCreatedDate { get; set; }

        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
    }

    public class ProspectBuyerDocumentDetail : ProspectBuyerDocument
    {
        public FileInformationModel DocumentFile { get; set; }
    }
}
