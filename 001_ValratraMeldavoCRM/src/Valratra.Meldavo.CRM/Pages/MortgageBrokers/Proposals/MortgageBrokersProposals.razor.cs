/*
 * Renders the mortgage-broker proposals page inside the full mortgage-broker layout. The header
 * holds the menu options, and the body holds a toast, a line echoing BankResponseId and the
 * proposals form. The form gets the route id together with GetBankSimulationResponse as a
 * callback, so loading the bank simulation response goes through this page's injected service. The
 * page answers both the bare route and the route with an integer id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Proposals;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Proposals
{
    [Route("/mortgagebrokers/proposals")]
    [Route("/mortgagebrokers/proposals/{BankResponseId:int}")]
    public class MortgageBrokersProposals : MortgageBrokersPageComponentBase
    {
        /// <summary>
        /// Bound from the second route's int segment; on the bare route it stays null, and that
        /// null is passed straight to the form.
        /// </summary>
        [Parameter] public int? BankResponseId { get; set; }
        [Parameter] public string? FromPage { get; set; }
        public bool IsLoading { get; set; } = false;

        public ProspectMortgageBrokerFullItem Prospect { get; set; } = new();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            // Sequence numbers are fixed literals because Blazor's diffing matches frames by them,
            // so they must stay stable across renders.
            builder.AddAttribute(2, "MortgageBrokersHeaderCard", (RenderFragment)(header =>
            {
                header.OpenComponent<MortgageBrokersMenuOptions>(3);
                header.CloseComponent();
            }));
            builder.AddAttribute(4, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageToastBase>(5);
                // Toast is assigned only once the toast component has rendered, so it is null
                // until then.
                body.AddComponentReferenceCapture(6, value => Toast = (MortgageToastBase)value);
                body.CloseComponent();
                body.AddMarkupContent(7, "\r\n        ");
                body.OpenElement(8, "div");
                body.AddContent(9, "BankResponseId: [");
                body.AddContent(10, BankResponseId);
                body.AddContent(11, "]");
                body.CloseElement();
                body.AddMarkupContent(12, "\r\n        ");
                body.OpenComponent<MortgageBrokersProposalsForm>(13);
                body.AddAttribute(14, "BankResponseId", BankResponseId);
                // The method group is wrapped in an explicit Func so the form's parameter receives
                // a delegate typed as int? to Task of the response item.
                body.AddAttribute(15, "OnGetBankSimulationResponse", new Func<int?, Task<ProspectMortgageBrokerBankSimulationResponseItem?>>(GetBankSimulationResponse));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }

        protected async Task<ProspectMortgageBrokerBankSimulationResponseItem?> GetBankSimulationResponse(int? id)
        {
            Console.WriteLine(">>> MortgageBrokersProposals.GetBankSimulationResponse");
            ProspectMortgageBrokerBankSimulationResponseItem? result = null;
            // Null, zero and negative ids skip the service call and return null; for example, an
            // id of 0 gives null without any request.
            if (id != null && id > 0)
            {
                Console.WriteLine(">>> MortgageBrokersProposals.GetBankSimulationResponse::ID: {0}", id);
                var bankSimulationResponse = await BankSimulationResponseService.Get(id.Value);
                // A failed service result also becomes null, so a caller cannot tell a failure
                // apart from an invalid id.
                result = bankSimulationResponse.IsSuccess ? bankSimulationResponse.Value : null;
            }
            return result;
        }

        private MortgageToastBase? Toast;

        [Inject] private IProspectMortgageBrokerBankSimulationResponseService BankSimulationResponseService { get; set; }
    }
}
