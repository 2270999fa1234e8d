/*
 * Describes one document requested in a bank mortgage proposal: its code and description, how it
 * is requested (RequestTypeEnum) and its delivery status (DocumentStatusEnum). It also carries
 * links to the CRM and to a prospect document. Two static helpers turn the text form of a request
 * type or status into these enums by upper-casing the input before matching. ToString renders a
 * short label for the document.
 */
namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.BankApi;

public class BankApiProposalDocumentModelResult
{
    public string Code { get; set; }

    public string? NameInCRM { get; set; }

    public string Description { get; set; }
    public RequestTypeEnum RequestType { get; set; }
    public DocumentStatusEnum Status { get; set; }
    public string? DescriptionCRM { get; set; }
    public int? OwnerTypeIdInCRM { get; set; }
    public int? ProspectMortgageDocumentId { get; set; }
    public string? StatusDescription { get; set; }
    public string? RequestTypeDescription { get; set; }
    public bool HasBeenSent { get; set; }
    public int? Priority { get; set; }
    public bool? IsMainContact { get; set; }
    public string? ExternalDocumentId { get; set; }
    /// <summary>
    /// Unknown is 0, so an unset RequestType reads as Unknown.
    /// </summary>
    public enum RequestTypeEnum
    {
        /// <summary>
        /// Desconhecido
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Opcional - Documento não obrigatório
        /// </summary>
        Optional = 1,

        /// <summary>
        /// Mandatory later – Poderá ser entregue depois
        /// </summary>
        RequiredLater = 2,

        /// <summary>
        /// Mandatory now – Tem que ser entregue imediatamente de forma a poder submeter o processo
        /// </summary>
        RequiredNow = 3,

        /// <summary>
        /// Sent – Documento a não entregar porque o processo esta na fase em que já foi enviado para os serviços
        /// jurídicos
        /// </summary>
        Sent = 4,

        /// <summary>
        /// DELIVERED
        /// </summary>
        Delivered = 5,

        /// <summary>
        /// NOT APPLICABLE
        /// </summary>
        NotApplicable = 6,

        /// <summary>
        /// VALIDATED
        /// </summary>
        Validated = 7,

        /// <summary>
        /// DISPENSED
        /// </summary>
        Dispensed = 8,

        /// <summary>
        /// RETURNED
        /// </summary>
        Returned = 9,

        /// <summary>
        /// ESSENTIAL
        /// </summary>
        Essential = 10
    }

    /// <summary>
    /// Members start at 1, so an unset Status holds 0, which no member names. GetDocumentStatusEnum
    /// never returns Found or Uploaded.
    /// </summary>
    public enum DocumentStatusEnum
    {
        Delivered = 1,
        NotDelivered = 2,
        Validated = 3,
        NotApplicable = 4,
        Dispensed = 5,
        Returned = 6,
        NotFound = 7,
        Found = 8,
        Uploaded = 9
    }

    public override string ToString()
    {
        // Code "A1", Description "Id card" and a null DescriptionCRM give "[A1] Id card ()",
        // because a null interpolates as empty text.
        return $"[{Code}] {Description} ({DescriptionCRM})";
    }

    /// <summary>
    /// Maps request-type text to RequestTypeEnum after upper-casing it with the current culture;
    /// several inputs can map to the same result.
    /// </summary>
    public static RequestTypeEnum GetRequestTypeEnum(string name)
    {
        RequestTypeEnum result;

        switch (name?.ToUpper())
        {
            // Besides the names, the inputs "0", "1" and "-1" are accepted and map to Delivered,
            // Validated and Returned.
            case "0":
            case "DELIVERED":
                result = RequestTypeEnum.Delivered;
                break;

            case "1":
            case "VALIDATED":
                result = RequestTypeEnum.Validated;
                break;

            case "OPTIONAL":
                result = RequestTypeEnum.Optional;
                break;

            case "MANDATORY_LATER":
                result = RequestTypeEnum.RequiredLater;
                break;

            case "MANDATORY_NOW":
                result = RequestTypeEnum.RequiredNow;
                break;

            // A null name reaches this case through name?.ToUpper() and yields RequiredNow, while
            // an empty string falls through to default and yields Unknown.
            case null:
                result = RequestTypeEnum.RequiredNow;
                break;

            case "SENT":
                result = RequestTypeEnum.Sent;
                break;

            // Here NOT_DELIVERED becomes RequiredLater, whereas GetDocumentStatusEnum maps the
            // same text to NotDelivered.
            case "NOT_DELIVERED":
                result = RequestTypeEnum.RequiredLater;
                break;

            case "NOT_APPLICABLE":
                result = RequestTypeEnum.NotApplicable;
                break;

            case "DISPENSED":
                result = RequestTypeEnum.Dispensed;
                break;

            case "RETURNED":
            case "-1":
                result = RequestTypeEnum.Returned;
                break;

            case "ESSENTIAL":
                result = RequestTypeEnum.Essential;
                break;

            // Unmatched text such as "2" or "pending" gives Unknown.
            default:
                result = RequestTypeEnum.Unknown;
                break;
        }

        return result;
    }

    /// <summary>
    /// Maps status text to DocumentStatusEnum. Null and any unmatched text, such as "0" or "FOUND",
    /// give NotFound, and ESSENTIAL gives NotDelivered.
    /// </summary>
    public static DocumentStatusEnum GetDocumentStatusEnum(string name)
    {
        return name?.ToUpper() switch
        {
            "DELIVERED" => DocumentStatusEnum.Delivered,
            "NOT_DELIVERED" => DocumentStatusEnum.NotDelivered,
            "NOT_APPLICABLE" => DocumentStatusEnum.NotApplicable,
            "VALIDATED" => DocumentStatusEnum.Validated,
            "DISPENSED" => DocumentStatusEnum.Dispensed,
            "RETURNED" => DocumentStatusEnum.Returned,
            "ESSENTIAL" => DocumentStatusEnum.NotDelivered,
            _ => DocumentStatusEnum.NotFound
        };
    }
}
