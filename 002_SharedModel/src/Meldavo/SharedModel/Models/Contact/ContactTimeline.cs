/*
 * Builds a contact's timeline from one list per kind of event: tasks, notes, emails, change
 * history, follow-up phone calls and bot conversations. An Index list sits beside them. Each Index
 * entry holds only a ContactTimelineItemType, an integer ReferenceId and a date, so it can be
 * sorted across kinds while the details stay in the typed lists. The typed lists and Index are
 * separate properties, and nothing here keeps them in step.
 */
using System;
using System.Collections.Generic;
using Valratra.Meldavo.SharedModel.Enums.Contact;

namespace Valratra.Meldavo.SharedModel.Models.Contact
{
    public class ContactTimeline
    {
        public List<ContactTimelineItemReference> Index { get; set; }
        public List<ContactTimelineTask> Tasks { get; set; }
        public List<ContactTimelineNote> Notes { get; set; }
        public List<ContactTimelineEmail> ContactEmails { get; set; }
        public List<ContactTimelineChangeHistory> ContactChanges { get; set; }
        public List<ContactTimelineFollowUpPlanPhoneCall> ContactFollowUpPlanPhoneCalls { get; set; }
        public List<ContactTimelineBotConversation> ContactBotConversations { get; set; }
    }

    public class ContactTimelineItemReference
    {
        /// <summary>
        /// Date is nullable, so an index entry may lack a date even when the item it refers to has
        /// one.
        /// </summary>
        public ContactTimelineItemType Type { get; set; }
        public int ReferenceId { get; set; }
        public DateTime? Date { get; set; }
    }

    /// <summary>
    /// One bot exchange: the question and the answer, with the contact's id and name repeated on
    /// each entry.
    /// </summary>
    public class ContactTimelineBotConversation
    {
        public int Id { get; set; }
        public int BotId { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        public string ContactName { get; set; }
        public int ContactId { get; set; }
    }

    /// <summary>
    /// Records a field change as a ResourceKeyName plus old and new values. Both values are strings
    /// whatever the field's type.
    /// </summary>
    public class ContactTimelineChangeHistory
    {
        public int Id { get; set; }
        public string ResourceKeyName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
    }

    /// <summary>
    /// Keeps sender, recipient, subject and body as plain strings. EmailDate and CreatedDate are
    /// separate nullable dates and may differ.
    /// </summary>
    public class ContactTimelineEmail
    {
        public int Id { get; set; }
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public string EmailFrom { get; set; }
        public string EmailTo { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public DateTime? EmailDate { get; set; }
        public DateTime? CreatedDate { get; set; }
    }

    /// <summary>
    /// ReachClient is a plain bool that is always set. The script content is stored as text
    /// alongside the call.
    /// </summary>
    public class ContactTimelineFollowUpPlanPhoneCall
    {
        public int Id { get; set; }
        public string Note { get; set; }
        public string TelephoneNumber { get; set; }
        public string FollowUpPlanScriptLibraryContent { get; set; }
        public bool ReachClient { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
    }

    /// <summary>
    /// A note can link to a task, prospect, buyer or proposal through nullable ids, and any
    /// combination of them may be set.
    /// </summary>
    public class ContactTimelineNote
    {
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public string Note { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public int? InetTaskId { get; set; }
        public string InetNoteType { get; set; }
        public int? ProspectId { get; set; }
        public int? ProspectBuyerId { get; set; }
        public int? ProposalId { get; set; }
        public bool? ClientReport { get; set; }
    }

    /// <summary>
    /// CompletedDate is nullable and kept apart from the estimated start and end dates. Order is a
    /// nullable int.
    /// </summary>
    public class ContactTimelineTask
    {
        public int Id { get; set; }
        public string InetUserId { get; set; }
        public string Task { get; set; }
        public DateTime? EstimatedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public int? ProspectId { get; set; }
        public int? ProspectBuyerId { get; set; }
        public bool? IsAmarketingPlanTask { get; set; }
        public string TaskType { get; set; }
        public string Note { get; set; }
        public bool? ClientReport { get; set; }
        public int? Order { get; set; }
    }
}
