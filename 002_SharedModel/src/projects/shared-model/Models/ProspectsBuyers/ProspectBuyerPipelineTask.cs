/*
 * Holds one card in a buyer's pipeline view. It combines task fields (title, description, State,
 * TaskId and stage), the buyer search's price and room bounds, the contact and agent, and visit,
 * proposal and transaction dates and statuses. Most members are nullable, so a card can carry only
 * the facts reached so far.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.ProspectBuyers
{
    public class ProspectBuyerPipelineTask
    {
        public int ProspectBuyerId { get; set; }
        public string Title { get; set; }      
        public string Description { get; set; }      
        public ProspectBuyerPipelineTaskState State { get; set; }
        public int? TaskId { get; set; }
        public int? PipelineStageId { get; set; }        
        public string PipelineStageName { get; set; }      
        public string ContactName { get; set; }      
        public int? ContactId { get; set; }      
        public string PropertyTypeName { get; set; }      
        public decimal? PriceTo { get; set; }      
        public string AgentPhoto { get; set; }      
        public string AgentName { get; set; }      
        public DateTime? VisitDate { get; set; }      
        public string VisitStateTypeName { get; set; }      
        public string ProposalStatusName { get; set; }      
        public string TransactionStatusName { get; set; }      
        public DateTime? NotaryDate { get; set; }      
        public int? ProposalId { get; set; }      
        /// <summary>
        /// RoomsTo and RoomsFrom form the same range pair as in ProspectBuyerDetail, here declared
        /// upper bound first.
        /// </summary>
        public int? RoomsTo { get; set; }      
        public int? RoomsFrom { get; set; }      
        /// <summary>
        /// ProposedValue is the only non-nullable decimal, so a card with no proposal reads 0 here
        /// while ProposalId stays null.
        /// </summary>
        public decimal ProposedValue { get; set; }      
        public decimal? Comission { get; set; }      
        public DateTime? CPCVDate { get; set; } 
        /// <summary>
        /// ProspectId is nullable, so a card need not point to a listed property.
        /// </summary>
        public int? ProspectId { get; set; } 

    }
}
