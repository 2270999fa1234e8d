/*
 * Serves the mortgage broker pipeline page and builds its render tree by hand instead of from
 * markup. A user with an agency id above zero gets a credit-intermediary view of the pipeline,
 * loaded once at start-up. Anyone else gets a master view that can filter the pipeline and fetch
 * prospect summaries. Both views share the loading flag, the task list and the title, which the
 * child body component changes through callbacks that point back to this class.
 */
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Pipeline;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Models.Agency;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals;
using Valratra.Meldavo.SharedModel.Operations.Agency;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Pipeline;
using Valratra.Meldavo.SharedModel.Operations.Tasks;
using Valratra.Meldavo.SharedModel.Services.Agency.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.Task.V2;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Pipeline;

[Authorize(Policy = "MBUsers")]
[Route("/mortgagebrokers/pipeline")]
public class MortgageBrokersPipeline : PageComponentBase
{
    [Inject] private SessionUserData User { get; set; }
    [Inject] private IAgencyService AgencyService { get; set; }
    [Inject] private IProspectMortgageBrokerTypesService ProspectTypesService { get; set; }
    [Inject] private IProspectMortgageBrokerService ProspectService { get; set; }
    [Inject] private ITaskService TaskService { get; set; }
    [Inject] private IProspectMortgageBrokerPipelineService PipelineService { get; set; }

    public List<ProspectMortgageBrokerPipeline> Pipeline { get; set; }
    public bool IsLoading { get; set; }
    public string PipelineTitle { get; set; }
    public List<INetTask> Tasks { get; set; }
    private KeyValuePair<string, string>? BreadcrumbRoot { get; set; }
    private List<string> Filters;
    public ProspectMortgageBrokerSummaryItem ProspectSummary { get; set; }
    public List<AgencyListItem> Agencies { get; set; }
    public List<EnumDataItem> GoalTypes { get; set; }

    /// <summary>
    /// Wraps everything in the full page layout, passing the loading flag, a header holding the
    /// menu options, and the body from BuildPipelineBody.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MortgageBrokersPageFull>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.AddAttribute(2, "MortgageBrokersHeaderCard", (RenderFragment)(header =>
        {
            header.OpenComponent<MortgageBrokersMenuOptions>(3);
            header.CloseComponent();
        }));
        builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)BuildPipelineBody);
        builder.CloseComponent();
    }

    /// <summary>
    /// Chooses the branch from User's agency id, and each branch sits inside an AuthorizeView with
    /// its own policy. A null User or an id of zero or less fails the lifted comparison and falls
    /// through to the master branch. The two branches use separate sequence ranges, 5–16 and 17–33,
    /// so the renderer's diff never matches one branch's frames against the other's.
    /// </summary>
    private void BuildPipelineBody(RenderTreeBuilder body)
    {
        if (User?.AgencyId > 0)
        {
            body.OpenComponent<AuthorizeView>(5);
            body.AddAttribute(6, "Policy", "MBCreditIntermediary");
            // The agency view turns off grouping and master mode and gets no summary, agency,
            // goal-type or filter inputs.
            body.AddAttribute(7, "ChildContent", (RenderFragment<AuthenticationState>)(context => content =>
            {
                content.OpenComponent<MortgageBrokersPipelineBodyMaster>(8);
                content.AddAttribute(9, "Pipeline", Pipeline);
                content.AddAttribute(10, "OnCreateTask", EventCallback.Factory.Create<CreateTaskRequest>(this, CreateTask));
                content.AddAttribute(11, "OnGetTasks", EventCallback.Factory.Create<int>(this, GetTasks));
                content.AddAttribute(12, "Tasks", Tasks);
                content.AddAttribute(13, "OnUpdateTask", EventCallback.Factory.Create<INetTask>(this, UpdateTask));
                content.AddAttribute(14, "GroupData", false);
                content.AddAttribute(15, "PipelineTitle", PipelineTitle);
                content.AddAttribute(16, "IsMaster", false);
                content.CloseComponent();
            }));
            body.CloseComponent();
            return;
        }

        body.OpenComponent<AuthorizeView>(17);
        body.AddAttribute(18, "Policy", "MBMasters");
        // The master view adds the summary and filter callbacks and the agency and goal-type lists
        // that the filter needs.
        body.AddAttribute(19, "ChildContent", (RenderFragment<AuthenticationState>)(context => content =>
        {
            content.OpenComponent<MortgageBrokersPipelineBodyMaster>(20);
            content.AddAttribute(21, "Pipeline", Pipeline);
            content.AddAttribute(22, "OnCreateTask", EventCallback.Factory.Create<CreateTaskRequest>(this, CreateTask));
            content.AddAttribute(23, "OnGetTasks", EventCallback.Factory.Create<int>(this, GetTasks));
            content.AddAttribute(24, "OnGetProspectSummary", EventCallback.Factory.Create<int>(this, GetProspectSummary));
            content.AddAttribute(25, "Tasks", Tasks);
            content.AddAttribute(26, "ProspectSummary", ProspectSummary);
            content.AddAttribute(27, "OnUpdateTask", EventCallback.Factory.Create<INetTask>(this, UpdateTask));
            content.AddAttribute(28, "GroupData", true);
            content.AddAttribute(29, "PipelineTitle", PipelineTitle);
            content.AddAttribute(30, "IsMaster", true);
            content.AddAttribute(31, "Agencies", Agencies);
            content.AddAttribute(32, "GoalTypes", GoalTypes);
            content.AddAttribute(33, "OnShowPipelineByFilter", EventCallback.Factory.Create<ListProspectMortgageBrokerPipelineRequest>(this, ShowPipelineByFilter));
            content.CloseComponent();
        }));
        body.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // The StateHasChanged call here renders the loading state before the first await, so the
        // spinner shows while the services are called.
        IsLoading = true;
        StateHasChanged();
        if (User?.AgencyId > 0)
        {
            // Only agency users get an initial pipeline, requested with no agency or goal filter;
            // master users see none until they apply a filter.
            var pipeline = await PipelineService.List(new ListProspectMortgageBrokerPipelineRequest() { AgencyId = null, GoalId = null });
            Pipeline = pipeline.Items;
        }

        // Agencies and goal types are loaded for every user, although only the master branch
        // passes them down.
        var agencies = await AgencyService.GetAgencyList(new ListAgenciesRequest());

        Agencies = agencies.Items;

        var goalTypes = await ProspectTypesService.ListGoalType();

        GoalTypes = goalTypes.Items;

        // The title follows the same agency-id test that picks the render branch.
        PipelineTitle = User.AgencyId > 0 ? "Pipeline" : "Pipeline Master";

        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Toggles IsLoading around the call without calling StateHasChanged itself, so any visible
    /// change depends on the re-render that the EventCallback's receiver triggers.
    /// </summary>
    public async Task CreateTask(CreateTaskRequest task)
    {
        IsLoading = true;

        await TaskService.AddTask(task);

        IsLoading = false;
    }

    /// <summary>
    /// Builds the request from five of the task's fields, sends the type id as 1 whatever the
    /// task's own value, and passes the id separately.
    /// </summary>
    public async Task UpdateTask(INetTask task)
    {
        IsLoading = true;

        var updateTaskRequest = new UpdateTaskRequest()
        {
            EstimatedStartDate = task.EstimatedStartDate,
            CompletedDate = task.CompletedDate,
            INetTaskTypeId = 1,
            Note = task.Note,
            Task = task.Task
        };


        await TaskService.UpdateTask(task.Id, updateTaskRequest);

        IsLoading = false;
    }

    /// <summary>
    /// Replaces Tasks with the given prospect's list, which flows back down to the body component
    /// on the next render.
    /// </summary>
    public async Task GetTasks(int prospectId)
    {
        var t = await ProspectService.GetTasks(prospectId);

        Tasks = t.Items;
    }

    /// <summary>
    /// Wired only in the master branch; keeps only the response's Value as the current summary.
    /// </summary>
    public async Task GetProspectSummary(int prospectId)
    {
        var s = await ProspectService.GetSummary(prospectId);
        ProspectSummary = s.Value;
    }

    /// <summary>
    /// Wired only in the master branch; sends the child's request as built and replaces the whole
    /// pipeline with the result.
    /// </summary>
    public async Task ShowPipelineByFilter(ListProspectMortgageBrokerPipelineRequest command)
    {
        IsLoading = true;

        var pipeline = await PipelineService.List(command);
        Pipeline = pipeline.Items;

        IsLoading = false;
    }
}
