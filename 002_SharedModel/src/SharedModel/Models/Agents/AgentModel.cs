/*
 * Full agent record: identity and document data, employment dates, social link strings,
 * per-language descriptions, audit stamps, email sync status, team links and flags. It nests an
 * AgencyModel and a sequence of AgentTelephoneModel entries, so one instance can carry the agent
 * together with its agency and phone numbers. Every value-type field is nullable except MasterId,
 * so unset values read null while an unset MasterId reads 0.
 */
using Valratra.Meldavo.SharedModel.Models.Agency;
using System;
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Models.Agents
{
    public class AgentModel
    {       
        public string InetUserId { get; set; }
        public string FiscalIdNumber { get; set; }
        public int? Gender { get; set; }
        public DateTime? BirthDate { get; set; }
        public DateTime? JobStartDate { get; set; }
        public DateTime? JobEndDate { get; set; }
        public long? AddressId { get; set; }
        public string EmailAddress { get; set; }
        public string FacebookUrl { get; set; }
        public string GooglePlusUrl { get; set; }
        public string LinkedInUrl { get; set; }
        public string YoutubeUrl { get; set; }
        public string TwitterUrl { get; set; }
        public string InstagramUrl { get; set; }
        public string VideoUrl { get; set; }
        public string ProfileDescription { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string IdentityNumber { get; set; }
        /// <summary>
        /// Issue and expiration dates are independent nullables; nothing here checks that
        /// expiration follows issue.
        /// </summary>
        public DateTime? IdentityIssueDate { get; set; }
        public DateTime? IdentityExpirationDate { get; set; }
        public int? IdentityDocumentTypeId { get; set; }
        public int? Inet2 { get; set; }
        public int MasterId { get; set; }
        public string RecruiterId { get; set; }
        public string IntegratorId { get; set; }
        public bool? WebsiteC21enable { get; set; }
        public string AgentBrochureUrl { get; set; }
        public string MicroSite { get; set; }
        public string ProfileDescriptionAlt { get; set; }
        public string ShortName { get; set; }
        public string EmailAccountPassword { get; set; }
        /// <summary>
        /// Last check time and the error text from that check are stored as given; nothing here
        /// clears the error when a later check succeeds.
        /// </summary>
        public DateTime? SyncContactEmailsLastCheck { get; set; }
        public string SyncContactEmailsLastCheckError { get; set; }
        public string Seoid { get; set; }
        public bool? RequiredTraining { get; set; }
        public string ProfileDescriptionPt { get; set; }
        public string ProfileDescriptionEs { get; set; }
        public string ProfileDescriptionEn { get; set; }
        public string ProfileDescriptionFr { get; set; }
        public string ProfileDescriptionRu { get; set; }
        public string ProfileDescriptionCn { get; set; }
        public string ProfileDescriptionCa { get; set; }
        public bool? OutOfRanking { get; set; }
        public bool? EmailVerified { get; set; }
        /// <summary>
        /// TeamLeaderId and LeaderUserId are separate strings and nothing here keeps them in step.
        /// </summary>
        public string TeamLeaderId { get; set; }
        public string LeaderUserId { get; set; }

        public AgencyModel Agency { get; set; }
        /// <summary>
        /// Declared as IEnumerable, so it may hold a lazy query that reruns on each enumeration;
        /// materialise it first if it is read more than once.
        /// </summary>
        public IEnumerable<AgentTelephoneModel> AgentTelephone { get; set; }
        public int? EmploymentContractFileId { get; set; }
        public bool? UniversityRgpdScope { get; set; }
        public bool? TrainingBlocked { get; set; }
    }
}
