namespace Valratra.Meldavo.SharedModel.Models.Visits
{
    public class VisitDetail
    {
        public int Id { get; set; }
        public int ProspectId { get; set; }
        public int ProspectBuyerId { get; set; }
        public string SellerAgentId { get; set; }
        public string BuyerAgentId { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime? SuggestDate { get; set; }
        public bool? BuyerApproved { get; set; }
        public string? FeedbackLikeDescription { get; set; }
        public string? FeedbackUnlikeDescription { get; set; }
        public string? FeedbackComments { get; set; }

        /// <summary>
        /// Classificacao da area
        /// </summary>
        public int? ClassificationArea { get; set; }

        /// <summary>
        /// Classificacao dos acabamentos
        /// </summary>
        public int? ClassificationFinishes { get; set; }

        /// <summary>
        /// Classificacao da localizacao
        /// </summary>
        public int? ClassificationLocation { get; set; }

        /// <summary>
        /// Classificacao da apresentacao do agente na visita
        /// </summary>
        public int? ClassificationPresentation { get; set; }

        /// <summary>
        /// Classificacao do preco
        /// </summary>
        public int? ClassificationPrice { get; set; }

        /// <summary>
        /// Classificacao global
        /// </summary>
        public int? ClassificationGlobal { get; set; }

        /// <summary>
        /// Comprador quer comprar
        /// </summary>
        public bool? Purchase { get; set; }

        /// <summary>
        /// Escreve o feedback em um arquivo pdf, e armazena no storage, o id do arquivo no storage e armazenado aqui
        /// </summary>
        public int? UploadFileId { get; set; }

        /// <summary>
        /// Se o vendedor aceitou visita na data sugerida pelo comprador
        /// </summary>
        public bool? SellerApproved { get; set; }

        /// <summary>
        /// Comentario do vendedor
        /// </summary>
        public string? Comment { get; set; }

        /// <summary>
        /// Se na transição for o alerta a cliente para data de sugestão de vendedor
        /// </summary>
        public bool? AlreadyAlertClientSuggestDate { get; set; }

        /// <summary>
        /// Membro responsavel por acomanhar a visita
        /// </summary>
        public long? MemberId { get; set; }

        /// <summary>
        /// Se visita foi confirmada após o alerta de decisão de visita
        /// </summary>
        public bool? AlreadyAlertVisitDecision { get; set; }

        /// <summary>
        /// Observações do Membro do call center da visita
        /// </summary>
        public string? MemberNotes { get; set; }
        public string ProspectTitle { get; set; }
        public string ProspectPhoto { get; set; }
        public string ProspectBusinessTypeId { get; set; }
        public string ProspectAgentPhoto { get; set; }
        public string ProspectAgentName { get; set; }

        public decimal? ProspectPropertyGrossArea { get; set; }
        public decimal? ProspectPropertyNetArea { get; set; }
        public int? ProspectPropertyTotalRooms { get; set; }
        public decimal? ProspectPropertySellingPrice { get; set; }
        public string ProspectContractNumber { get; set; }
        public VisitAddress Address { get; set; }
        public int? VisitStateTypeId { get; set; }
        public string VisitStateTypeName { get; set; }
        public string ProspectAgencyName { get; set; }
    }

    public class VisitAddress
    {
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string Locality { get; set; }
        public string PostalCode { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string FloorNumber { get; set; }
        public string City { get; set; }
        public int? CountryId { get; set; }
        public string FullAddress { get; set; }
    }
}
