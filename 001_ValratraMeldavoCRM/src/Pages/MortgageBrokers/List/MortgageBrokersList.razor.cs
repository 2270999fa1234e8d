/*
 * Renders the mortgage broker list page as the full page layout with a menu-options header and a
 * list form body. Initialization fetches purchase types and then loan types from the types service
 * and stores their items. These are passed to the form as ProspectTypes and ProspectSubTypes.
 * Until the fetches complete, the form may be rendered with null lists.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.List;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Enums;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.List
{
    [Authorize(Policy = "MBCreditIntermediary")]
    [Route("/mortgagebrokers/list")]
    public class MortgageBrokersList : PageComponentBase
    {
        [Inject] private IProspectMortgageBrokerAgentConfigService ConfigService { get; set; }
        [Inject] private IProspectMortgageBrokerTypesService ProspectsTypesService { get; set; }
        /// <summary>
        /// Holds the purchase-type items and stays null until the first fetch returns.
        /// </summary>
        public List<EnumDataItem> ProspectTypes { get; set; }
        /// <summary>
        /// Holds the loan-type items, which the form receives as sub-types.
        /// </summary>
        public List<EnumDataItem> ProspectSubTypes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "MortgageBrokersHeaderCard", (RenderFragment)(headerBuilder =>
            {
                // Unlike the home page, this header menu is opened with no parameters.
                headerBuilder.OpenComponent<MortgageBrokersMenuOptions>(2);
                headerBuilder.CloseComponent();
            }));
            builder.AddAttribute(3, "MortgageBrokersBody", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.OpenComponent<MortgageBrokersListForm>(4);
                bodyBuilder.AddAttribute(5, "ProspectTypes", ProspectTypes);
                bodyBuilder.AddAttribute(6, "ProspectSubTypes", ProspectSubTypes);
                bodyBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // The two fetches run one after the other. If the first one throws, ProspectSubTypes
            // is never assigned.
            var resultPurchase = await ProspectsTypesService.ListPurchaseType();
            ProspectTypes = resultPurchase.Items;

            var resultLoanTypes = await ProspectsTypesService.ListLoanTypes();
            ProspectSubTypes = resultLoanTypes.Items;

        }

    }
}
