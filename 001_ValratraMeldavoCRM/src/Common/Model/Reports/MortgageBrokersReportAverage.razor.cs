/*
 * Routed page, guarded by the "MBUsers" policy, that gathers the parameters an average report
 * needs before it renders. On initialization it reads the master, agency and user ids from the
 * shared app state. It then asks the agent config service whether the session user has access to
 * all prospects, and works out from the user's roles whether agencies may be edited. It fetches
 * the full agency list only for those editors. ParametersReady is set after all of these awaits
 * finish, so markup that checks it sees the finished values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.MortgageBrokers;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Menu;
using Valratra.Meldavo.CRM.MortgageBrokers.Report;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Resources.MortgageBrokers;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Report;

[Authorize(Policy = "MBUsers")]
[Route("/mortgagebrokers/report/base/average/{ReportName}")]
public partial class MortgageBrokersReportAverage : PageComponentBase
{
    public bool IsLoading = true;
    [Parameter] public string ReportName { get; set; }

    public bool ParametersReady = false;
    [Inject] private SessionUserData User { get; set; }
    [Inject] private IStringLocalizer<MortgageBrokersLocalizationMenu> LocMenu { get; set; }
    [Inject] private IProspectMortgageBrokerAgentConfigService AgentConfigService { get; set; }
    [Inject] private IAgencyService AgencyService { get; set; }
    [Inject] private AuthenticationStateProvider Auth { get; set; }
    public int MasterId = 0;
    public int? AgencyId = null;
    public string UserId = null;
    public string[] AgenciesIds = null;
    private List<AgencyListItem> Agencies = new();
    public bool CouldEditAgencies { get; set; } = false;
    public bool AllProspectAccessEnabled { get; set; } = false;
    public bool IsAgencyOwner { get; set; } = false;
    private KeyValuePair<string, string>? BreadcrumbRoot { get; set; }

    protected override async Task OnInitializedAsync()
    {
        IsLoading = false;
        await base.OnInitializedAsync();
        var authState = await Auth.GetAuthenticationStateAsync();
        
        MasterId = AppState.User.MasterId;
        AgencyId = AppState.User.AgencyId;
        UserId = AppState.User.Id;
        
        var allProspectAccess = await AgentConfigService.GetMortgageBrokerAllProspectAccess(User.Id);
        // A missing value from the service counts as no access, so the flag is true only when the
        // service explicitly returns true.
        AllProspectAccessEnabled = allProspectAccess.Value.HasValue ? allProspectAccess.Value.Value : false;
        
        // Any one of these four roles grants agency editing; AgencyOwner is tracked separately and
        // does not enable it.
        CouldEditAgencies = authState.User.IsInRole("MasterConsultant") || authState.User.IsInRole("MasterOwner") || authState.User.IsInRole("MasterChannel360") || authState.User.IsInRole("Admin");
        IsAgencyOwner = authState.User.IsInRole("AgencyOwner");

        // For users without an editing role, Agencies keeps its empty initial list and no service
        // call is made.
        if (CouldEditAgencies)
        {
            var query = new ListAgenciesRequest();
            var response = await AgencyService.GetAgencyList(query);
            Agencies = response.Items;
        }
        
        // With no agency id, AgenciesIds stays null rather than becoming an empty array; with id
        // 42 it becomes ["42"].
        if(AgencyId.HasValue)
            AgenciesIds = new string[]{AgencyId.Value.ToString()};

        // Only a breadcrumb that is still unset gets the default root, so a value that is already
        // present is kept.
        if (!BreadcrumbRoot.HasValue)
        {
            BreadcrumbRoot = new (LocMenu["MortgageBroker"], RouteNames.MortgagebrokersMainMenu.Home);
        }

        ParametersReady = true;
    }
}
