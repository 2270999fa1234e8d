/*
 * Pairs a stored proposal note (author ids, optional contact, text, creation time) with display
 * details of its author: name, photo and agency.
 */
using System;

namespace Valratra.Meldavo.SharedModel.Models.Proposal
{
    public class ProposalComment
    {
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public int? ContactId { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedDate { get; set; }

        public string UserId { get; set; }
        public string UserName { get; set; }
        public string UserPhoto { get; set; }
        public string AgencyName { get; set; }
    }
}
