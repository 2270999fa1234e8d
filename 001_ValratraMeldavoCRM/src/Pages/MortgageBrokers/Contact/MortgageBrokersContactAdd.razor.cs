/*
 * Renders the page for adding a contact to a mortgage-broker prospect, and supplies the
 * add-contact form with callbacks it runs against the services. Saving works in two steps: when
 * the submitted request has no ContactId, a general contact is created first and its new id is
 * written back into the request, and only then is the prospect contact posted. The other callbacks
 * search existing prospect contacts, queue a toast message in the shared MortgageBrokersState,
 * fetch LOPD document information and send the RGPD email. Errors are shown through the toast
 * component, which is captured during rendering. MasterId is read from the user in AppState during
 * initialisation.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.MortgageBrokers.Components.Card;
using Valratra.Meldavo.CRM.MortgageBrokers.Contact;
using Valratra.Meldavo.CRM.Pages.MortgageBrokers.Components;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.SharedModel.Common.Extensions;
using Valratra.Meldavo.SharedModel.Models;
using Valratra.Meldavo.SharedModel.Models.Contact;
using Valratra.Meldavo.SharedModel.Models.MortgageBroker;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Contact;
using Valratra.Meldavo.SharedModel.Services.Agency;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.MortgageBroker.V1;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.MortgageBrokers.Contact
{
    /// <summary>
    /// Both routes require an integer Id and ContactType; the second also binds a FromPage segment,
    /// which stays null when the first route matches.
    /// </summary>
    [Authorize(Policy = "MBCreditIntermediary")]
    [Route("/mortgagebrokers/contact/add/{Id:int}/{ContactType:int}")]
    [Route("/mortgagebrokers/{FromPage}/contact/add/{Id:int}/{ContactType:int}")]
    public class MortgageBrokersContactAdd : PageComponentBase
    {

        #region [ Privates ]
        /// <summary>
        /// Set by the component reference capture in BuildRenderTree, so it holds nothing until the
        /// page has rendered; every callback that reports errors depends on it.
        /// </summary>
        private MortgageToastBase Toast;
        #endregion

        #region [ Parameters ]

        /// <summary>
        /// Id do Processo
        /// </summary>
        [Parameter]
        public int Id { get; set; }

        /// <summary>
        /// Route Param - From Page
        /// </summary>
        [Parameter]
        public string FromPage { get; set; }

        /// <summary>
        /// Contact Type
        /// </summary>
        [Parameter]
        public int ContactType { get; set; }

        #endregion

        #region [ Injects ]

        /// <summary>
        /// Reference data Service
        /// </summary>
        [Inject] private IReferenceDataService ReferenceDataService { get; set; }

        /// <summary>
        /// Navigation Manager
        /// </summary>
        [Inject] private NavigationManager NavigationManager { get; set; }

        /// <summary>
        /// Estado das propostas na listagem
        /// </summary>
        [Inject] private MortgageBrokersState State { get; set; }

        /// <summary>
        /// Documentos do prospect
        /// </summary>
        [Inject] private IProspectMortgageBrokerDocumentService DocumentService { get; set; }

        /// <summary>
        /// Prospect Contact Service
        /// </summary>
        [Inject] private IProspectMortgageBrokerContactService ProspectContactService { get; set; }

        /// <summary>
        /// General Contact Service
        /// </summary>
        [Inject] private IContactService GeneralContactService { get; set; }


        #endregion

        #region [ Properties ]

        /// <summary>
        /// Comando de Criação do contacto para a proposta
        /// </summary>
        public CreateProspectMortgageBrokerContactRequest Command { get; set; } = new CreateProspectMortgageBrokerContactRequest();

        /// <summary>
        /// Master Id
        /// </summary>
        public int MasterId { get; set; }
        
        public string EmailIC { get; set; }

        /// <summary>
        /// Is Loading
        /// </summary>
        public bool IsLoading { get; set; }

        #endregion

        #region [ Base Methods ]

        /// <summary>
        /// Build Render Tree
        /// </summary>
        /// <param name="builder">Render Tree Builder</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 15 are fixed literals so the Blazor diff can match frames
            // between renders; new frames need new, unique numbers rather than renumbering.
            builder.OpenComponent<MortgageBrokersPageNormal>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.AddAttribute(2, "MortgageBrokersBody", (RenderFragment)(body =>
            {
                body.OpenComponent<MortgageToastBase>(3);
                body.AddComponentReferenceCapture(4, value => Toast = (MortgageToastBase)value);
                body.CloseComponent();
                body.AddMarkupContent(5, "\r\n        ");
                body.OpenComponent<MortgageBrokersAddContactForm>(6);
                body.AddAttribute(7, "Id", (object)Id);
                body.AddAttribute(8, "MasterId", (object)MasterId);
                body.AddAttribute(9, "FromPage", FromPage);
                body.AddAttribute(10, "ContactType", (object)ContactType);
                // Each callback is wrapped in an explicitly typed Func so the attribute value
                // matches the parameter type the form declares.
                body.AddAttribute(11, "OnSearchContact", new Func<string, int, int, Task<BaseListResponse<ProspectMortgageBrokersContactSearchResult>>>(SearchContact));
                body.AddAttribute(12, "OnCreateContact", new Func<CreateProspectMortgageBrokerContactRequest, Task<bool>>(SaveContact));
                body.AddAttribute(13, "OnSetContactCreated", new Func<string, string, Task>(SetContact));
                body.AddAttribute(14, "OnGetDocumentInfo", new Func<Task<ProspectMortgageBrokerLOPDDocumentInformation>>(GetDocumentInfo));
                body.AddAttribute(15, "OnSendRgpdEmail", new Func<SendRgpdEmailProspectMortgageBrokerRequest, Task<bool>>(SendRgpdEmail));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// On Initialized
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Set after base initialisation, where AppState is available to this page.
            MasterId = AppState.User.MasterId;

        }

        #endregion

        /// <summary>
        /// Copies the form's search term and paging values into a request unchanged and returns the
        /// service's page of results as is.
        /// </summary>
        public async Task<BaseListResponse<ProspectMortgageBrokersContactSearchResult>> SearchContact(string searchTerm, int pageSize,
        int pageIndex)
        {
            var request = new SearchProspectMortgageBrokerContactRequest()
            {
                SearchTerm = searchTerm,
                PageIndex = pageIndex,
                PageSize = pageSize,
            };

            return await ProspectContactService.Search(request);
        }

        public async Task<bool> SaveContact(CreateProspectMortgageBrokerContactRequest model)
        {
            // An existing ContactId means the user picked a contact found by search, so only the
            // prospect link is posted; otherwise a new general contact is created first.
            if (!model.ContactId.HasValue)
            {
                // criar novo contacto 
                var contactType = await GetMbContactTypeId();

                // Set Defaults
                if (model.Telephone?.TelephoneTypeId == 0)
                {
                    // TRABALHO
                    model.Telephone.TelephoneTypeId = 3;
                }
                if (model.Email?.EmailTypeId == 0)
                {
                    // TRABALHO
                    model.Email.EmailTypeId = 29;
                }

                // ContactTypeCSV carries a single id as text: a looked-up id of 12 becomes "12",
                // and a failed lookup becomes "0".
                var addContactDetailCommandInput = new AddContactInputModel
                {
                    TelephoneList = new() { model.Telephone },
                    EmailList = new() { model.Email },
                    Public = model.isPublic,
                    QuickOverview = model.ContactName,
                    EntityTypeId = "Individual",
                    Name = model.ContactName,
                    ContactTypeCSV = $"{contactType}",
                    BirthDate = model.BirthDate,
                    FiscalIdNumber = model.FiscalIdNumber,
                    StreetName = model.ContactStreetName,
                    BuildingNumber = model.ContactBuildingNumber,
                    City = model.ContactCity,
                    PostalCode = model.ContactPostalCode,
                    HasConsentRgpd = model.HasConsentRgpd,
                    IdentityNumber = model.IdentityNumber,
                    IdentityExpirationDate = model.IdentityExpirationDate
                };

                var result = await GeneralContactService.AddContact(addContactDetailCommandInput);

                // On failure the validation messages are joined with a bare comma (for example
                // "A,B"), shown in the toast, and nothing is posted for the prospect.
                if (!result.IsSuccess)
                {
                    var errorsId = result.ValidationMessages.Select(x => x.Message).ToList();

                    await Toast.Show("Error", string.Join(",", errorsId));


                    return false;
                }

                // The new contact's id is written into the same request object, so the Post below
                // links this contact.
                model.ContactId = result.Value;
            }

               

            var postResult = await ProspectContactService.Post(model);

            // The outcome is decided by the toast's ValidateService check on the post result;
            // false here tells the form the save did not complete.
            if (!await Toast.ValidateService(postResult))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Queues a single toast message in the injected MortgageBrokersState instead of showing it
        /// on this page, and completes synchronously.
        /// </summary>
        public Task SetContact(string Title, string Content)
        {
            List<ToastMessage> toastMessages = new()
            {
                new ToastMessage()
                {
                    Title = Title,
                    Content = Content
                }
            };

            State.SetMessages(toastMessages);
            return Task.CompletedTask;
        }


        /// <summary>
        /// Finds the contact type whose ResourceKeyName is "MortgageContact" and whose ProspectType
        /// is "M", both compared case-insensitively. Returns 0 when the item list is null or
        /// nothing matches. SingleOrDefault throws InvalidOperationException if more than one type
        /// matches.
        /// </summary>
        private async Task<int> GetMbContactTypeId()
        {
           var contactTypes = (await ReferenceDataService.ContactTypes()).Items;

            var mbContactType = contactTypes?.SingleOrDefault(c => "MortgageContact".Equals(c.ResourceKeyName, StringComparison.InvariantCultureIgnoreCase)
            && "M".Equals(c.ProspectType, StringComparison.InvariantCultureIgnoreCase));

            return mbContactType?.Id ?? 0;
        }


        /// <summary>
        /// Enviar email com link para contacto preencher GDPR
        /// </summary>
        /// <param name="requestObject"></param>
        /// <returns></returns>
        public async Task<bool> SendRgpdEmail(SendRgpdEmailProspectMortgageBrokerRequest requestObject)
        {
            
            // Starts as true and becomes false only on the failure branch, so the form receives
            // the service's success flag after the matching toast has been shown.
            var success = true;
            var request = await ProspectContactService.SendRgpdEmail(requestObject);

            if (request.IsSuccess)
            {
                await Toast.Show("Email RGPD", "O Email foi enviado com sucesso para o cliente");
            }
            else
            {
                var errorsId = request.ValidationMessages.Select(x => x.Message).ToList();
                await Toast.Show("Error", string.Join(",", errorsId));

                success = false;
            }

            return success;
        }


        /// <summary>
        /// Unwraps the service response and hands its Value straight to the form.
        /// </summary>
        public async Task<ProspectMortgageBrokerLOPDDocumentInformation> GetDocumentInfo()
        {
            var documentInfo = await DocumentService.LOPDDocumentInformation();
            return documentInfo.Value;
        }


    }
}
