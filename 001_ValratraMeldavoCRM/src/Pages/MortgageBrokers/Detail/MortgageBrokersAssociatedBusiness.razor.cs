/*
 * Code-built Blazor page that shows and edits the buyer linked to one mortgage-broker prospect,
 * chosen by the route Id. On initialization it loads the prospect's alerts and the prospect
 * itself. When the prospect exists, it also loads the linked buyer and seller, the buyers that
 * share the prospect's contact, and a prospect list. All of these are handed to the form
 * component. The form links a buyer through SaveBusiness and unlinks one through DeleteBusiness.
 * IsLoading brackets the loading and saving work, and errors are reported through the captured
 * Toast component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Detail;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Models.ProspectBuyers;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect;
using Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ProspectBuyers.V1;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Detail
{
    /// <summary>
    /// The second route also fills FromPage, which is passed on to both the header menu and the
    /// form.
    /// </summary>
    [Authorize(Policy = "MBCreditIntermediary")]
    [Route("/mortgagebrokers/associatedbusiness/{Id:int}")]
    [Route("/mortgagebrokers/{FromPage}/associatedbusiness/{Id:int}")]
    public class MortgageBrokersAssociatedBusiness : MortgageBrokersPageComponentBase
    {
        /// <summary>
        /// Assigned by the reference capture in BuildRenderTree, so it holds a value only after the
        /// body fragment has rendered.
        /// </summary>
        private MortgageToastBase Toast;

        #region Props

        [Parameter]
        public int Id { get; set; }
        [Parameter]
        public string FromPage { get; set; }

        public bool IsLoading { get; set; }
        public ProspectMortgageBrokerProspectBuyerItem ProspectBuyer { get; set; }
        public List<ProspectMortgageBrokerListItem> ProspectMortgageBrokersList { get; set; }
        public List<ProspectBuyerShortItem> ProspectBuyersByHolder { get; set; }
        public ProspectMortgageBrokerProspectSellerItem ProspectSeller { get; set; }
        public ProspectMortgageBrokerFullItem Prospect { get; set; }
        /// <summary>
        /// Starts true so the form stays read-only until the loaded prospect and AppState decide
        /// otherwise.
        /// </summary>
        public bool Readonly { get; set; } = true;
        /// <summary>
        /// Starts as an empty list so the form receives a non-null collection before ListAlerts
        /// returns.
        /// </summary>
        public List<ProspectMortgageBrokerAlertModel> Alerts { get; set; } = new();

        #endregion Props
        #region Injects

        [Inject]
        private IProspectBuyersService BuyersService { get; set; }

        [Inject]
        private IProspectMortgageBrokerService ProspectService { get; set; }

        #endregion Injects

        /// <summary>
        /// The sequence numbers 0 to 20 let Blazor match each frame across renders, so they must
        /// stay unique and stable if attributes are added.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MortgageBrokersPageFull>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.AddAttribute(2, "MortgageBrokersHeaderCard", (RenderFragment)(headerBuilder =>
            {
                headerBuilder.OpenComponent<MortgageBrokersMenuOptionsCardList>(3);
                headerBuilder.AddAttribute(4, "FromPage", FromPage);
                headerBuilder.CloseComponent();
            }));
            builder.AddAttribute(5, "MortgageBrokersBody", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.OpenComponent<MortgageToastBase>(6);
                // Stores the rendered toast instance in Toast so the async methods can show
                // messages through it.
                bodyBuilder.AddComponentReferenceCapture(7, value => Toast = (MortgageToastBase)value);
                bodyBuilder.CloseComponent();
                bodyBuilder.AddMarkupContent(8, "\r\n        ");
                bodyBuilder.OpenComponent<MortgageBrokersAssociatedBusinessForm>(9);
                bodyBuilder.AddAttribute(10, "Id", Id);
                bodyBuilder.AddAttribute(11, "Prospect", Prospect);
                bodyBuilder.AddAttribute(12, "ProspectBuyer", ProspectBuyer);
                bodyBuilder.AddAttribute(13, "ProspectMortgageBrokersList", ProspectMortgageBrokersList);
                bodyBuilder.AddAttribute(14, "ProspectBuyersByHolder", ProspectBuyersByHolder);
                // Passed as a plain Func so the form can await the bool result, but this gives no
                // automatic re-render of this page. OnDeleteBusiness is wrapped in an
                // EventCallback bound to this component, so this page re-renders after the delete
                // completes.
                bodyBuilder.AddAttribute(15, "OnSaveBusiness", new Func<int, Task<bool>>(SaveBusiness));
                bodyBuilder.AddAttribute(16, "OnDeleteBusiness", EventCallback.Factory.Create(this, new Func<Task>(DeleteBusiness)));
                bodyBuilder.AddAttribute(17, "ProspectSeller", ProspectSeller);
                bodyBuilder.AddAttribute(18, "Readonly", Readonly);
                bodyBuilder.AddAttribute(19, "FromPage", FromPage);
                bodyBuilder.AddAttribute(20, "Alerts", Alerts);
                bodyBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            try
            {
                await base.OnInitializedAsync();
                IsLoading = true;
                // Renders once so the loading state shows before the service calls are awaited.
                StateHasChanged();

                Alerts = (await ProspectService.ListAlerts(Id)).Items;

                var retorno = await ProspectService.Get(Id);
                Prospect = retorno.Value;
                // Runs even when Prospect is null, so ProspectIsReadOnly receives that null.
                Readonly = ProspectIsReadOnly(Prospect, AppState);
                // When no prospect is returned, the buyer, seller and list properties stay null.
                if (Prospect is not null)
                {
                    var request = new ListProspectBuyersByContactIdRequest()
                    {
                        ContactId = Prospect.ContactId
                    };
                    ProspectBuyer = Prospect?.ProspectBuyer;
                    ProspectSeller = Prospect?.ProspectSeller;
                    // Buyers with the same ContactId as the prospect, offered to the form as
                    // choices.
                    ProspectBuyersByHolder = (await BuyersService.ListByContactId(request)).Items;
                    // Sent with a request whose properties are left at their defaults.
                    ProspectMortgageBrokersList = (await ProspectService.List(new ListProspectMortgageBrokerRequest())).Items;
                }
                else if (retorno?.IsSuccess == false)
                {
                    // Two validation messages "a" and "b" become "a ; b".
                    var erro = string.Join(" ; ", retorno.ValidationMessages.Select(e => e.Message));

                    await Toast.Show("ERRO", erro);
                }

            }
            catch (Exception ex)
            {
                // Any exception thrown while loading is shown as the toast text.
                await Toast.Show("ERRO", ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }
        /// <summary>
        /// Links buyer id to prospect Id and then reloads the prospect so ProspectBuyer reflects
        /// the stored link. Returns the result of ValidateService, or false if anything throws.
        /// </summary>
        public async Task<bool> SaveBusiness(int id)
        {
            IsLoading = true;
            StateHasChanged();
            bool success = true;
            var request = new UpdateProspectMortgageBrokerProspectBuyerRequest()
            {
                ProspectBuyerId = id,
                ProspectMortgabeBrokersId = Id
            };
            try
            {
                var retorno = await ProspectService.UpdateProspectBuyer(Id, request);
                success = await Toast.ValidateService(retorno);


                // The prospect is reloaded even when ValidateService reported failure.
                var retProspectFull = await ProspectService.Get(Id);

                Prospect = retProspectFull.Value;

                ProspectBuyer = Prospect.ProspectBuyer;

            }
            catch (Exception)
            {
                // The finally block still runs, so the loading state is cleared before false is
                // returned.
                return false;
            }
            finally
            {
                IsLoading = false;
                // An explicit render is needed here because the form calls this method through a
                // Func rather than an EventCallback.
                StateHasChanged();
            }
            return success;
        }
        public async Task DeleteBusiness()
        {
            // Has no loading flag or error handling, so any exception propagates to the
            // EventCallback caller.
            await ProspectService.DeleteProspectBuyer(Id);
            ProspectBuyer = null;
        }
    }
}
