/*
 * Shows the pending closing reports that block the current user, for signed-in users at
 * /CloseReports. On initialization it checks a role permission from configuration, then asks the
 * closing-report service for pending reports across the user's agencies and master id. If the user
 * is blocked, it stores those reports in PendingClosingReports, and BuildRenderTree draws one
 * ClosingReportItem card for each. In every other case, including exceptions, it requests a forced
 * reload of /home. Until reports are stored, the render shows a spinner.
 */
using Valratra.Meldavo.CRM.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Valratra.Meldavo.CRM.Resources.Ranking;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using Valratra.Meldavo.SharedModel.Models.ClosingReport;
using Valratra.Meldavo.SharedModel.Operations.ClosingReports;
using Valratra.Meldavo.SharedModel.Services.ClosingReport.V3;
using Microsoft.AspNetCore.Components.Authorization;
using Valratra.Meldavo.CRM.Models.Impersonate;
using Microsoft.Extensions.Configuration;

namespace Valratra.Meldavo.CRM.Pages.ClosingReport
{
    [Authorize]
    [Route("/CloseReports")]
    public class Index : PageComponentBase
    {
        [Inject]
        private NavigationManager NavigationManager { get; set; }

        [Inject]
        NavigationManager Navigation { get; set; }

        [Inject]
        AuthenticationStateProvider Auth { get; set; }

        [Inject] private IConfiguration Configuration { get; set; }

        [Inject]
        private IStringLocalizer<Resources.ClosingReport.PendingClosingReport> Loc { get; set; }

        [Inject]
        private IClosingReportService closingReportService { get; set; }

        /// <summary>
        /// Starts empty rather than null, so renders before loading finishes take the spinner
        /// branch. LoadPendingReports replaces it only when the service reports a blocking set of
        /// reports.
        /// </summary>
        public List<PendingClosingReport> PendingClosingReports { get; set; } = new List<PendingClosingReport>();


        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            
            // The card layout needs a non-null, non-empty list. An empty list, including the
            // initial one, falls to the spinner, which is also what stays on screen while a
            // redirect to /home is under way.
            if (PendingClosingReports is not null && PendingClosingReports.Any())
            {
            Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2 = __builder;
            __builder2.OpenElement(0, "section");
            __builder2.AddAttribute(1, "class", "card--center card--xl");
            __builder2.OpenElement(2, "section");
            __builder2.AddAttribute(3, "class", "card p-4");
            __builder2.OpenElement(4, "div");
            __builder2.AddAttribute(5, "class", "card__header");
            __builder2.OpenElement(6, "div");
            __builder2.AddAttribute(7, "class", "text-center header-center");
            __builder2.AddMarkupContent(8, "<svg width=\"50\" height=\"50\" viewBox=\"0 0 64 64\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M32 0C14.25 0 0 14.375 0 32C0 49.75 14.25 64 32 64C49.625 64 64 49.75 64 32C64 14.375 49.625 0 32 0ZM32 60C16.5 60 4 47.5 4 32C4 16.625 16.5 4 32 4C47.375 4 60 16.625 60 32C60 47.5 47.375 60 32 60ZM32 38C33 38 34 37.125 34 36V16C34 15 33 14 32 14C30.875 14 30 15 30 16V36C30 37.125 30.875 38 32 38ZM32 43C30.25 43 29 44.375 29 46C29 47.750 30.25 49 32 49C33.625 49 35 47.75 35 46C35 44.375 33.625 43 32 43Z\" fill=\"#FFC107\"></path></svg>\r\n                    ".Replace("47.750", "47.75"));
            __builder2.OpenElement(9, "h1");
            __builder2.AddAttribute(10, "class", "mt-3 fs-2");
            __builder2.AddContent(11, Loc["PendingClosingReportsTitle"]);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(12, "\r\n                    ");
            __builder2.OpenElement(13, "h4");
            __builder2.AddAttribute(14, "class", "text-muted fs-6 fw-normal");
            __builder2.AddContent(15, Loc["PendingClosingReportsSubTitle"]);
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(16, "\r\n            ");
            __builder2.OpenElement(17, "div");
            __builder2.AddAttribute(18, "class", "card__body");
            // Each pending report becomes its own ClosingReportItem component, passed through the
            // Report parameter. For three reports, three items sit inside the single card__body
            // div.
            foreach (var c in PendingClosingReports)
            {
            __builder2.OpenComponent<global::Valratra.Meldavo.CRM.Pages.ClosingReport.Components.ClosingReportItem>(19);
            __builder2.AddAttribute(20, "Report", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Valratra.Meldavo.SharedModel.Models.ClosingReport.PendingClosingReport>(c));
            __builder2.CloseComponent();
            }
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.CloseElement();
            }
            else
            {
            __builder.OpenComponent<global::Valratra.Meldavo.CRM.Shared.Components.Spinner>(21);
            __builder.AddAttribute(22, "Display", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder.CloseComponent();
            }
            // Emitted in both branches. It makes card__body a wrapping, centered flex container so
            // the report items flow in rows.
            __builder.AddMarkupContent(23, "<style>\r\n    .card__body{\r\n        display: flex;\r\n        align-items: center;\r\n        justify-content: center;\r\n        flex-flow: wrap;\r\n    }\r\n</style>");
        }
        protected override async Task OnInitializedAsync()
        {
            // The base initialization finishes before any service call or AppState read in
            // LoadPendingReports.
            await base.OnInitializedAsync();
            await LoadPendingReports();
        }

        private async Task LoadPendingReports()
        {
            try
            {
                // A failed check issues the forced /home navigation, but the method does not
                // return here, so the service request below still runs.
                if (!CanRoleUpdateClosingReports())
                    NavigationManager.NavigateTo("/home", true);

                // The request carries the id of every agency in the user's AgencyList, together
                // with the user's MasterId.
                var response = await closingReportService.PendingReportsByUserAgency(new ListPendingClosingReportsByUserAgencyRequest
                {
                    AgencyIds = AppState.User.AgencyList.Select(a => a.Id).ToList(),
                    MasterId = AppState.User.MasterId
                });

                if (response is not null && response.IsSuccess)
                {
                    // Reports are kept only when all three hold: the response succeeded, it holds
                    // at least one report, and BlockUser is true. For example, a successful
                    // response with two reports but BlockUser false skips this block and reaches
                    // the redirect below.
                    if (response.Value?.Reports is not null && response.Value.Reports.Any() && response.Value.BlockUser)
                    {
                        PendingClosingReports = response.Value.Reports;
                        return;
                    }
                }

                // Reached for a null or failed response, a missing or empty report list, or an
                // unblocked user.
                NavigationManager.NavigateTo("/home", true);
            }
            catch (Exception e)
            {
                // Any exception in the permission check, the agency projection or the service call
                // ends in the same forced /home navigation. The exception itself is not used.
                NavigationManager.NavigateTo("/home", true);
            }
        }
        /// <summary>
        /// Both settings live under ApplicationPermissions. Because of the short-circuit, the role
        /// list is read only when EnableClosingReportClosureValidation binds to true. A missing
        /// flag binds to false, so the check fails and the page redirects home.
        /// </summary>
        private bool CanRoleUpdateClosingReports()
            =>  Configuration.GetSection("ApplicationPermissions")
                    .GetSection("EnableClosingReportClosureValidation")
                    .Get<bool>()
                && Configuration.GetSection("ApplicationPermissions").GetSection("ClosingReportClosureRoles").Get<List<string>>()
                    .Contains(AppState.User.RoleId);
    }
}
