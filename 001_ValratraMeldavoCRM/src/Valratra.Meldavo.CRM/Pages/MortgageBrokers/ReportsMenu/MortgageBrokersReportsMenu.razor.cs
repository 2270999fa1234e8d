/*
 * Renders the reports menu page, with menu options in the header and a body built by
 * BuildReportsMenuBody. The body shows the reports menu in non-master mode to MBCreditIntermediary
 * users whose session has an agency, and in master mode to anyone meeting MBMasters. The two
 * AuthorizeViews are independent, so a user who meets both policies sees both menus.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.Infrastructure.Session;
using Valratra.Meldavo.CRM.MortgageBrokers.ReportsMenu;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.ReportsMenu
{
    [Authorize(Policy = "MBUsers")]
    [Route("/mortgagebrokers/reports")]
    public class MortgageBrokersReportsMenu : PageComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "MortgageBrokersHeaderCard", (RenderFragment)(header =>
            {
                header.OpenComponent<MortgageBrokersMenuOptions>(2);
                header.CloseComponent();
            }));
            // The method group becomes a RenderFragment, so the agency check runs on every render
            // of the body.
            builder.AddAttribute(3, "MortgageBrokersBody", (RenderFragment)BuildReportsMenuBody);
            builder.CloseComponent();
        }

        private void BuildReportsMenuBody(RenderTreeBuilder body)
        {
            // A lifted comparison: a null user or null agency makes the condition false, as does
            // zero, so the intermediary view is left out.
            if (User?.AgencyId > 0)
            {
                body.OpenComponent<AuthorizeView>(4);
                body.AddAttribute(5, "Policy", "MBCreditIntermediary");
                // The authentication context is not used, and the menu body depends only on the
                // IsMaster flag.
                body.AddAttribute(6, "ChildContent", (RenderFragment<AuthenticationState>)(context => content =>
                {
                    content.OpenComponent<MortgageBrokersReportsMenuBody>(7);
                    content.AddAttribute(8, "IsMaster", false);
                    content.CloseComponent();
                }));
                body.CloseComponent();
            }
            else
            {
                body.AddMarkupContent(9, "}\r\n                ");
            }
            // Placed outside the if, so the master view is evaluated for every user whatever their
            // agency.
            body.OpenComponent<AuthorizeView>(10);
            body.AddAttribute(11, "Policy", "MBMasters");
            body.AddAttribute(12, "ChildContent", (RenderFragment<AuthenticationState>)(context => content =>
            {
                content.OpenComponent<MortgageBrokersReportsMenuBody>(13);
                content.AddAttribute(14, "IsMaster", true);
                content.CloseComponent();
            }));
            body.CloseComponent();
            body.AddMarkupContent(15, " \r\n            {\r\n        \r\n             \r\n        ");
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// Session data read by BuildReportsMenuBody to decide whether the intermediary menu is
        /// offered.
        /// </summary>
        [Inject]
        private SessionUserData User { get; set; }
    }
}
