/*
 * Contact list filter on BaseRequest: free text, owner, contact and location, created and updated
 * date ranges, tags, type, classification, campaign, flags, paging and an ordering enum.
 */
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.Contact
{
    public class ListContactsRequest : BaseRequest
    {
        public string? SearchText { get; set; }
        public string? UserIdSelected { get; set; }
        public int? ContactId { get; set; }
        public string? AddressLocationCode { get; set; }
        public string? AddressStreetName { get; set; }
        public string? OriginReference { get; set; }
        public DateTime? CreatedDateFrom { get; set; }
        public DateTime? CreatedDateTo { get; set; }
        public DateTime? UpdatedDateFrom { get; set; }
        public DateTime? UpdatedDateTo { get; set; }
        public List<String>? Tags { get; set; }
        public int? ContactTypeId { get; set; }
        public string? BusinessClassification { get; set; }
        public bool? WithFollowUpPlan { get; set; } = null;
        public bool? RegisteredC21App { get; set; }
        public int? MarketingCampaignId { get; set; }
        public bool? Pinned { get; set; }
        /// <summary>
        /// The new modifier hides any inherited PageSize, so code holding this object as
        /// BaseRequest sees the base member, not this nullable one.
        /// </summary>
        public new int? PageSize { get; set; }
        public int? StartIndex { get; set; }

        /// <summary>
        /// Underlying values are UpdatedDate 0 and Name 1.
        /// </summary>
        public enum OrderByOptions
        {
            UpdatedDate, 
            Name
        }
    }
}
