/*
 * Holds shared constants for mortgage broker authorization, client channel names, request header
 * names and role names. In MBSecurity, Policies groups role names into role sets, and Requirements
 * turns those sets into composite MBAuthorizationRequirement objects. GetAll pairs each policy
 * name with a newly built requirement. A requirement joins a role check and an impersonated-role
 * check, plus, for some policies, a claim check on MortgageBrokerEnabled; how the parts combine is
 * up to MBAuthorizationRequirement. AllowedByPolicy is a separate test of whether any of a user's
 * role names appears in the role sets.
 */
using Valratra.Meldavo.SharedModel.Common.Security.MortgageBroker;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valratra.Meldavo.SharedModel
{
    public static class Constants
    {
        public static class MBSecurity
        {
            public static class Policies
            {
                /// <summary>
                /// Holds no role names. The MBAllowedUsers policy in GetAll gets its requirement
                /// from AllowedUsers, which checks only the feature claim.
                /// </summary>
                public static readonly string[] MBAllowedUsers = new string[]
                {
                   
                };

                /// <summary>
                /// Widest role set: master and agency owners, MasterChannel360 and Admin. Users
                /// checks roles against it.
                /// </summary>
                public static readonly string[] MBUsers = new[]
                {
                    RoleNames.MasterOwner,
                    RoleNames.AgencyOwner,
                    RoleNames.MasterChannel360,
                    RoleNames.Admin
                };

                /// <summary>
                /// CreditIntermediary uses this set for both its role check and its
                /// impersonated-role check, and Users uses it for its impersonated-role check.
                /// </summary>
                public static readonly string[] MBCreditIntermediary = new[]
                {
                    RoleNames.MasterChannel360,
                    RoleNames.Admin
                };

                /// <summary>
                /// Only the CreditIntermediary role. It counts toward AllowedByPolicy through
                /// AllUsedRoleNames.
                /// </summary>
                public static readonly string[] MBCreditIntermediaryReader = new[]
                {
                    RoleNames.CreditIntermediary,                    
                };

                public static readonly string[] MBMasters = new[]
                {
                    RoleNames.MasterOwner,
                    RoleNames.MasterChannel360,
                    RoleNames.Admin
                };

                /// <summary>
                /// Narrowest set: MBMasters without MasterChannel360.
                /// </summary>
                public static readonly string[] MBAdmin = new[]
                {                    
                    RoleNames.MasterOwner,
                    RoleNames.Admin
                };

                /// <summary>
                /// Merges the role sets into one sequence in first-seen order: MasterOwner,
                /// AgencyOwner, MasterChannel360, Admin, CreditIntermediary. Union compares strings
                /// case-sensitively, so two spellings differing only in case would both stay.
                /// </summary>
                public static IEnumerable<string> AllUsedRoleNames()
                {
                    // Starting from an empty array lets every set join through the same Union
                    // call. MBAllowedUsers isn't among them.
                    return new string[] { }
                        .Union(MBUsers)
                        .Union(MBCreditIntermediary)
                        .Union(MBMasters)
                        .Union(MBAdmin)
                        .Union(MBCreditIntermediaryReader)
                        .Distinct();
                }

                /// <summary>
                /// Builds a new requirement for each of the five policies on every call. The policy
                /// names are string literals equal to the field names, so renaming a field leaves
                /// its policy name unchanged.
                /// </summary>
                public static (string Policy, MBAuthorizationRequirement Requirement)[] GetAll()
                {
                    return new (string Policy, MBAuthorizationRequirement Requirement)[]
                    {
                        (Policy:"MBAllowedUsers", Requirement: Requirements.AllowedUsers()),
                        (Policy:"MBMasters", Requirement: Requirements.Masters()),
                        (Policy:"MBAdmin", Requirement: Requirements.Admin()),
                        (Policy:"MBCreditIntermediary", Requirement: Requirements.CreditIntermediary()),
                        (Policy:"MBUsers", Requirement: Requirements.Users())
                    };
                }
            }

            public static class Requirements
            {
                /// <summary>
                /// Builds the claim check from claim type MortgageBrokerEnabled. AllowedUsers,
                /// CreditIntermediary and Users include it; Masters and Admin do not.
                /// </summary>
                private static MBClaimAuthorizationRequirement HasMortgageBrokerEnabled()
                {
                    // true.ToString() yields "True" with a capital T, so that exact text is the
                    // expected claim value.
                    return new MBClaimAuthorizationRequirement("MortgageBrokerEnabled", true.ToString());
                }

                public static MBAuthorizationRequirement AllowedUsers()
                {
                    return new MBAuthorizationRequirement(
                        HasMortgageBrokerEnabled()
                    );
                }

                /// <summary>
                /// Pairs a role check and an impersonated-role check over the same MBMasters set,
                /// with no feature claim.
                /// </summary>
                public static MBAuthorizationRequirement Masters()
                {
                    var roleMasters = new MBRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBMasters);

                    var impersonateRoleMasters = new MBImpersonateRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBMasters);

                    return new MBAuthorizationRequirement(
                        roleMasters,
                        impersonateRoleMasters
                    );
                }

                /// <summary>
                /// Same shape as Masters, but over the narrower MBAdmin set.
                /// </summary>
                public static MBAuthorizationRequirement Admin()
                {
                    var roleMasters = new MBRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBAdmin);

                    var impersonateRoleMasters = new MBImpersonateRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBAdmin);

                    return new MBAuthorizationRequirement(
                        roleMasters,
                        impersonateRoleMasters
                    );
                }

                /// <summary>
                /// Passes three parts in this order: the role check on MBCreditIntermediary, the
                /// feature claim, and the impersonated-role check on the same set.
                /// </summary>
                public static MBAuthorizationRequirement CreditIntermediary()
                {
                    var roleCreditIntermediary = new MBRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBCreditIntermediary);

                    var impersonateRoleCreditIntermediary = new MBImpersonateRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBCreditIntermediary);

                    return new MBAuthorizationRequirement(
                        roleCreditIntermediary,
                        HasMortgageBrokerEnabled(),
                        impersonateRoleCreditIntermediary
                    );
                }

                /// <summary>
                /// Role check over the MBUsers set, the feature claim and an impersonated-role
                /// check, in the same three-part shape as CreditIntermediary.
                /// </summary>
                public static MBAuthorizationRequirement Users()
                {
                    var roleUsers = new MBRoleAuthorizationRequirement(
                       MBSecurity.Policies.MBUsers);

                    var impersonateRoleCreditIntermediary = new MBImpersonateRoleAuthorizationRequirement(
                        MBSecurity.Policies.MBCreditIntermediary);

                    return new MBAuthorizationRequirement(
                        roleUsers,
                        HasMortgageBrokerEnabled(),
                        impersonateRoleCreditIntermediary
                    );
                }
            }

            /// <summary>
            /// Four of these strings match constants in Roles by text; MasterChannel360 appears
            /// only here.
            /// </summary>
            public static class RoleNames
            {
                public const string CreditIntermediary = "CreditIntermediary";
                public const string MasterOwner = "MasterOwner";
                public const string AgencyOwner = "AgencyOwner";
                public const string MasterChannel360 = "MasterChannel360";
                public const string Admin = "Admin";
            }

            /// <summary>
            /// Returns true when any name from AllUsedRoleNames equals one in roleNames, ignoring
            /// case. For example, ["admin"] gives true and ["Agent"] gives false. A null roleNames
            /// turns the inner call into null, which is not == true, so the result is false; an
            /// empty list is also false.
            /// </summary>
            public static bool AllowedByPolicy(IEnumerable<string> roleNames)
            {
                return Policies.AllUsedRoleNames().Any(rn => roleNames?.Any(urn => rn.Equals(urn, StringComparison.InvariantCultureIgnoreCase)) == true);
            }
        }


        /// <summary>
        /// Channel identifier strings. Some values differ from their constant names, so matching
        /// must use the value, not the name.
        /// </summary>
        public static class Channels
        {
            public const string ClientMobileApp = "MobileApp";
            public const string IdentityServer = "IdentityServer";
            public const string C21University = "C21University";
            public const string Website = "Website";
            public const string BlendProducerFrontend = "21Onlinev1";
            public const string BlendProducerFrontend2 = "21Onlinev2";
        }

        /// <summary>
        /// Custom http headers set by clients
        ///     for authorization validation
        /// </summary>
        public static class Headers
        {
            public const string MasterId = "MasterId";
            /// <summary>
            /// The standard HTTP header name, listed beside the custom ones.
            /// </summary>
            public const string AcceptLanguage = "Accept-Language";
            public const string AgencyId = "AgencyId";
            public const string RoleId = "RoleId";
            public const string TeamId = "TeamId";
            public const string Channel = "Channel";
            public const string ImpersonateAllowed = "ImpersonateAllowed";
        }

        /// <summary>
        /// Role names as plain strings. The mortgage broker checks use RoleNames instead, which
        /// shares four of these values.
        /// </summary>
        public static class Roles
        {
            public const string SalesDirector = "SalesDirector";
            public const string AgencyOwner = "AgencyOwner";
            public const string Marketing = "Marketing";
            public const string SmsService = "SmsService";
            public const string Admin = "Admin";
            public const string PersonalAssistant = "PersonalAssistant";
            public const string AgentAgency = "AgentAgency";
            public const string Recruiter = "Recruiter";
            public const string Integrator = "Integrator";
            public const string Receptionist = "Receptionist";
            public const string MasterRegional = "MasterRegional";
            public const string ProcessManager = "ProcessManager";
            public const string Financial = "Financial";
            public const string Agent = "Agent";
            public const string MasterOwner = "MasterOwner";
            public const string AgencyPartner = "AgencyPartner";
            public const string TeamLeader = "TeamLeader";
            public const string Coordinator = "Coordinator";
            public const string CreditIntermediary = "CreditIntermediary";
            public const string MasterConsultant = "MasterConsultant";
            public const string MasterFinance = "MasterFinance";
            public const string MasterStaff = "MasterStaff";
        }
    }
}
