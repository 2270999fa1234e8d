/*
 * Looks up an energy certificate by its reference number and turns it into a new prospect for a
 * chosen contact. OnInitializedAsync resets the contact filters and loads the business and
 * property type lists. OnSearchClicked fetches the certificate into ModelObject, and picking a
 * business type reveals the contact grid. The int overload of OnCreateProspectClick copies the
 * selected business type and contact id into RequestModel and opens the modal. The EditContext
 * overload then maps ModelObject into RequestModel.Property, calls CreateByContact and raises
 * NavigateToProspectDetail, so it depends on an earlier successful search.
 */
using AutoMapper;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Resources.Marketplace.Adene;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Models.Adene;
using Valratra.Meldavo.SharedModel.Models.ReferenceData;
using Valratra.Meldavo.SharedModel.Models.Norravex;
using Valratra.Meldavo.SharedModel.Operations.Contact;
using Valratra.Meldavo.SharedModel.Operations.Prospect;
using Valratra.Meldavo.SharedModel.Operations.ProspectProperty;
using Valratra.Meldavo.SharedModel.Operations.Norravex;
using Valratra.Meldavo.SharedModel.Services.Adene.V1;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.Prospects.V2;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Inputs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Adene.Components
{
    public partial class List : ComponentBase
    {
        /// <summary>
        /// LoadData refreshes this grid only when it is non-null, so a filter change made before
        /// the grid exists only updates GridParams.
        /// </summary>
        public SfGrid<ContactItem> Grid;

        #region Parameters

        /// <summary>
        /// Only a value above zero makes initialization fetch the contact; null, zero or a negative
        /// id leaves ContactModel null.
        /// </summary>
        [Parameter]
        public int? ContactId { get; set; }

        /// <summary>
        /// Raised with the int Value returned by a successful CreateByContact call.
        /// </summary>
        [Parameter]
        public EventCallback<int> NavigateToProspectDetail { get; set; }

        #endregion Parameters

        #region Services

        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        [Inject]
        private NavigationManager Navigator { get; set; }

        [Inject]
        private IToastService toastService { get; set; }

        [Inject]
        private IReferenceDataService ReferenceService { get; set; }

        [Inject]
        private IContactService ContactService { get; set; }

        [Inject]
        private IProspectsService ProspectsService { get; set; }

        [Inject]
        private IAdeneService AdeneService { get; set; }

        [Inject]
        private IStringLocalizer<Valratra.Meldavo.CRM.Resources.Marketplace.Adene.List> Loc { get; set; }

        #endregion Services

        #region Properties

        public bool Loading { get; set; }

        public bool LoadingSearch { get; set; }

        public bool Loaded { get; set; }

        /// <summary>
        /// LoadData copies the three filter strings into this request before it refreshes the grid.
        /// </summary>
        public ListContactRequest GridParams { get; set; }

        /// <summary>
        /// Counts how many of the three filters are non-empty, so it ranges from 0 to 3.
        /// </summary>
        public int NumberOfSearchFields { get; set; }

        public string FilterContactName { get; set; }

        public string FilterEmail { get; set; }

        public string FilterTelephone { get; set; }

        /// <summary>
        /// The certificate number that is searched, later stored as the property's
        /// EnergyCertificateNumber.
        /// </summary>
        public string Reference { get; set; }

        public bool ShowReferenceInfo { get; set; }

        public bool ShowGrid { get; set; }

        public bool IsBusy { get; set; }

        /// <summary>
        /// Holds the last successful certificate lookup and is read field by field when the
        /// prospect property is built.
        /// </summary>
        public AdeneConfidencialResult ModelObject { get; set; }

        public List<BusinessType> BusinessTypes { get; set; }

        public List<PropertyType> PropertyTypes { get; set; }

        /// <summary>
        /// Stays 0 until a business type is selected, and that 0 would then be copied into the
        /// prospect.
        /// </summary>
        public int SelectedBusinessTypeId { get; set; }

        public bool ShowCreateProspectModal { get; set; }

        public CreateByContactModel RequestModel { get; set; } = new CreateByContactModel();

        public ContactModel ContactModel { get; set; }

        #endregion Properties

        #region Init

        protected override async Task OnInitializedAsync()
        {
            Loading = true;
            // Prospect and Property must exist here because both OnCreateProspectClick overloads
            // write into them without null checks.
            RequestModel.Prospect = new ProspectModel();
            RequestModel.Property = new ProspectPropertyModel();

            if (ContactId.HasValue)
            {
                if (ContactId.Value > 0)
                {
                    // A null or failed response leaves ContactModel null and gives no message.
                    var contactResponse = await ContactService.GetById(ContactId.Value);
                    if (contactResponse != null && contactResponse.IsSuccess)
                    {
                        ContactModel = contactResponse.Value;
                    }
                }
            }

            // GridParams has to be created before ClearAllSearchFields, because LoadData writes
            // the filters into it.
            GridParams = new ListContactRequest();
            ClearAllSearchFields();

            #region Reference Data

            // A missing or empty list becomes an empty list, so the dropdowns never bind to null.
            var businessTypeResponse = await ReferenceService.BusinessTypes();
            if (businessTypeResponse != null && businessTypeResponse.Items != null && businessTypeResponse.Items.Count() > 0)
            {
                BusinessTypes = businessTypeResponse.Items;
            }
            else
                BusinessTypes = new();

            var propertyTypeResponse = await ReferenceService.PropertyTypes();
            if (propertyTypeResponse != null && propertyTypeResponse.Items != null && propertyTypeResponse.Items.Count() > 0)
            {
                PropertyTypes = propertyTypeResponse.Items;
            }
            else
                PropertyTypes = new();

            #endregion Reference Data

            // Loaded becomes true even when both lookups came back empty.
            Loaded = true;
            Loading = false;
        }

        #endregion Init

        #region Searching

        private void OnCleanFiltersClick(Microsoft.AspNetCore.Components.Web.MouseEventArgs args)
        {
            ClearAllSearchFields();
        }

        /// <summary>
        /// The zeroed count is recomputed by LoadData, which also refreshes the grid with the
        /// cleared filters.
        /// </summary>
        private void ClearAllSearchFields()
        {
            FilterContactName = string.Empty;
            FilterEmail = string.Empty;
            FilterTelephone = string.Empty;
            NumberOfSearchFields = 0;
            LoadData();
        }

        private void LoadData()
        {
            GridParams.ContactName = FilterContactName;
            GridParams.Email = FilterEmail;
            GridParams.Telephone = FilterTelephone;

            if (Grid != null)
            {
                Grid.Refresh();
            }

            // The count is rebuilt from scratch; for example, name "Ana", an empty email and
            // telephone "912" give 2.
            NumberOfSearchFields = 0;
            if (!string.IsNullOrEmpty(FilterContactName))
            {
                NumberOfSearchFields = NumberOfSearchFields + 1;
            }
            if (!string.IsNullOrEmpty(FilterEmail))
            {
                NumberOfSearchFields = NumberOfSearchFields + 1;
            }
            if (!string.IsNullOrEmpty(FilterTelephone))
            {
                NumberOfSearchFields = NumberOfSearchFields + 1;
            }
        }

        public void OnSearchTextKeyPressed(Microsoft.AspNetCore.Components.Web.KeyboardEventArgs args)
        {
            // Only the main or keypad Enter key runs the search, and other keys leave GridParams
            // unchanged.
            if (args.Code == "Enter" || args.Code == "NumpadEnter")
            {
                LoadData();
            }
        }

        /// <summary>
        /// Nothing is awaited, so this completes at once: it stamps the prospect with the chosen
        /// business type and contact id and shows the modal.
        /// </summary>
        public async Task OnCreateProspectClick(int id)
        {
            RequestModel.Prospect.BusinessTypeId = SelectedBusinessTypeId;
            RequestModel.Prospect.ContactId = id;

            ShowCreateProspectModal = true;
        }

        /// <summary>
        /// Being async void, callers cannot await it, and StateHasChanged is called by hand so the
        /// spinner and hidden panels render before the service call returns.
        /// </summary>
        private async void OnSearchClicked()
        {
            // An empty reference shows a toast and leaves the loading flags and panels untouched.
            if (string.IsNullOrEmpty(Reference))
            {
                toastService.ShowError("Adene - Deve preencher o número de certificado", "error");
                return;
            }

            LoadingSearch = true;
            // The grid is hidden on each search and shows again only when a business type is
            // selected afterwards.
            ShowGrid = false;
            ShowReferenceInfo = false;
            StateHasChanged();

            if (!string.IsNullOrEmpty(Reference))
            {
                try
                {
                    var response = await AdeneService.GetCertificado(Reference);
                    // A null response shows nothing: the result panel stays hidden and loading
                    // simply ends.
                    if (response != null)
                    {
                        if (response.IsSuccess)
                        {
                            ModelObject = response.Value;
                            ShowReferenceInfo = true;
                            StateHasChanged();
                        }
                        else
                        {
                            // Service errors are joined with commas into a single toast.
                            toastService.ShowError(string.Join(",", response.Errors), "Erro");
                        }
                    }
                }
                catch (Exception)
                {
                    toastService.ShowError("Adene - houve um problema com a consulta. Por favor tente mais tarde.", "error");
                }
            }

            LoadingSearch = false;
            StateHasChanged();
        }

        #endregion Searching

        #region Select events

        public void OnBusinessTypeChanged(SelectEventArgs<BusinessType> args)
        {
            // Selecting a business type is the only step that sets ShowGrid to true.
            SelectedBusinessTypeId = args.ItemData.Id;
            ShowGrid = true;
        }

        #endregion Select events

        #region Create Prospect

        /// <summary>
        /// IsBusy makes a second submit return at once while the first request is still running.
        /// </summary>
        private async Task OnCreateProspectClick(EditContext editContext)
        {
            if (IsBusy)
                return;

            IsBusy = true;
            StateHasChanged();

            // When validation fails nothing is sent, the modal stays open and IsBusy is cleared
            // below.
            if (editContext.Validate())
            {
                try
                {
                    #region Build Prespect property request

                    // Each certificate field is copied onto the property before the request is
                    // sent, so a null ModelObject here throws and is caught below.
                    RequestModel.Property.EnergyCertificateNumber = Reference;
                    RequestModel.Property.EnergyCertificateRating = ModelObject.ClasseEnergetica;
                    RequestModel.Property.MatrixArticleNumber = ModelObject.ArtigoMatricial.ToString();
                    RequestModel.Property.MatrixArticleFractionLetter = ModelObject.Fracao;
                    RequestModel.Property.MatrixArticleLicenceNumber = ModelObject.SobN.ToString();
                    RequestModel.Property.RegistryArticle = string.Empty;
                    RequestModel.Property.ParticipationQuota = 0;
                    RequestModel.Property.CountryCode = "PT";
                    RequestModel.Property.Level2 = ModelObject.Distrito;
                    RequestModel.Property.Level3 = ModelObject.Concelho;
                    RequestModel.Property.Level4 = ModelObject.Freguesia;
                    // Locality falls back to an empty string when Freguesia is null, while Level4
                    // keeps the raw value.
                    RequestModel.Property.Locality = ModelObject.Freguesia ?? "";
                    RequestModel.Property.BuildingNumber = ModelObject.Fracao;
                    RequestModel.Property.Latitude = ModelObject.Latitude;
                    RequestModel.Property.Longitude = ModelObject.Longitude;
                    // For example, "T2", "Jardim" and "Centro" give "T2 - Jardim - Centro", and
                    // null parts leave empty gaps between the dashes.
                    RequestModel.Prospect.WebsiteC21descriptionPt = $"{ModelObject.Tipologia} - {ModelObject.NomeEmpreendimento} - {ModelObject.Enquadramento}";
                    RequestModel.Property.PostalCode = ModelObject.CodigoPostal;
                    RequestModel.Property.StreetName = ModelObject.Morada;
                    // For example, "Rua A", "1000-001" and "Arroios" give "Rua A, 1000-001
                    // Arroios".
                    RequestModel.Property.FullAddress = $"{ModelObject.Morada}, {ModelObject.CodigoPostal} {ModelObject.Freguesia}";
                    RequestModel.Property.PropertyTypeId = null;
                    RequestModel.Property.GrossArea = 0;
                    // Only a positive AreaUtil is converted to decimal; zero or a negative value
                    // gives 0.
                    RequestModel.Property.NetArea = ModelObject.AreaUtil > 0 ? Convert.ToDecimal(ModelObject.AreaUtil) : 0;
                    // An empty year gives 0, and text that is not a number makes Convert.ToInt32
                    // throw into the catch block.
                    RequestModel.Property.ConstructionYear = !string.IsNullOrEmpty(ModelObject.AnoContrucao) ? Convert.ToInt32(ModelObject.AnoContrucao) : 0;
                    RequestModel.Property.TotalBedrooms = ModelObject.TotalBedrooms;

                    var response = await ProspectsService.CreateByContact(RequestModel);

                    #endregion Build Prespect property request

                    if (response != null)
                    {
                        // The modal closes for any non-null response, whether it succeeded or not.
                        ShowCreateProspectModal = false;
                        if (response.IsSuccess)
                        {
                            await NavigateToProspectDetail.InvokeAsync(response.Value);
                        }
                        else
                        {
                            toastService.ShowError("Adene - ups ocorreu um erro. por favor tente mais tarde.", "error");
                        }
                    }
                    else
                    {
                        toastService.ShowError("Adene - ups ocorreu um erro. por favor tente mais tarde.", "error");
                    }
                }
                catch (Exception e)
                {
                    ShowCreateProspectModal = false;
                    // The exception message is added to the toast after a line break.
                    toastService.ShowError("Adene - ups ocorreu um erro. por favor tente mais tarde. \n\r " + e.Message, "error");
                }
            }

            // Reached after both a failed validation and a finished request, so a later submit is
            // allowed again.
            IsBusy = false;
        }

        #endregion Create Prospect
    }
}
